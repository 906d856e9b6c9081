// Stand-in for the Unity engine: only what src/LoadingScreen.cs uses.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class ExecuteInEditMode : Attribute { }
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    public static class Application { public static bool isPlaying; }
    public enum Color { white, black }

    public class MonoBehaviour
    {
        public MonoBehaviour[] children;
        public MonoBehaviour transform => this;
        public MonoBehaviour GetChild(int index) => children[index];
        /// <summary>
        /// Returns only this object cast to T; Unity searches every component on the GameObject.
        /// </summary>
        public T GetComponent<T>() where T : MonoBehaviour => this as T;
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Color color; public float fillAmount; }
    public class Text : MonoBehaviour { public Color color; public int fontSize; public string text; }
}
