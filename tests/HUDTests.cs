/*
 * Tests the HUD inside a scene built through Prueba.Cargar, so its sliders, labels and lines are
 * set before its Awake runs. Times are counted in frames of 1/32 s: the loading frame, then the
 * Correr batches.
 */
using System.Linq;
using ProjectBeer.Interfaz;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace ProjectBeer.Pruebas
{
    public class HUDTests : Prueba
    {
        private HUD _hud;

        // The HUD as a saved scene holds it: fields set before its Awake runs.
        private void CargarHUD(bool conPersonaje, params string[] textos)
        {
            Cargar(() =>
            {
                if (conPersonaje)
                {
                    new GameObject("Personaje").AddComponent<Personaje>();
                }
                _hud = new GameObject("HUD").AddComponent<HUD>();
                _hud.Slider_Embriaguez = new GameObject("Slider_Embriaguez").AddComponent<Slider>();
                _hud.Slider_Alcohol = new GameObject("Slider_Alcohol").AddComponent<Slider>();
                _hud.Dialogos.Add(new GameObject("Dialogo").AddComponent<Text>());
                _hud.Dialogos.Add(new GameObject("Dialogo").AddComponent<Text>());
                _hud.Textos.AddRange(textos);
            });
        }

        private string Dialogo()
        {
            // Fails unless every label shows the same text, so the first label speaks for all of
            // them.
            Assert.Single(_hud.Dialogos.Select(x => x.text).Distinct());
            return _hud.Dialogos[0].text;
        }

        [Fact]
        public void BarrasMuestranLosContadoresDelPersonajeYSiguenSusCambios()
        {
            // The Personaje is added after the scene is built. The HUD is expected to pick it up
            // once one more frame has run.
            CargarHUD(false, "hola");
            Personaje personaje = new GameObject("Personaje").AddComponent<Personaje>();
            personaje.Embriaguez.Valor = 30;
            personaje.Alcohol.Valor = 50;
            Correr(1);

            // Counters of 30 and 50 against a limit of 100 show as 0.3 and 0.5.
            Assert.Equal(0.3f, _hud.Slider_Embriaguez.value);
            Assert.Equal(0.5f, _hud.Slider_Alcohol.value);

            // From here the sliders must follow each change with no frame run in between.
            personaje.Embriaguez.Valor = 60;
            Assert.Equal(0.6f, _hud.Slider_Embriaguez.value);
            personaje.Alcohol.Valor = 10;
            Assert.Equal(0.1f, _hud.Slider_Alcohol.value);
        }

        [Fact]
        public void DialogoAleatorioSeEscribeEnUnSegundoSeSostieneTresYSigueOtro()
        {
            CargarHUD(true, "hola");
            Assert.Equal("h", Dialogo());

            // The four letters of "hola" come 0.25 s apart, so the last one is shown at frame 24
            // (0.75 s). The line then holds until 4 s: frame 127 still shows it, and frame 128
            // starts the next pick, which is again "hola".
            Correr(24);
            Assert.Equal("hola", Dialogo());
            Correr(103);
            Assert.Equal("hola", Dialogo());
            Correr(1);
            Assert.Equal("h", Dialogo());
        }

        [Fact]
        public void EscribirDialogoEscribeLaLineaEnElTiempoDadoYUnaLineaVaciaNoDetieneElCiclo()
        {
            CargarHUD(false, "");
            // The test expects the letters 0.5 s (16 frames) apart, the last at frame 48 (1.5 s).
            // The line then holds until frame 96 (3 s).
            _hud.EscribirDialogo("abcd", 2, 1);
            Assert.Equal("a", Dialogo());

            Correr(16);
            Assert.Equal("ab", Dialogo());
            Correr(32);
            Assert.Equal("abcd", Dialogo());
            Correr(47);
            Assert.Equal("abcd", Dialogo());

            // Cleared, then the empty line of Textos types nothing for its 3 s.
            Correr(1);
            Assert.Equal("", Dialogo());
            _hud.Textos[0] = "z";
            // 95 frames keep the label empty. The 96th, 3 s after the clear, starts the next line
            // and finds "z".
            Correr(95);
            Assert.Equal("", Dialogo());
            Correr(1);
            Assert.Equal("z", Dialogo());
        }

        [Fact]
        public void InstanciaEncuentraElHUDLoRenombraYLoConservaAlCargarOtraEscena()
        {
            // Compared with ==, so a HUD destroyed by Motor.Reiniciar in the base constructor
            // counts as null.
            Assert.True(HUD.Instancia == null);

            CargarHUD(false);
            Assert.Same(_hud, HUD.Instancia);
            Assert.Equal("_Singleton_HUD", _hud.gameObject.name);

            // Loading an empty scene destroys every behaviour whose GameObject is not kept. The
            // HUD survives, but its slider does not and so equals null.
            Cargar(() => { });
            Assert.True(_hud != null);
            Assert.True(_hud.Slider_Alcohol == null);
            Assert.Same(_hud, HUD.Instancia);
        }
    }
}
