/*
 * Drives the HUD's drunkenness and alcohol sliders and types rotating dialogue lines. Once
 * Personaje exists, both sliders follow its counters through their Variacion events. Dialogue runs
 * in an endless loop: DialogoAleatorio picks a line, the typing coroutine reveals it one character
 * at a time, holds it, clears it and then calls DialogoAleatorio again.
 */
using ProjectBeer.Matematicas;
using Sirenix.OdinInspector;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace ProjectBeer.Interfaz
{
    public class HUD : MonoBehaviour
    {
        private static HUD _instancia;

        [TabGroup("Referencias")]
        public Slider Slider_Embriaguez;

        [TabGroup("Referencias")]
        public Slider Slider_Alcohol;

        [TabGroup("Referencias")]
        public List<Text> Dialogos = new List<Text>();

        public List<string> Textos = new List<string>();

        /// <summary>
        /// Found lazily with FindObjectOfType on first access, then renamed and kept across scene
        /// loads. Returns null when no HUD is in the scene.
        /// </summary>
        public static HUD Instancia
        {
            get {
                if (_instancia == null)
                {
                    _instancia = FindObjectOfType<HUD>();
                    if (_instancia != null)
                    {
                        _instancia.name = "_Singleton_HUD";
                        DontDestroyOnLoad(_instancia);
                    }
                }
                return _instancia;
            }
        }

        private void Awake()
        {
            Dialogos.ForEach(x => x.text = string.Empty);

            StartCoroutine(RegistrarEventos());
        }

        /// <summary>
        /// Waits one frame at a time until Personaje.Instancia exists, so its counters can be read.
        /// It then subscribes, sets the first slider values and starts the dialogue loop.
        /// </summary>
        private IEnumerator RegistrarEventos()
        {
            while(Personaje.Instancia == null)
            {
                yield return null;
            }

            Personaje.Instancia.Embriaguez.Variacion += ActualizarEmbriaguez;
            Personaje.Instancia.Alcohol.Variacion += ActualizarAlcohol;

            // The float cast avoids integer division. Valor 3 with LimiteMaximo 10 gives 0.3,
            // where integer division would give 0.
            Slider_Embriaguez.value = (float)Personaje.Instancia.Embriaguez.Valor / Personaje.Instancia.Embriaguez.LimiteMaximo;
            Slider_Alcohol.value = (float)Personaje.Instancia.Alcohol.Valor / Personaje.Instancia.Alcohol.LimiteMaximo;

            DialogoAleatorio();
        }

        public void ActualizarEmbriaguez(object sender, int e)
        {
            // Works only when the event sender is a ContadorEntero; any other sender makes the
            // cast throw.
            ContadorEntero contador = (ContadorEntero)sender;

            Slider_Embriaguez.value = (float)contador.Valor / contador.LimiteMaximo;
        }

        public void ActualizarAlcohol(object sender, int e)
        {
            ContadorEntero contador = (ContadorEntero)sender;

            Slider_Alcohol.value = (float)contador.Valor / contador.LimiteMaximo;
        }

        [Button]
        public void EscribirDialogo(string dialogo, float tiempoEscritura, float tiempoVida)
        {
            // Spreads the total typing time evenly over the characters. With 1 second and 20
            // characters, each one waits 0.05 seconds.
            StartCoroutine(EscribirDialogoCorutina(dialogo, tiempoEscritura / dialogo.Length, tiempoVida));
        }

        private IEnumerator EscribirDialogoCorutina(string dialogo, float tiempoEntrePalabra, float tiempoVida)
        {
            Dialogos.ForEach(x => x.text = string.Empty);

            for (int i = 0; i < dialogo.Length; i++)
            {
                // Every Text in Dialogos gets the same character, so all of them show the same
                // line.
                Dialogos.ForEach(x => x.text += dialogo[i]);

                yield return new WaitForSeconds(tiempoEntrePalabra);
            }

            yield return new WaitForSeconds(tiempoVida);

            Dialogos.ForEach(x => x.text = string.Empty);

            DialogoAleatorio();
        }

        public void DialogoAleatorio()
        {
            // Always types in 1 second and holds for 3 seconds before the next random line.
            EscribirDialogo(Constantes.Instancia.RANDOM_GENERAL.EventoAleatorio(Textos), 1, 3);
        }
    }
}
