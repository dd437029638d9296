/// <summary>
/// Seven placement options, with None as zero and the rest numbered one to six.
/// </summary>
public enum Alignment
{
    None = 0,
    LeftTop = 1,
    RightTop = 2,
    LeftBot = 3,
    RightBot = 4,
    MiddleTop = 5,
    MiddleBot = 6
}
