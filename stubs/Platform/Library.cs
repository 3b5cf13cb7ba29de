// Stand-in for the VR platform's library of object types that the scene logics reach through
// dynamic and by event name: a plain object.
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types
{
    public class ObjectWrapper : Wrapper
    {
        public ObjectWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
