/*
 * Scene logic for a Varwin scene: Setup starts a coroutine that subscribes a handler to the
 * OnObjectUsed event of the InteractionBehaviour on Collection.Get(3), and that handler loads
 * another scene when the object is used. Each handler runs inside a Blockly logger scope that is
 * entered, logged to and then exited.
 */
using System.Collections;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public class LogicOfScene17 : SceneLogic
    {
        #region Scene Events

        private IEnumerator OnSceneStarted()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("$tq[7h5BtnB9DQIN|uuE");
            logger.Log("a!@6!-LYn^y8m;)%%-Tq");
            // The handler is bound by its method name as a string, so renaming
            // OnObjectUsedHandler1 means changing this string too.
            LogicUtils.AddEventHandler(this, Collection.Get(3).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        private IEnumerator OnObjectUsedHandler1 (object hand, Wrapper sender) 
        { 
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Pqt^5l3)Q(5+faREk])~");
            logger.Log("BX!78J]XoyR;J1qO2YG6");
            // The target scene is chosen by its identifier string.
            Scene.Load("faa1b3ab-9195-439c-9371-a8334c3ed452");
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        #endregion
        protected override IEnumerator PrepareScene()
        {
            int runningCoroutinesCounter = 0;

            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }

            yield return true;
        }

        protected override void OnPlatformModeChangedToVr()
        {
        }

        protected override void OnPlatformModeChangedToDesktop()
        {
        }

        protected override void Setup()
        {
                // This is the only place the subscribing coroutine is started.
                StartCoroutine(OnSceneStarted());
        }

        protected override void Events()
        {
        }
    }
}
