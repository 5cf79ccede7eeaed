/*
 * UI tests that drive the forms by looking up their controls by name and clicking them as a user
 * would. The start-up test calls Program.Main by reflection, and a timer cancels the license
 * dialog from inside its modal loop. The LicenseForm test checks that an invalid key leaves the
 * dialog open. The MainForm test checks how Create reads the word list, the size of the picture
 * and its solution colours, and that toggling the check box redraws the same puzzle and disposes
 * the old image.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WordSearchMaker.Tests
{
    // Needs a display (Xvfb). Every form test stays in this one class, so none runs in parallel.
    public class FormTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // Searching with true also looks inside nested containers, and Single fails the test
            // if the name matches no control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StartWithoutAStoredKeyAsksForOneAndCancelEndsTheProgram()
        {
            // ShowDialog blocks Main, so this WinForms timer ticks on the UI thread inside the
            // dialog's message loop.
            LicenseForm shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Stopping first keeps the handler to a single run.
                timer.Stop();
                Form open = Application.OpenForms[0];
                shown = open as LicenseForm;
                // If a stored valid key exists, MainForm opens instead; it is closed so Main
                // returns, and the null shown then fails the test.
                if (shown != null)
                    Find<Button>(shown, "buttonCancel").PerformClick();
                else
                    open.Close();
            };
            timer.Start();

            // Program and its Main are not public, so they are reached through reflection on the
            // application's assembly.
            typeof(LicenseForm).Assembly.GetType("WordSearchMaker.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.NotNull(shown);
            // Cancel makes ShowDialog return something other than OK, so Main returns before
            // MainForm is created.
            Assert.Equal(DialogResult.Cancel, shown.DialogResult);
        }

        // The empty key is shorter than 13 characters; the other has a wrong last 10.
        [Theory]
        [InlineData("")]
        [InlineData("ABCDEFGHIJKLM0123456789")]
        public void OkWithAnInvalidKeyShowsTheRedMessageAndStaysOpen(string key)
        {
            using (var form = new LicenseForm())
            {
                // Show is non-modal, so the test keeps running against the open form.
                form.Show();
                Find<TextBox>(form, "textBoxLicenseKey").Text = key;
                Find<Button>(form, "buttonOk").PerformClick();

                Label message = Find<Label>(form, "labelInvalidLicense");
                Assert.Equal("The license key you entered was invalid.", message.Text);
                Assert.Equal(Color.Red, message.ForeColor);
                Assert.True(form.Visible);
                // DialogResult None means a modal ShowDialog would not have ended on this click.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void CreateShowsThePuzzleAndShowSolutionColoursItsWords()
        {
            using (var form = new MainForm())
            {
                form.Show();
                PictureBox picture = Find<PictureBox>(form, "pictureBoxWordSearch");
                CheckBox showSolution = Find<CheckBox>(form, "checkBoxShowSolution");

                showSolution.Checked = true;
                // Before any Create, the handler's null check skips drawing.
                Assert.Null(picture.Image);

                // Lines are trimmed and blank ones dropped, and their case is kept, giving CAT,
                // dog and BIRD.
                Find<TextBox>(form, "textBoxWords").Text = "CAT\r\n  dog \r\n\r\nBIRD";
                Find<NumericUpDown>(form, "numericUpDownWidth").Value = 8;
                Find<NumericUpDown>(form, "numericUpDownHeight").Value = 6;
                Find<Button>(form, "buttonCreate").PerformClick();
                WordSearchDefinition puzzle = form.wordSearch;

                Assert.Equal(new[] { "CAT", "dog", "BIRD" }, puzzle.Words);
                // 8 by 6 cells at 25 pixels each gives 200 by 150.
                Assert.Equal(new Size(200, 150), picture.Image.Size);
                Assert.True(PuzzleTests.HasColour(picture.Image, Color.Red) && PuzzleTests.HasColour(picture.Image, Color.Blue));

                Image shown = picture.Image;
                showSolution.Checked = false;
                Assert.Same(puzzle, form.wordSearch);
                // ShowWordSearch disposed the previous bitmap, and reading Width from a disposed
                // Image throws ArgumentException.
                Assert.Throws<System.ArgumentException>(() => shown.Width);
                Assert.False(PuzzleTests.HasColour(picture.Image, Color.Red) || PuzzleTests.HasColour(picture.Image, Color.Blue));
            }
        }
    }
}
