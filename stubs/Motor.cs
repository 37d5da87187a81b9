// Stand-in for the Unity engine's player loop: the host's calls that the editor and the player make.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Motor
    {
        private class Corutina
        {
            public MonoBehaviour Duenio;
            public IEnumerator Rutina;
            public int Fotograma;
            public float Hasta;
        }

        private static readonly Dictionary<string, Action> _escenas = new Dictionary<string, Action>();
        private static readonly List<Corutina> _corutinas = new List<Corutina>();
        private static List<MonoBehaviour> _pendientes;
        private static AsyncOperation _carga;
        private static int _fotograma;
        private static float _tiempo;

        internal static readonly List<MonoBehaviour> Comportamientos = new List<MonoBehaviour>();

        public static bool Activo { get; internal set; } = true;

        // What a camera renders into in the frame last run.
        public static RenderTexture Pantalla { get; private set; }

        // Registers a scene of the build settings with the code that builds what the editor saved.
        public static void Escena(string nombre, Action armar)
        {
            _escenas[nombre] = armar;
        }

        public static void Fotograma(float deltaTime)
        {
            _fotograma++;
            _tiempo += deltaTime;
            Time.deltaTime = deltaTime;

            if (_carga != null)
            {
                AsyncOperation carga = _carga;
                _carga = null;
                Destruir(Comportamientos.Where(x => !x.gameObject.Conservado));
                Armar(carga.Armar);
                carga.isDone = true;
            }

            // Unlike Unity, which calls Start before an object's first Update, this stub only ever
            // sends Update here and never LateUpdate.
            foreach (MonoBehaviour comportamiento in Activos())
            {
                Llamar(comportamiento, "Update");
            }

            foreach (Corutina corutina in _corutinas.ToList())
            {
                if (corutina.Fotograma < _fotograma && corutina.Hasta <= _tiempo)
                {
                    Avanzar(corutina);
                }
            }

            Pantalla = new RenderTexture();
            // Unity sends OnRenderImage only to scripts on a camera. Here every enabled behaviour
            // gets it, each with a new source and the frame's shared Pantalla as destination.
            foreach (MonoBehaviour comportamiento in Activos())
            {
                Llamar(comportamiento, "OnRenderImage", new RenderTexture(), Pantalla);
            }
        }

        // Ends play mode, as the editor does: every object goes, the kept ones too.
        public static void Reiniciar()
        {
            Destruir(Comportamientos);
            _carga = null;
            _tiempo = 0;
            Activo = true;
        }

        internal static AsyncOperation Cargar(string nombre)
        {
            if (_escenas.TryGetValue(nombre, out Action armar))
            {
                _carga = new AsyncOperation { Armar = armar };
                return _carga;
            }
            return null;
        }

        internal static void Agregar(MonoBehaviour comportamiento)
        {
            Comportamientos.Add(comportamiento);
            if (_pendientes != null)
            {
                _pendientes.Add(comportamiento);
            }
            else
            {
                Despertar(comportamiento);
            }
        }

        internal static void Iniciar(MonoBehaviour duenio, IEnumerator rutina)
        {
            Corutina corutina = new Corutina { Duenio = duenio, Rutina = rutina };
            _corutinas.Add(corutina);
            Avanzar(corutina);
        }

        // Unity calls its messages by name, private ones too.
        internal static void Llamar(Behaviour comportamiento, string mensaje, params object[] argumentos)
        {
            MethodInfo metodo = comportamiento.GetType().GetMethod(mensaje, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            metodo?.Invoke(comportamiento, argumentos);
        }

        // Awake and OnEnable of a saved scene's objects run once all their fields are set.
        private static void Armar(Action armar)
        {
            _pendientes = new List<MonoBehaviour>();
            armar();
            List<MonoBehaviour> creados = _pendientes;
            _pendientes = null;
            creados.ForEach(Despertar);
        }

        private static void Despertar(MonoBehaviour comportamiento)
        {
            Llamar(comportamiento, "Awake");
            if (comportamiento.enabled)
            {
                Llamar(comportamiento, "OnEnable");
            }
        }

        /// <summary>
        /// Unlike Unity, destroyed behaviours get no OnDisable or OnDestroy message here. They are
        /// only marked and dropped from the list.
        /// </summary>
        private static void Destruir(IEnumerable<MonoBehaviour> comportamientos)
        {
            foreach (MonoBehaviour comportamiento in comportamientos.ToList())
            {
                comportamiento.Destruido = true;
                comportamiento.gameObject.Destruido = true;
                Comportamientos.Remove(comportamiento);
            }
            _corutinas.RemoveAll(x => x.Duenio.Destruido);
        }

        private static void Avanzar(Corutina corutina)
        {
            if (!corutina.Rutina.MoveNext())
            {
                _corutinas.Remove(corutina);
                return;
            }
            corutina.Fotograma = _fotograma;
            corutina.Hasta = corutina.Rutina.Current is WaitForSeconds espera ? _tiempo + espera.Segundos : 0;
        }

        private static List<MonoBehaviour> Activos()
        {
            return Comportamientos.Where(x => x.enabled).ToList();
        }
    }
}
