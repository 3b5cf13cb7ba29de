/*
 * Wraps a game object by finding its descriptor component and the first VarwinObject at or beneath
 * the descriptor.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.SMEnvMeteor01_4a21cfdc90fd46889ac6f13c5f30ed43
{
    
    public class SMEnvMeteor01Wrapper : Wrapper
    {
        public SMEnvMeteor01Wrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true also searches inactive children; the game object must carry a
            // VarwinObjectDescriptor for this lookup to work.
            VarwinObject_0          = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

    } 
} 
