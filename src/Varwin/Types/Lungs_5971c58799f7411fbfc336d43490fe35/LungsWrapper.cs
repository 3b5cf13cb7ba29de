/*
 * Links a wrapper to a scene object through its descriptor component and the first VarwinObject
 * beneath it.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.Lungs_5971c58799f7411fbfc336d43490fe35 
{
    public class LungsWrapper : Varwin.Wrapper
    {
        public LungsWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // Passing true makes the search include inactive children.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }
    }
}
