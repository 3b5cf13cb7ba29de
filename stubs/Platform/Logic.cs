// Stand-in for the VR platform's scene logic runtime: the base class of a scene's logic, its
// variables, event binding by name and scene loading.
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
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

        private void Start()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (field.FieldType == typeof(LogicVariable))
                    field.SetValue(this, new LogicVariable(this));
            StartCoroutine(Run());
        }

        private IEnumerator Run()
        {
            yield return StartCoroutine(PrepareScene());
            Setup();
            Events();
        }

        public class LogicVariable
        {
            public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

            private readonly SceneLogic logic;
            private dynamic value;

            public LogicVariable(SceneLogic logic) => this.logic = logic;

            public event ValueChangedHandler ValueChanged;

            public dynamic Value
            {
                get => value;
                set
                {
                    var oldValue = this.value;
                    this.value = value;
                    if (ValueChanged != null)
                        foreach (ValueChangedHandler handler in ValueChanged.GetInvocationList())
                            logic.StartCoroutine(handler(oldValue, value));
                }
            }
        }
    }

    public static class LogicUtils
    {
        /// <summary>
        /// Subscribes the logic's method of that name to the target's event of that name, so that
        /// each raise runs the method with the event's arguments as a coroutine of the logic.
        /// </summary>
        public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
        {
            var info = target.GetType().GetEvent(eventName);
            var handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var parameters = info.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            var run = Expression.Call(Expression.Constant(logic), typeof(MonoBehaviour).GetMethod(nameof(MonoBehaviour.StartCoroutine)),
                Expression.Call(Expression.Constant(logic), handler, parameters));
            info.AddEventHandler(target, Expression.Lambda(info.EventHandlerType, run, parameters).Compile());
        }
    }

    public static class Scene
    {
        /// <summary>
        /// The scene that the logic asked the host to load, if any.
        /// </summary>
        public static string Requested { get; set; }

        public static void Load(string sceneId) => Requested = sceneId;
    }
}
