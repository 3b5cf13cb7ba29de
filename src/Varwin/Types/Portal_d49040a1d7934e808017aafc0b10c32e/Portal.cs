/*
 * Declares an empty Varwin object type and a wrapper that, on construction, takes the descriptor
 * from its GameObject and the first VarwinObject found beneath that descriptor.
 */
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Varwin.PUN;
using Varwin.Models.Data;


namespace Varwin.Types.Portal_d49040a1d7934e808017aafc0b10c32e 
{
	public class Portal : VarwinObject
	{
		private void Start()
		{			
		}
		
		private void Update()
		{
		}
	}
	
#region wrapper
	public partial class PortalWrapper : Wrapper
    {
		public PortalWrapper(GameObject gameObject) : base(gameObject)
        {
			VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// Passing true also searches inactive children; the cast throws if the component found
			// is not a Portal.
			Portal_0 = (Portal)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
#endregion wrapper
}
