using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WordSearchMaker
{
    public partial class MainForm : Form
    {
        // The puzzle last made by Create; null until then.
        public WordSearchDefinition wordSearch;

        public MainForm()
        {
            InitializeComponent();
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            string[] words = textBoxWords.Lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
            wordSearch = new WordSearchDefinition((int)numericUpDownWidth.Value, (int)numericUpDownHeight.Value, words);
            wordSearch.Create(AllDirections());
            ShowWordSearch();
        }

        // All eight directions: every pair but (none, none).
        public static List<Direction> AllDirections()
        {
            List<Direction> directions = new List<Direction>();
            foreach (DirectionHorizontal h in Enum.GetValues(typeof(DirectionHorizontal)))
                foreach (DirectionVertical v in Enum.GetValues(typeof(DirectionVertical)))
                    if (h != DirectionHorizontal.none || v != DirectionVertical.none)
                        directions.Add(new Direction(h, v));
            return directions;
        }

        private void checkBoxShowSolution_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the same puzzle; nothing to draw before the first Create.
            if (wordSearch != null)
                ShowWordSearch();
        }

        private void ShowWordSearch()
        {
            // The bitmap shown before is released once the new one replaces it.
            Image old = pictureBoxWordSearch.Image;
            pictureBoxWordSearch.Image = wordSearch.GetBitmap(Color.Black, Color.Black, checkBoxShowSolution.Checked, true, Color.Red, Color.Blue, true);
            if (old != null)
                old.Dispose();
        }
    }
}
