/*
 * Makes an object bob above its starting height, keeping its current x and fixing z at 1.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace ProjectBeer.Efectos 
{
    public class Flotar : MonoBehaviour
    {
        [Header("Configuraciones")]
        public float Distancia = 5;

        public float Velocidad = 1;
        
        private float _time;
        private Vector3 _original;

        void Awake()
        {
            _original = transform.position;
        }

        void Update()
        {
            _time += Time.deltaTime;

            // Abs folds the sine wave, so y stays between the start and start plus half of
            // Distancia. For example, Distancia 5 rises at most 2.5 units, and a Velocidad of 1
            // repeats every π seconds.
            var y = _original.y + Mathf.Abs(Mathf.Sin(_time * Velocidad) * (Distancia / 2));

            transform.position = new Vector3(transform.position.x, y, 1);
        }
    }
}
