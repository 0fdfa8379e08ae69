/// <summary>
/// This type is used to specify one of the button locations on the canvas, relative to its positions
/// </summary>
public enum TouchPosition
{
    /// <summary>
    /// Members are numbered 0 to 8 in this order.
    /// </summary>
    Top,
    Middle,
    Bottom,
    TopLeft,
    TopRight,
    MiddleLeft,
    MiddleRight,
    BottomLeft,
    BottomRight
}
