using Varwin;
using UnityEngine;

namespace Varwin.Types.SMPropSolarPanel02_b8e2a6aeeb714ad99400fab11b3ebfad
{
	public class SMPropSolarPanel02Wrapper : Varwin.Wrapper
	{
		public SMPropSolarPanel02Wrapper(GameObject gameObject) : base (gameObject)
		{
			// A missing descriptor gives null here, and the lookup below it then throws.
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// Searches inactive children too (true), so the object is found even when disabled at
			// load.
			VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
		}
	}
}
