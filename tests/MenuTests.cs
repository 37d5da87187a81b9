/*
 * Checks the menu's two buttons against Motor. After Iniciar no Personaje exists until a frame
 * runs; after that frame the Personaje of Escenario_Juego exists and the menu, which is not kept,
 * equals null. Salir clears Motor.Activo at once.
 */
using ProjectBeer.Interfaz;
using UnityEngine;
using Xunit;

namespace ProjectBeer.Pruebas
{
    public class MenuTests : Prueba
    {
        [Fact]
        public void IniciarCargaEscenarioJuegoEnUnFotogramaPosterior()
        {
            Motor.Escena("Escenario_Juego", () => new GameObject("Personaje").AddComponent<Personaje>());
            Menu menu = new GameObject("Menu").AddComponent<Menu>();

            menu.Iniciar();
            Assert.True(Object.FindObjectOfType<Personaje>() == null);

            Correr(1);
            Assert.True(Object.FindObjectOfType<Personaje>() != null);
            Assert.True(menu == null);
        }

        [Fact]
        public void SalirTerminaLaAplicacion()
        {
            Menu menu = new GameObject("Menu").AddComponent<Menu>();

            menu.Salir();

            Assert.False(Motor.Activo);
        }
    }
}
