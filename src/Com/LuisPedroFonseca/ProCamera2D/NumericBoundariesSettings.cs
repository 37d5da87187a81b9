/*
 * Plain settings for numeric camera limits: a master switch, and one value for each edge with its
 * own enable flag.
 */
using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    public struct NumericBoundariesSettings
    {
        public bool UseNumericBoundaries;
    
        public bool UseTopBoundary;
        public float TopBoundary;
    
        public bool UseBottomBoundary;
        public float BottomBoundary;
    
        public bool UseLeftBoundary;
        public float LeftBoundary;
    
        public bool UseRightBoundary;
        public float RightBoundary;
    }
}
