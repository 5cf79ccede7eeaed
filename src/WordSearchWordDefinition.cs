/*
 * Records a placed word's text, start cell and per-letter step, which GetBitmap uses to draw its
 * solution outline.
 */
namespace WordSearchMaker
{
    public class WordSearchWordDefinition
    {
        public string Value;
        public int StartX;
        public int StartY;
        public int Dx;
        public int Dy;

        public WordSearchWordDefinition(string value, int startX, int startY, int dx, int dy)
        {
            Value = value;
            StartX = startX;
            StartY = startY;
            Dx = dx;
            Dy = dy;
        }
    }
}
