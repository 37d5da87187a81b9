using System;
using System.Collections.Generic;

namespace ProjectBeer.Matematicas
{
    public class Aleatorio
    {
        private readonly Random _random = new Random();

        /// <summary>
        /// Picks one element of the list at random.
        /// </summary>
        public T EventoAleatorio<T>(List<T> eventos)
        {
            return eventos[_random.Next(eventos.Count)];
        }
    }
}
