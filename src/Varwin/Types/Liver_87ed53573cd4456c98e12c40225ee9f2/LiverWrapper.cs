/*
 * Wraps a game object by locating its descriptor component and the first VarwinObject beneath it.
 */
namespace Varwin.Types.Liver_87ed53573cd4456c98e12c40225ee9f2
{
	public class LiverWrapper : Wrapper	
	{
		public LiverWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// Passing true lets the search also find a VarwinObject on inactive child objects.
			VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
		}
	}
}
