namespace Com.LuisPedroFonseca.ProCamera2D
{
    /// <summary>
    /// Trigger's shape
    /// </summary>
    public enum TriggerShape
    {
        /// <summary>
        /// Shape of the trigger area.
        /// </summary>
        CIRCLE,
        RECTANGLE
    }

    /// <summary>
    /// Toggle Rails On/Off
    /// </summary>
    public enum TriggerRailsMode
    {
        Disable,
        Enable
    }
}
