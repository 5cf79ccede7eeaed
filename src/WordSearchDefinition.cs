/*
 * Builds a word search letter grid and renders it to a bitmap. The constructor marks every cell
 * empty (zero char) and random. Create then tries each word at up to 50 random start cells and
 * directions. FitWord writes a word only if every cell is in bounds and either empty or already
 * holding the same letter, and records each placed word in WordDefinitions. Remaining cells then
 * get random letters A to Z. GetBitmap draws the grid, optional solution strokes and the letters,
 * so Create must run first or every cell still holds the zero char.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;

namespace WordSearchMaker
{
    public class WordSearchDefinition
    {
        public bool showSolution;

        public string Title;
        public string Summary;

        public int Width;
        public int Height;

        /// <summary>
        /// Indexed [x, y]: the first index is the column (0 to Width-1) and the second is the row;
        /// a zero char marks a cell no word has claimed.
        /// </summary>
        public char[,] Charmap;
        /// <summary>
        /// Stays true until FitWord writes a word letter there; random filling touches only true
        /// cells, and GetBitmap styles false cells as solution letters.
        /// </summary>
        public bool[,] IsRandomLetter;

        private static string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// Seeded with the millisecond part of the current time, a value from 0 to 999.
        /// </summary>
        private Random rand = new Random(DateTime.Now.Millisecond);

        public string[] Words;

        /// <summary>
        /// Holds one WordSearchWordDefinition per word FitWord placed; a word that failed every
        /// attempt has no entry.
        /// </summary>
        public ArrayList WordDefinitions;

        public WordSearchDefinition(int width, int height, string[] words)
        {
            Width = width;
            Height = height;

            Words = words;

            Charmap = new char[width, height];
            IsRandomLetter = new bool[width, height];

            // Every cell starts empty and flagged random, since bool arrays otherwise start false.
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Charmap[i, j] = (char)0;
                    IsRandomLetter[i, j] = true;
                }
            }


            WordDefinitions = new ArrayList();
        }

        public void SetBlanksToRandomLetters()
        {
            Random rand = new Random(DateTime.Now.Millisecond);
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    if (IsRandomLetter[x, y])
                    {
                        // Generate a random letter, and put it in the grid :)
                        int letterIndex = (int)(rand.NextDouble() * alphabet.Length);
                        Charmap[x, y] = alphabet[letterIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Places words in array order and skips, without notice, any word that fails 50 attempts.
        /// directions must be non-empty, or indexing it throws.
        /// </summary>
        public void Create(List<Direction> directions)
        {
            for (int iWordIndex = 0; iWordIndex < Words.Length; iWordIndex++)
            {
                string currentWord = Words[iWordIndex];

                int attempts = 0;
                bool success = false;
                    while (attempts < 50 && !success)
                    {
                        attempts++;

                        // Truncation gives 0 to Count-1; with 8 directions, 0.99 gives index 7.
                        int directionsIndex = (int)(rand.NextDouble() * directions.Count);
                        Direction d = directions[directionsIndex];

                        // The start may be anywhere; FitWord rejects one whose word runs off an
                        // edge.
                        int x = (int)(rand.NextDouble() * Width);
                        int y = (int)(rand.NextDouble() * Height);
                        int dx = (int)d.Horizontal;
                        int dy = (int)d.Vertical;

                        // Try to fit the word in there

                        success = FitWord(currentWord, x, y, dx, dy);
                    }
            }

            // Fill blanks with random letters
            SetBlanksToRandomLetters();

        }

        /// <summary>
        /// The first pass only checks cells, so a rejected word leaves the grid untouched. The
        /// second pass writes the letters and records the word.
        /// </summary>
        private bool FitWord(string word, int startx, int starty, int dx, int dy)
        {
            bool success = true;

            int x = startx;
            int y = starty;

            // First ascertain that the letters will fit in the word search
            // Also check the letters already in there match
            foreach (char c in word)
            {
                // Bounds are tested before Charmap is read, so an off-grid cell fails the fit
                // instead of throwing.
                if (x < 0 || y < 0 || x >= Width || y >= Height)
                {
                    success = false;
                    break;
                }

                // A cell already holding the same letter is accepted, so words can cross; e.g. CAT
                // and TOP can share one T.
                if (Charmap[x, y] != (char)0 && Charmap[x, y] != c)
                {
                    // It failed :(
                    success = false;
                    break;
                }

                x += dx;
                y += dy;
            }

            if (success)
            {
                // Proceed to fill in the blanks...

                // Keep track of the word in here

                x = startx;
                // Back to the start cell for the writing pass.
                y = starty;
                foreach (char c in word)
                {
                    // Clearing the flag keeps random filling from overwriting this letter and
                    // marks it as a solution letter.
                    IsRandomLetter[x, y] = false;
                    Charmap[x, y] = c;
                    x += dx;
                    y += dy;
                }

                WordDefinitions.Add(new WordSearchWordDefinition(word, startx, starty, dx, dy));
            }

            return success;
        }

        /// <summary>
        /// Uses 25 pixels per cell, so a 10×8 grid gives a 250×200 bitmap, which is the caller's to
        /// dispose. showSolutionCircles matters only when showSolution is true.
        /// </summary>
        public System.Drawing.Bitmap GetBitmap(System.Drawing.Color gridColor, System.Drawing.Color textColor, bool showSolution, bool showSolutionCircles, System.Drawing.Color solutionCircleColor, System.Drawing.Color solutionTextColor, bool solutionTextIsBold)
        {
            int gridCellSize = 25;
            
            // Create Bitmap
            System.Drawing.Bitmap output = new System.Drawing.Bitmap(this.Width*gridCellSize, this.Height*gridCellSize);

            int xoffset = 0;
            int yoffset = 0;

            // Create a pen for drawing with
            System.Drawing.Pen p = new System.Drawing.Pen(gridColor, 1.0f);

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(output);
            
            // Draw a white filled rectangle which is the full size of the image we're creating...
            g.FillRectangle(Brushes.White, 0, 0, output.Width - 1, output.Height - 1);
            
            // Draw a border around the image
            g.DrawRectangle(p, 0, 0, output.Width - 1, output.Height - 1);

            // Strokes are drawn before the grid lines and letters so that those stay on top.
            if (showSolution)
            {
                if (showSolutionCircles)
                {
                    // Draw around cells
                    foreach (WordSearchWordDefinition w in WordDefinitions)
                    {
                        // Centre of the start cell; cell (2, 1) gives (62, 37).
                        int x1 = w.StartX * gridCellSize + (gridCellSize / 2);
                        int y1 = w.StartY * gridCellSize + (gridCellSize / 2);

                        // The end centre lies Length-1 cells along the step; a 4-letter word going
                        // right from (62, 37) ends at (137, 37).
                        int x2 = x1 + w.Dx * gridCellSize * (w.Value.Length - 1);
                        int y2 = y1 + w.Dy * gridCellSize * (w.Value.Length - 1);

                        Pen linePen = new Pen(solutionCircleColor, gridCellSize - 2);
                        linePen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        linePen.StartCap = System.Drawing.Drawing2D.LineCap.Round;

                        // Drawn over the coloured stroke 2 pixels narrower and inset one pixel at
                        // each end, it leaves only a rounded outline around the word.
                        Pen erasePen = new Pen(Color.White, gridCellSize - 4);
                        erasePen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        erasePen.StartCap = System.Drawing.Drawing2D.LineCap.Round;

                        g.DrawLine(linePen, x1, y1, x2, y2);
                        g.DrawLine(erasePen, x1 + w.Dx, y1 + w.Dy, x2 - w.Dx, y2 - w.Dy);
                        linePen.Dispose();
                        erasePen.Dispose();
                    }
                }
            }

            // Global grid lines
            for (int xi = xoffset; xi < xoffset + (gridCellSize * Width); xi += gridCellSize)
            {
                // The loop stops before the far edge; the border rectangle already drew that line.
                g.DrawLine(p, xi, yoffset, xi, (gridCellSize * Height));
            }

            for (int yi = yoffset; yi < yoffset + (gridCellSize * Height); yi += gridCellSize)
            {
                g.DrawLine(p, xoffset, yi, (gridCellSize * Width), yi);
            }

            Font f = new Font("Arial", 13, FontStyle.Regular);
            Font fw = new Font("Arial", 13, solutionTextIsBold ? FontStyle.Bold : FontStyle.Regular);
            SolidBrush textBrush = new SolidBrush(textColor);
            SolidBrush solutionTextBrush = new SolidBrush(solutionTextColor);
            for (int x = 0; x < Width; x++)
            {
                for (int y = 0; y < Height; y++)
                {
                    // The 3-pixel inset keeps each letter off its cell's top-left grid lines.
                    int xpos = xoffset + x * gridCellSize + 3;
                    int ypos = yoffset + y * gridCellSize + 3;

                    // Without the solution, every letter is plain; with it, letters FitWord placed
                    // get the solution font and colour.
                    if (IsRandomLetter[x, y] || !showSolution)
                        g.DrawString(Charmap[x,y].ToString().ToUpper(), f, textBrush, xpos, ypos);
                    else
                        g.DrawString(Charmap[x, y].ToString().ToUpper(), fw, solutionTextBrush, xpos, ypos);
                }
            }

            // Release the GDI objects made here; only the bitmap goes to the caller.
            textBrush.Dispose();
            solutionTextBrush.Dispose();
            f.Dispose();
            fw.Dispose();
            p.Dispose();
            g.Dispose();

            return output;
        }

    }

}
