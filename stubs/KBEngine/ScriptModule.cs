/*
	Replacement for the KBEngine client's ScriptModule: one entity kind's definition,
	with its properties and methods indexed by name and by id, as EntityDef fills them.
*/
using System;
using System.Collections.Generic;

namespace KBEngine
{
	public class ScriptModule
	{
		public string name = "";
		public bool usePropertyDescrAlias = false;
		public bool useMethodDescrAlias = false;
		
		public Dictionary<string, Property> propertys = new Dictionary<string, Property>();
		public Dictionary<UInt16, Property> idpropertys = new Dictionary<UInt16, Property>();
		
		public Dictionary<string, Method> methods = new Dictionary<string, Method>();
		public Dictionary<string, Method> base_methods = new Dictionary<string, Method>();
		
		public Dictionary<UInt16, Method> idmethods = new Dictionary<UInt16, Method>();
		public Dictionary<UInt16, Method> idbase_methods = new Dictionary<UInt16, Method>();
		
		public ScriptModule(string modulename)
		{
			name = modulename;
		}
	}
}
