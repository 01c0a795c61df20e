// Stand-in for the Unity engine: plain 2D physics bodies and colliders, and the parts with no
// device behind them. Nothing is drawn and nothing sounds: sprites, text, lights and sounds only
// keep their state, and the camera's projection is a plain fixed one.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Its velocity moves it each frame; there is no collision response.</summary>
    public class Rigidbody2D : Behaviour
    {
        public Vector2 velocity;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        public Rigidbody2D attachedRigidbody => GetComponent<Rigidbody2D>();
        internal Vector2 center => (Vector2)transform.position + offset;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
    }

    public class Collision2D
    {
        public readonly Collider2D collider;
        public GameObject gameObject => collider.gameObject;
        internal Collision2D(Collider2D other) => collider = other;
    }

    public class Sprite : Object { }
    public class Material : Object { }

    public class Font : Object
    {
        public Material material = new Material();
    }

    public class Renderer : Behaviour
    {
        public Material sharedMaterial;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class MeshRenderer : Renderer { }

    public enum TextAnchor { MiddleCenter }

    public class TextMesh : Component
    {
        public string text = "";
        public Font font;
        public TextAnchor anchor;
        public int fontSize;
        public Color color = Color.white;
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
    }

    public class Camera : Behaviour
    {
        /// <summary>The first active camera tagged MainCamera.</summary>
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        /// <summary>100 pixels a unit, the camera at the middle of a 960 by 540 screen.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position) => (position - transform.position) * 100 + new Vector3(480, 270, 0);
    }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1;
        public bool loop;
        public bool playOnAwake = true;
        bool playing;
        float startTime;

        void Awake()
        {
            if (playOnAwake && clip != null)
                Play();
        }

        public void Play()
        {
            playing = true;
            startTime = Time.time;
        }

        public void Stop() => playing = false;

        public bool isPlaying => playing && (loop || clip == null || Time.time < startTime + clip.length);
    }

    /// <summary>No clips play: it records the triggers set.</summary>
    public class Animator : Behaviour
    {
        public readonly List<string> Triggers = new List<string>();
        public void SetTrigger(string name) => Triggers.Add(name);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int v) ? v : defaultValue;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        public static void Quit() => Host.QuitRequested = true;
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    /// <summary>LoadScene takes effect at the next frame: the scene's objects go and the registered scene is built again.</summary>
    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { name = Host.activeScene };
        public static void LoadScene(string name) => Host.pendingScene = name;
    }
}

namespace TMPro
{
    using UnityEngine;

    public enum TextAlignmentOptions { Center }

    public class TMP_Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
        public float fontSize;
        public TextAlignmentOptions alignment;
    }

    public class TextMeshPro : TMP_Text { }
    public class TextMeshProUGUI : TMP_Text { }
}
