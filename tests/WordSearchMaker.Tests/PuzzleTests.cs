/*
 * Tests that call WordSearchDefinition directly. They check placement along each word's step, the
 * A to Z filler, the dropping of words that cannot fit, the rule that crossing words must share
 * letters, and the bitmap's size and colours. The single left-to-right direction forces the layout
 * on tight grids.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace WordSearchMaker.Tests
{
    public class PuzzleTests
    {
        static List<Direction> Right = new List<Direction> { new Direction(DirectionHorizontal.right, DirectionVertical.none) };

        internal static bool HasColour(Image image, Color colour)
        {
            // The cast fails for any Image that is not a Bitmap; comparing ToArgb values matches
            // pixels whether or not the Color is a named one.
            var bitmap = (Bitmap)image;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb())
                        return true;
            return false;
        }

        [Fact]
        public void CreatePlacesEachWordAlongItsStepAndFillsTheRestWithAToZ()
        {
            var puzzle = new WordSearchDefinition(15, 12, new[] { "PUZZLE", "word", "SEARCH", "GRID" });
            puzzle.Create(MainForm.AllDirections());

            var placed = new bool[15, 12];
            // Words and definitions in the same order shows that all four words were placed.
            Assert.Equal(puzzle.Words, puzzle.WordDefinitions.Cast<WordSearchWordDefinition>().Select(w => w.Value));
            foreach (WordSearchWordDefinition w in puzzle.WordDefinitions)
            {
                Assert.False(w.Dx == 0 && w.Dy == 0);
                for (int i = 0; i < w.Value.Length; i++)
                {
                    // The letter i sits i steps from the start; from (2,3) with Dx 1 and Dy -1, i
                    // = 2 lands on (4,1).
                    int x = w.StartX + i * w.Dx, y = w.StartY + i * w.Dy;
                    Assert.Equal(w.Value[i], puzzle.Charmap[x, y]);
                    Assert.False(puzzle.IsRandomLetter[x, y]);
                    placed[x, y] = true;
                }
            }
            // Every cell not covered by a word must hold filler from A to Z.
            for (int x = 0; x < 15; x++)
                for (int y = 0; y < 12; y++)
                    if (!placed[x, y])
                        Assert.InRange(puzzle.Charmap[x, y], 'A', 'Z');
        }

        [Fact]
        public void WordLongerThanTheGridIsDropped()
        {
            // LONG needs 4 cells, but no line in a 3 by 3 grid has more than 3, so only OK is
            // placed.
            var puzzle = new WordSearchDefinition(3, 3, new[] { "LONG", "OK" });
            puzzle.Create(MainForm.AllDirections());

            Assert.Equal("OK", Assert.Single(puzzle.WordDefinitions.Cast<WordSearchWordDefinition>()).Value);
        }

        [Fact]
        public void WordsCrossOnlyOnIdenticalLetters()
        {
            // On a 3x1 grid read left to right, the second word must overlap the first.
            var crossing = new WordSearchDefinition(3, 1, new[] { "ABC", "BC" });
            // Starting BC at x 0 would put B on A, so it can only go at x 1, where both letters
            // match.
            crossing.Create(Right);
            Assert.Equal(2, crossing.WordDefinitions.Count);

            // BX clashes at both starts, B on A or X on C, so it is dropped and ABC is left
            // unchanged.
            var clashing = new WordSearchDefinition(3, 1, new[] { "ABC", "BX" });
            clashing.Create(Right);
            Assert.Single(clashing.WordDefinitions);
            Assert.Equal("ABC", new string(new[] { clashing.Charmap[0, 0], clashing.Charmap[1, 0], clashing.Charmap[2, 0] }));
        }

        [Theory]
        [InlineData(true, true, true)]
        [InlineData(true, false, false)]
        [InlineData(false, true, false)]
        public void GetBitmapIs25PxACellAndCirclesWordsOnlyWhenAsked(bool showSolution, bool showSolutionCircles, bool circled)
        {
            var puzzle = new WordSearchDefinition(6, 4, new[] { "WORD" });
            // 6 by 4 cells at 25 pixels each gives 150 by 100.
            puzzle.Create(Right);

            Bitmap bitmap = puzzle.GetBitmap(Color.Black, Color.Black, showSolution, showSolutionCircles, Color.Lime, Color.Blue, true);

            Assert.Equal(new Size(150, 100), bitmap.Size);
            // Circles in Lime appear only when both the solution and its circles are asked for;
            // Blue appears exactly when the solution is shown.
            Assert.Equal(circled, HasColour(bitmap, Color.Lime));
            Assert.Equal(showSolution, HasColour(bitmap, Color.Blue));
        }
    }
}
