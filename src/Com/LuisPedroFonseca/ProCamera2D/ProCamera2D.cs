using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    /// <summary>
    /// EaseType
    /// </summary>
    public enum EaseType
    {
        EaseInOut,
        EaseOut,
        EaseIn,
        Linear
    }

    /// <summary>
    /// Update time of the camera
    /// </summary>
    public enum UpdateType
    {
        LateUpdate,
        FixedUpdate,
        ManualUpdate
    }

    /// <summary>
    /// Transition FXs Shaders
    /// </summary>
    public enum TransitionsFXShaders
    {
        Fade,
        Circle,
        Shutters,
        Wipe,
        Blinds,
        Texture
    }

    /// <summary>
    /// Transition FX Direction to close/open
    /// </summary>
    public enum TransitionFXDirection
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Transition FX Side to close/open
    /// </summary>
    public enum TransitionFXSide
    {
        Left,
        Right,
        Up,
        Down
    }

    /// <summary>
    /// Camera axes that it's able to follow
    /// </summary>
    public enum FollowMode
    {
        BothAxis,
        HorizontalAxis,
        VerticalAxis
    }

    /// <summary>
    /// Four corner points used as ray start positions.
    /// </summary>
    public struct RaycastOrigins
    {
        public Vector3 TopRight;
        public Vector3 TopLeft;
        public Vector3 BottomRight;
        public Vector3 BottomLeft;
    }

    /// <summary>
    /// V and H flags record vertical and horizontal hits separately for each corner.
    /// </summary>
    public struct CameraCollisionState
    {
        public bool VTopLeft;
        public bool HTopLeft;
        public bool VTopRight;
        public bool HTopRight;
        public bool VBottomLeft;
        public bool HBottomLeft;
        public bool VBottomRight;
        public bool HBottomRight;
    }
}
