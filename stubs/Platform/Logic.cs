// Stand-in for the VR platform's scene logic runtime: the base class of a scene's logic, its
// variables, event binding by name and scene loading.
using System.Collections;
using UnityEngine;

namespace Varwin
{
    public abstract class SceneLogic : MonoBehaviour
    {
        protected abstract IEnumerator PrepareScene();

        protected abstract void Setup();

        protected abstract void Events();

        protected abstract void OnPlatformModeChangedToVr();

        protected abstract void OnPlatformModeChangedToDesktop();

        public class LogicVariable
        {
            public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

            public event ValueChangedHandler ValueChanged;

            public dynamic Value { get; set; }
        }
    }

    public static class LogicUtils
    {
        public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
        {
        }
    }

    public static class Scene
    {
        public static void Load(string sceneId)
        {
        }
    }
}
