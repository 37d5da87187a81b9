/*
 * Runs the Flotar and postpro_Drunk effects through Motor frames and checks the transform and the
 * material of each rendered frame.
 */
using System;
using System.Reflection;
using ProjectBeer.Efectos;
using UnityEngine;
using Xunit;

namespace ProjectBeer.Pruebas
{
    public class EfectosTests : Prueba
    {
        [Fact]
        public void FlotarOscilaSobreSuAlturaInicialConZUno()
        {
            GameObject objeto = new GameObject("Flotante");
            objeto.transform.position = new Vector3(2, 3, 7);
            Flotar flotar = objeto.AddComponent<Flotar>();
            flotar.Distancia = 4;
            flotar.Velocidad = 2;

            // 32 frames of 1/32 s make exactly 1 s. The test then expects y = 3 + |sin 2|·2 ≈ 4.82
            // to four places, x unchanged and z set to 1.
            Correr(32);

            Assert.Equal(2, objeto.transform.position.x);
            Assert.Equal(3 + Math.Abs(Math.Sin(2)) * 2, objeto.transform.position.y, 4);
            Assert.Equal(1, objeto.transform.position.z);
        }

        [Fact]
        public void DrunkPasaCadaFotogramaPorSuMaterialMientrasEstaActivo()
        {
            postpro_Drunk efecto = new GameObject("Camara").AddComponent<postpro_Drunk>();

            for (int i = 0; i < 2; i++)
            {
                Correr(1);
                // Motor makes a new Pantalla every frame, so this name can only come from a blit
                // in that same frame.
                Assert.Equal("Project_Beer/Drunk", Motor.Pantalla.MaterialUsado.shader.name);
            }

            efecto.enabled = false;
            Correr(1);

            // Once disabled, the effect is expected to drop its material and blit nothing, so the
            // new Pantalla keeps a null MaterialUsado.
            Assert.Null(typeof(postpro_Drunk).GetField("material", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(efecto));
            Assert.Null(Motor.Pantalla.MaterialUsado);
        }
    }
}
