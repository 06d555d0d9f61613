// Stand-in for the Unity engine: only what the scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        /// <summary>
        /// This stub's Destroy only deactivates the object, unlike Unity, which removes it after
        /// the current frame.
        /// </summary>
        public static void Destroy(GameObject obj) => obj.SetActive(false);
        /// <summary>
        /// Only this component receives the call, unlike Unity, which reaches every script on the
        /// object.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
    }

    public class GameObject
    {
        public string tag;
        public bool activeSelf = true;
        public Transform transform;
        public GameObject() => transform = new Transform { gameObject = this };
        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string value) => tag == value;
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
    }

    public class Transform : IEnumerable
    {
        readonly List<Transform> children = new();
        public GameObject gameObject;
        public Vector3 position, eulerAngles;
        public void Rotate(Vector3 angles) => eulerAngles += angles;
        public void SetParent(Transform parent) => parent.children.Add(this);
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }

    public class Collision { public GameObject gameObject; }
    public static class Time { public static float timeScale = 1; }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI { }
