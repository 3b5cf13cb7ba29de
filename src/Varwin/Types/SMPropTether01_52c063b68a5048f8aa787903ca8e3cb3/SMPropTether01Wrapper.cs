/*
 * Binds a Unity GameObject to the Wrapper base by storing its VarwinObjectDescriptor and the first
 * VarwinObject found under it.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.SMPropTether01_52c063b68a5048f8aa787903ca8e3cb3
{
    public class SMPropTether01Wrapper : Wrapper
    {
        public SMPropTether01Wrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true also searches inactive children, so a disabled VarwinObject is still
            // found.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
