/*
	Replacement for the KBEngine client's data types, with only what EntityDef uses:
	each type is created, bound, and a composite one gives a property's default value.
*/

namespace KBEngine
{
	public class DATATYPE_BASE
	{
		// A basic type refers to no other type, so it has nothing to bind.
		public virtual void bind()
		{
		}
		
		public virtual object parseDefaultValStr(string v)
		{
			return null;
		}
	}
	
	/// <summary>
	/// These basic types give null for any default string, unlike KBEngine's own, which parse it.
	/// </summary>
	public class DATATYPE_UINT8 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_UINT16 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_UINT32 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_UINT64 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_INT8 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_INT16 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_INT32 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_INT64 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_FLOAT : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_DOUBLE : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_STRING : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_VECTOR2 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_VECTOR3 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_VECTOR4 : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_PYTHON : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_UNICODE : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_ENTITYCALL : DATATYPE_BASE
	{
	}
	
	public class DATATYPE_BLOB : DATATYPE_BASE
	{
	}
}
