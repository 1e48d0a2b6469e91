/*
	Replacement for the KBEngine client's Property: one entity property's definition.
*/
using System;

namespace KBEngine
{
	public class Property
	{
		public string name = "";
		public UInt16 properUtype = 0;
		public UInt32 properFlags = 0;
		public Int16 aliasID = -1;
		public object defaultVal = null;
	}
}
