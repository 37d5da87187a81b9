/*
 * Serializable settings for one constant shake layer: a frequency range and separate horizontal,
 * vertical and depth amplitudes.
 */
using System;
using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    [Serializable]
    public struct ConstantShakeLayer
    {
        /// <summary>
        /// The editor slider keeps both ends of the range between 0.001 and 10.
        /// </summary>
        [MinMaxSlider(0.001f, 10f)]
        public Vector2 Frequency;
        [Range(0, 100)]
        public float AmplitudeHorizontal;
        [Range(0, 100)]
        public float AmplitudeVertical;
        [Range(0, 100)] 
        public float AmplitudeDepth;
    }
}
