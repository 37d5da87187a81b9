namespace Com.LuisPedroFonseca.ProCamera2D
{
    /// <summary>
    /// Trigger's shape
    /// </summary>
    public enum TriggerShape
    {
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
