/*
 * Lists the four sides a door can face in the shooter.
 */
using Com.LuisPedroFonseca.ProCamera2D;

using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D.TopDownShooter
{
	public enum DoorDirection
    {
        Left,
        Right,
        Up,
        Down,
    }
}
