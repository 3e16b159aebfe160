// Stand-in for Unity, its UI, DOTween and the Android ad SDK.
using System;
using System.Reflection;

namespace DG.Tweening
{
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action listeners;
        public void AddListener(Action call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public Events.UnityEvent onClick = new();
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public Transform transform = new();
        MonoBehaviour[] components = [];
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components = [.. components, component];
            return component;
        }

        /// <summary>
        /// Unlike Unity, which logs an error when no component has the method, this stub silently
        /// skips components without it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 forward => new() { z = 1 };
        public Vector3 normalized => this * (1 / MathF.Sqrt(x * x + y * y + z * z));
        public static Vector3 operator *(Vector3 a, float d) => new() { x = a.x * d, y = a.y * d, z = a.z * d };
        public static Vector3 operator +(Vector3 a, Vector3 b) => new() { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 here, whereas Unity reports the real frame interval.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public class AudioClip
    {
    }

    public class AudioSource : MonoBehaviour
    {
        public AudioClip clip;
        public bool isPlaying;
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
    }

    public class AndroidJavaObject
    {
        bool ready;

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine($"activity.{methodName}({string.Join(", ", args)})");
            ready |= methodName == "init";
        }

        public T Call<T>(string methodName)
        {
            Call(methodName);
            return (T)(object)ready;
        }
    }

    public class AndroidJavaClass
    {
        /// <summary>
        /// The class name is ignored here, while Unity looks up that Java class.
        /// </summary>
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject();
    }
}
