/// <summary>
/// A single-value enum of normal directions; its default is Front.
/// </summary>
public enum NormalDirection
{
    Front
}
