/*
	Replacement for the KBEngine client's Method: one entity method's definition.
*/
using System;
using System.Collections.Generic;

namespace KBEngine
{
	public class Method
	{
		public string name = "";
		public UInt16 methodUtype = 0;
		// -1 when the method has no alias.
		public Int16 aliasID = -1;
		public List<DATATYPE_BASE> args = null;
	}
}
