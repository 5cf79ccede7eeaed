/*
 * Column step added to x per letter; left moves toward column zero.
 */
namespace WordSearchMaker
{
    public enum DirectionHorizontal : int
    {
        left = -1,
        none = 0,
        right = 1,
    }
}
