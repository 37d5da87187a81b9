/*
 * Holds one shared Aleatorio, reached through the static Instancia.
 */
using ProjectBeer.Matematicas;

namespace ProjectBeer
{
    public class Constantes
    {
        public static Constantes Instancia { get; } = new Constantes();

        public Aleatorio RANDOM_GENERAL = new Aleatorio();
    }
}
