using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is global, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProjectBeer.Pruebas
{
    public abstract class Prueba
    {
        // A power of two, so that game time adds up exactly.
        protected const float Paso = 1f / 32;

        protected Prueba()
        {
            Motor.Reiniciar();
        }

        protected static void Cargar(Action armar)
        {
            Motor.Escena("Prueba", armar);
            SceneManager.LoadSceneAsync("Prueba");
            Motor.Fotograma(Paso);
        }

        protected static void Correr(int fotogramas)
        {
            for (int i = 0; i < fotogramas; i++)
            {
                Motor.Fotograma(Paso);
            }
        }
    }
}
