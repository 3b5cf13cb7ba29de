/*
 * Binds the wrapper to its object by reading the descriptor on the given GameObject, then the
 * first VarwinObject under that descriptor, cast to BatteryMedium.
 */
using UnityEngine;
using Varwin;
using Varwin.WWW;
using Varwin.Public;
using Varwin.PublicExtensions;
using Varwin.Models.Data;

namespace Varwin.Types.BatteryMedium_6b4aaa7276834424b41d582531dee9b6
{
    public partial class BatteryMediumWrapper : Wrapper
	{
		public BatteryMediumWrapper(GameObject gameObject) : base(gameObject)
        {
			VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// Passing true also searches inactive children; the cast throws if the component found
			// is some other VarwinObject type.
			BatteryMedium_0 = (BatteryMedium) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
