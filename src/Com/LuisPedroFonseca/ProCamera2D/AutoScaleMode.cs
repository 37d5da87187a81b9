using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    /// <summary>
    /// Setup for auto scale
    /// </summary>
    public enum AutoScaleMode
    {
        /// <summary>
        /// Rounding applied when computing the auto scale.
        /// </summary>
        None,
        Floor,
        Ceil,
        Round
    }
}
