/// <summary>
/// Two choices for a camera-target action: add or remove.
/// </summary>
public enum PC2DAddOrRemoveCameraTarget
{
    Add,
    Remove
}
