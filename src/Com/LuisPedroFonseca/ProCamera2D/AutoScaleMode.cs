using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    /// <summary>
    /// Setup for auto scale
    /// </summary>
    public enum AutoScaleMode
    {
        None,
        Floor,
        Ceil,
        Round
    }
}
