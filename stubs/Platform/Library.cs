// Stand-in for the VR platform's library of object types that the scene logics reach through
// dynamic and by event name: a plain object, a text, a button, the player and a zone.
using System;
using System.Collections.Generic;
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

    public class TextWrapper : ObjectWrapper
    {
        public TextWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public string Text { get; private set; }

        public void SetTextBlockly(object text) => Text = VString.ConvertToString(text);
    }

    public class ButtonWrapper : ObjectWrapper
    {
        public ButtonWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public event Action<Wrapper> ButtonPressed;

        public void Press() => ButtonPressed?.Invoke(this);
    }

    public class PlayerWrapper : ObjectWrapper
    {
        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public void TeleportToVector(Vector3 position) => GetGameObject().position = position;
    }

    public class ZoneWrapper : ObjectWrapper
    {
        public ZoneWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public event Action<Wrapper, Wrapper> Zone_0_ObjectEntered;

        /// <summary>
        /// True while the object is active and inside the active zone, a cube of side 2 around the zone's position.
        /// </summary>
        public bool IsContainObject(Wrapper target)
        {
            Vector3 zone = GetGameObject().position, point = target.GetGameObject().position;
            return GetGameObject().activeInHierarchy && target.GetGameObject().activeInHierarchy
                && Math.Abs(point.x - zone.x) <= 1 && Math.Abs(point.y - zone.y) <= 1 && Math.Abs(point.z - zone.z) <= 1;
        }

        internal void Enter(Wrapper target) => Zone_0_ObjectEntered?.Invoke(target, this);
    }

    /// <summary>
    /// A zone's component: each frame it raises the zone's event for every object that has come inside.
    /// </summary>
    public class Zone : VarwinObject
    {
        private readonly HashSet<Wrapper> inside = new HashSet<Wrapper>();

        private void Update()
        {
            var zone = (ZoneWrapper)Collection.Of(gameObject);
            foreach (var target in Collection.Items.Values)
            {
                if (target == zone || !zone.IsContainObject(target))
                    inside.Remove(target);
                else if (inside.Add(target))
                    zone.Enter(target);
            }
        }
    }
}
