/*
 * Wraps a game object by caching its descriptor component and the first VarwinObject found beneath
 * it.
 */
using System;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Varwin.Types.SMPropPipes01_ba162c2441ce472096bd6b1bdc4019c8
{
    public class SMPropPipes01Wrapper : Wrapper
    {
        public SMPropPipes01Wrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Searches from the descriptor set on the line above, so that line must run first;
            // passing true also searches inactive children.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
