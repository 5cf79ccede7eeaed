/*
 * Pairs horizontal and vertical steps that Create casts to ints and adds per letter as grid
 * offsets.
 */
namespace WordSearchMaker
{
    public class Direction
    {
        public DirectionVertical Vertical;
        public DirectionHorizontal Horizontal;

        public Direction(DirectionHorizontal directionHorizontal, DirectionVertical directionVertical)
        {
            Horizontal = directionHorizontal;
            Vertical = directionVertical;
        }

    }
}
