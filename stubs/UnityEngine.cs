// Stand-in for the Unity engine: only the members that src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public enum WrapMode { Once, Loop }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 { public float x, y, z; }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }

    public static class Time { public static float time, timeSinceLevelLoad, timeScale = 1; }

    public static class Debug
    {
        public static bool isDebugBuild => true;
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    public static class Mathf
    {
        public static float Cos(float f) => (float)Math.Cos(f);
        public static float Sin(float f) => (float)Math.Sin(f);
    }

    public static class Screen { public const int width = 800, height = 600; }

    public static class GUI
    {
        public static string click, typed, label;
        public static string TextField(Rect position, string text, int maxLength)
        {
            text = typed ?? text;
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
        public static bool Button(Rect position, string text) => text == click;
        public static void Label(Rect position, string text) { label = text; }
    }

    public class AnimationState { public WrapMode wrapMode; public int layer; }

    public class Animation
    {
        Dictionary<string, AnimationState> states = new();
        public WrapMode wrapMode;
        public string playing;
        public Animation(params string[] clips) { foreach (var clip in clips) states[clip] = new(); }
        public AnimationState this[string name] => states[name];
        public void Stop() { playing = null; }
        public void Play(string animation) { playing = states.ContainsKey(animation) ? animation : playing; }
        /// <summary>
        /// Switches at once with no blending, unlike Unity's CrossFade, which fades between clips
        /// over time.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }
    }

    public class Transform { public Vector3 position; }
    public class Material { public Vector2 mainTextureOffset, mainTextureScale; }
    public class Renderer { public Material material = new(); }

    public class GameObject
    {
        static List<GameObject> objects = new();
        public string name;
        public Animation animation;
        public Transform transform = new();
        public Renderer renderer = new();
        public GameObject(string name) { this.name = name; objects.Add(this); }
        public static GameObject Find(string name) => objects.FindLast(o => o.name == name);
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Animation animation => gameObject.animation;
        public Renderer renderer => gameObject.renderer;
        /// <summary>
        /// Runs the routine to its end within this call, unlike Unity, which resumes it across
        /// frames.
        /// </summary>
        public void StartCoroutine_Auto(IEnumerator routine) { while (routine.MoveNext()) { } }
    }

    public class WWWForm
    {
        public List<KeyValuePair<string, string>> fields = new();
        public void AddField(string fieldName, string value) { fields.Add(new(fieldName, value)); }
    }

    public class WWW
    {
        public static string page = "http://localhost:8000/";
        public string text;
        public WWW(string url, WWWForm form)
        {
            // Blocks until the reply arrives, unlike Unity's WWW, which downloads in the
            // background.
            var answer = new HttpClient().PostAsync(new Uri(new Uri(page), url), new FormUrlEncodedContent(form.fields)).Result;
            text = answer.Content.ReadAsStringAsync().Result;
        }
    }
}
