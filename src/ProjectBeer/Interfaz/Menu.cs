/*
 * Loads the game scene asynchronously or quits the application, most likely in response to menu
 * buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ProjectBeer.Interfaz {

    public class Menu : MonoBehaviour
    {
        public void Iniciar()
        {
            StartCoroutine(CargarJuego());
        }

        /// <summary>
        /// Yields once per frame until the async load of "Escenario_Juego" reports that it is done.
        /// </summary>
        IEnumerator CargarJuego()
        {
            AsyncOperation carga = SceneManager.LoadSceneAsync("Escenario_Juego");

            while(carga.isDone == false)
            {
                yield return null;
            }
        }

        public void Salir()
        {
            Application.Quit();
        }
    }
}
