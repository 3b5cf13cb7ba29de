// Stand-in for the VR platform's placed objects: the descriptor and component that an object
// type carries, the wrapper that the scene logics reach it through, and the collection that
// places objects and finds their wrappers by id.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Public
{
    public class VarwinObject : MonoBehaviour
    {
    }

    public class VarwinObjectDescriptor : MonoBehaviour
    {
    }
}

namespace Varwin
{
    public class Wrapper
    {
        private readonly GameObject gameObject;

        public Wrapper(GameObject gameObject) => this.gameObject = gameObject;

        public VarwinObjectDescriptor VarwinObjectDescriptor { get; set; }

        public VarwinObject VarwinObject_0 { get; set; }

        public GameObject GetGameObject() => gameObject;

        public T GetBehaviour<T>() where T : MonoBehaviour => gameObject.GetComponent<T>() ?? gameObject.AddComponent<T>();

        public void Activate() => gameObject.SetActive(true);

        public void Deactivate() => gameObject.SetActive(false);

        public bool IsInactive() => !gameObject.activeSelf;
    }

    public static class Collection
    {
        private static readonly Dictionary<int, Wrapper> items = new Dictionary<int, Wrapper>();

        public static IReadOnlyDictionary<int, Wrapper> Items => items;

        public static Wrapper Get(int id) => items.TryGetValue(id, out var wrapper) ? wrapper : null;

        public static List<Wrapper> GetChildren(Wrapper parent) =>
            parent.GetGameObject().children.Select(Of).Where(child => child != null).ToList();

        public static Wrapper Of(GameObject gameObject) => items.Values.FirstOrDefault(wrapper => wrapper.GetGameObject() == gameObject);

        public static void Clear() => items.Clear();

        /// <summary>
        /// Makes an object with a descriptor and the type's component, builds the type's wrapper
        /// with it and registers that under the id.
        /// </summary>
        public static void Place<TWrapper, TObject>(int id, Vector3 position, int parent = 0, bool active = true)
            where TWrapper : Wrapper where TObject : VarwinObject
        {
            var gameObject = new GameObject(id.ToString()) { position = position };
            if (parent != 0)
                gameObject.SetParent(items[parent].GetGameObject());
            gameObject.AddComponent<VarwinObjectDescriptor>();
            gameObject.AddComponent<TObject>();
            items[id] = (Wrapper)Activator.CreateInstance(typeof(TWrapper), gameObject);
            gameObject.SetActive(active);
        }
    }
}
