/*
 * Fills the base wrapper's descriptor and object fields from the given GameObject when it is
 * constructed.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.SMPropWireFence02_801a4778a6584fb3adbee1508c7280d6
{
    public class SMPropWireFence02Wrapper : Wrapper
    {
        public SMPropWireFence02Wrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Needs the descriptor set just above, and true lets the search include inactive
            // children.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
