/*
 * Wraps a scene GameObject, caching its descriptor component and a VarwinObject found beneath that
 * descriptor.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;
using Varwin.Models.Data;
using Varwin.Types.Bacteria01Group_87e8ae5bcd074625bcbdafca169d3178;

namespace Varwin.Types.Bacteria01Group_87e8ae5bcd074625bcbdafca169d3178
{
    public class Bacteria01GroupWrapper : Wrapper
    {
        public Bacteria01GroupWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Must follow the descriptor lookup, since the search starts from it; passing true
            // includes inactive children too.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
