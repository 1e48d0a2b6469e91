/*
	The game's composite data types, generated beside EntityDef. An array type's default
	is a new empty list and a fixed dict's default is a new empty dictionary.
*/
using System.Collections.Generic;

namespace KBEngine
{
	public class DATATYPE_ARRAY : DATATYPE_BASE
	{
		/// <summary>
		/// v is ignored and each call returns a new list, so two properties never share one default
		/// instance.
		/// </summary>
		public override object parseDefaultValStr(string v)
		{
			return new List<object>();
		}
	}
	
	public class DATATYPE_FIXED_DICT : DATATYPE_BASE
	{
		/// <summary>
		/// Like the array, this returns a new empty dictionary on every call.
		/// </summary>
		public override object parseDefaultValStr(string v)
		{
			return new Dictionary<string, object>();
		}
	}
	
	/// <summary>
	/// These subclasses add nothing and keep the empty default of their base.
	/// </summary>
	public class DATATYPE_ENTITY_LIST : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AVATAR_INFOS : DATATYPE_FIXED_DICT
	{
	}
	
	public class DATATYPE_SEAT_INFOS : DATATYPE_FIXED_DICT
	{
	}
	
	public class DATATYPE_HOLE_INFOS : DATATYPE_FIXED_DICT
	{
	}
	
	public class DATATYPE_AnonymousArray_26 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_27 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_28 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_29 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_30 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_31 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_32 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_33 : DATATYPE_ARRAY
	{
	}
	
	public class DATATYPE_AnonymousArray_34 : DATATYPE_ARRAY
	{
	}
}
