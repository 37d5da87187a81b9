// Stand-in for the Unity engine: the members the game's scripts call. The player loop is in Motor.cs.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

#pragma warning disable CS0660, CS0661

namespace UnityEngine
{
    public class Object
    {
        internal bool Destruido;

        public virtual string name { get; set; }

        /// <summary>
        /// Searches only behaviours added through AddComponent, unlike Unity, which finds any
        /// loaded Object of the type.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return Motor.Comportamientos.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Unity destroys an object after the current frame's updates, and destroying a GameObject
        /// also destroys its components. Here only the given object is marked, and at once, so it
        /// equals null immediately.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.Destruido = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).Conservado = true;
        }

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            return a is null || a.Destruido ? b is null || b.Destruido : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }
    }

    public class GameObject : Object
    {
        internal bool Conservado;

        public Transform transform = new Transform();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T componente = new T { gameObject = this };
            Motor.Agregar(componente);
            return componente;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    Motor.Llamar(this, value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Motor.Iniciar(this, routine);
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector2
    {
        public float x;
        public float y;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);

        public static float Sin(float f) => MathF.Sin(f);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public abstract class PropertyAttribute : Attribute
    {
    }

    public class HeaderAttribute : PropertyAttribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public class RangeAttribute : PropertyAttribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    public class WaitForSeconds
    {
        internal readonly float Segundos;

        public WaitForSeconds(float seconds)
        {
            Segundos = seconds;
        }
    }

    public class AsyncOperation
    {
        internal Action Armar;

        public bool isDone { get; internal set; }
    }

    public static class Application
    {
        public static void Quit()
        {
            Motor.Activo = false;
        }
    }

    public class Shader : Object
    {
        // Looks the name up in the .shader files beside the program; the shader itself is never run.
        public static Shader Find(string name)
        {
            bool declarado = Directory.EnumerateFiles(AppContext.BaseDirectory, "*.shader", SearchOption.AllDirectories)
                .Any(archivo => Regex.IsMatch(File.ReadAllText(archivo), "^\\s*Shader\\s+\"" + Regex.Escape(name) + "\"", RegexOptions.Multiline));
            return declarado ? new Shader { name = name } : null;
        }
    }

    public class Material : Object
    {
        public Shader shader;

        public Material(Shader shader)
        {
            this.shader = shader;
        }
    }

    public class RenderTexture : Object
    {
        // The material last blitted into this texture: what the host sees of a frame.
        public Material MaterialUsado;
    }

    public static class Graphics
    {
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat)
        {
            if (mat == null)
            {
                throw new ArgumentNullException(nameof(mat));
            }
            dest.MaterialUsado = mat;
        }
    }
}
