/*
	Does the client's part at start-up: EntityDef.init(), then prints every module
	by id with its properties and methods.
*/
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using KBEngine;

namespace Example
{
	public class Program
	{
		public static void Main()
		{
			// The loops below only read the static tables that init fills, so it has to run before
			// them.
			EntityDef.init();
			
			foreach(KeyValuePair<UInt16, ScriptModule> moduleEntry in EntityDef.idmoduledefs)
			{
				ScriptModule module = moduleEntry.Value;
				Console.WriteLine(module.name + " (" + moduleEntry.Key + ")");
				
				foreach(Property pdata in module.idpropertys.Values)
				{
					Console.WriteLine("\tproperty " + pdata.aliasID + " " + pdata.name + " = " + describe(pdata.defaultVal));
				}
				
				foreach(KeyValuePair<UInt16, Method> methodEntry in module.idmethods)
				{
					// Keys here are alias ids, while the next loop's keys are method utypes.
					Console.WriteLine("\tmethod alias " + methodEntry.Key + " " + describe(methodEntry.Value));
				}
				
				foreach(KeyValuePair<UInt16, Method> methodEntry in module.idbase_methods)
				{
					Console.WriteLine("\tbase method utype " + methodEntry.Key + " " + describe(methodEntry.Value));
				}
			}
		}
		
		static string describe(Method mdata)
		{
			// Arguments print as type class names; UID shares the UINT32 instance, so UID
			// arguments print the same name as UINT32 ones.
			return mdata.name + "(" + string.Join(", ", mdata.args.Select(arg => arg.GetType().Name)) + ")";
		}
		
		static string describe(object defaultVal)
		{
			// Composite defaults are new empty collections, so a fixed dict prints as {} and an
			// array as [].
			if(defaultVal is IDictionary dict)
			{
				return "{" + string.Join(", ", dict.Keys.Cast<object>()) + "}";
			}
			
			if(defaultVal is IList list)
			{
				return "[" + string.Join(", ", list.Cast<object>()) + "]";
			}
			
			// A UInt32 zero prints 0, and the field-less Vector3 struct prints its full type name.
			return defaultVal.ToString();
		}
	}
}
