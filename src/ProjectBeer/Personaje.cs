/*
 * Holds the character's Embriaguez and Alcohol counters, each clamped to 0..100. Each Personaje
 * sets itself as Instancia on Awake, so the last one awakened is the one other scripts reach.
 */
using ProjectBeer.Matematicas;
using UnityEngine;

namespace ProjectBeer
{
    public class Personaje : MonoBehaviour
    {
        public static Personaje Instancia { get; private set; }

        public ContadorEntero Embriaguez = new ContadorEntero { LimiteMaximo = 100 };

        public ContadorEntero Alcohol = new ContadorEntero { LimiteMaximo = 100 };

        private void Awake()
        {
            Instancia = this;
        }
    }
}
