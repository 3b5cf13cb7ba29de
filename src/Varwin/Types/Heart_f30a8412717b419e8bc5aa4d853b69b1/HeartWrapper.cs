// @generated

using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.Heart_f30a8412717b419e8bc5aa4d853b69b1
{
    public class HeartWrapper : Wrapper
    {

        public HeartWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
