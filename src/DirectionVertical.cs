/*
 * Row step added to y per letter; up moves toward the top row.
 */
namespace WordSearchMaker
{
    public enum DirectionVertical : int
    {
        up = -1,
        none = 0,
        down = 1,
    }
}
