// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<MonoBehaviour> Components = new List<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Unlike Unity, this stub calls no Awake or OnEnable on the new component.
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.Components.OfType<T>().FirstOrDefault();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}
