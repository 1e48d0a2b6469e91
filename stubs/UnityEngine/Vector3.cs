/*
	Stand-in for Unity's Vector3, which the engine provides to a real client.
	EntityDef only takes default(Vector3), so the struct holds nothing.
*/
namespace UnityEngine
{
	/// <summary>
	/// Unity's Vector3 has x, y and z; this one has none, so all values are equal.
	/// </summary>
	public struct Vector3
	{
	}
}
