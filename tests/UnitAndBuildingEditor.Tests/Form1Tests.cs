/*
 * Exercises Form1 end to end through Editor. Each test copies the game folder, writes or omits
 * gamepath.txt, starts the form and drives its buttons, boxes and context menu, while Editor
 * answers the dialogs in the order given. Assertions read control texts, the dialog texts Editor
 * records, which boxes are enabled, and the saved proto.XML. Parallel runs are turned off for the
 * assembly because every Editor shares the one gamepath.txt beside the test host and pumps the
 * Windows Forms message loop on the test thread. Key presses and mouse events are raised by
 * calling Control's protected handlers through reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitAndBuildingEditor.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsUnit620OfTheGamePathsFile()
        {
            // {game} becomes the copied folder, so gamepath.txt points at its data\proto.XML, with
            // the backslash the program itself writes.
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                // No answers are queued, so any dialog at start would leave the form waiting and
                // fail the assertions below.
                editor.Start();
                // 620 is the ID the form starts on, and PreviousAndNextStepTheIdWithinItsEnds
                // shows it is also the last ID.
                Assert.Equal("ID : 620", editor.Text("idTxt"));
                Assert.Equal("FishMoonBass", editor.Text("nameTxt"));
            }
        }

        [Fact]
        public void StartClosesWithoutAReadableGamePath()
        {
            // With no gamepath.txt at all, the form shows one message, which is answered with OK,
            // and then disposes itself.
            using (Editor editor = new Editor(null))
            {
                editor.Start("OK");
                Assert.Equal(new[] { "gamepath.txt not found." }, editor.Messages);
                Assert.True(editor.Form.IsDisposed);
            }
            // A path to a file that isn't in the copied folder is reported as corrupted rather
            // than not found.
            using (Editor editor = new Editor("{game}data\\missing.XML"))
            {
                editor.Start("OK");
                Assert.Equal(new[] { "gamepath.txt corrupted." }, editor.Messages);
                Assert.True(editor.Form.IsDisposed);
            }
        }

        [Fact]
        public void FirstRunAsksForAge3UntilItIsPicked()
        {
            // An empty gamepath.txt makes the form ask for the game's executable instead of
            // loading units.
            using (Editor editor = new Editor(""))
            {
                // other.exe is created so the open dialog can be given a real file that isn't
                // age3.exe.
                File.WriteAllText(editor.Game + "other.exe", "");
                // Answers in turn: OK to the request, Cancel in the open dialog, Yes to the
                // cancellation message, then other.exe, which brings the open dialog back, then
                // age3.exe.
                editor.Start("OK", "Cancel", "Yes", editor.Game + "other.exe", editor.Game + "age3.exe");
                Assert.Equal("Please give AOE 3 path first.", editor.Messages[0]);
                Assert.StartsWith("You have cancelled", editor.Messages[2]);
                // After age3.exe is picked, gamepath.txt holds the data\proto.XML path beside it,
                // in the form that Editor.Proto builds.
                Assert.Equal(editor.Proto, File.ReadAllText(Editor.GamePathFile).Trim());
                Assert.Equal("FishMoonBass", editor.Text("nameTxt"));
            }
        }

        [Fact]
        public void ChangingThePathAndCancellingWithNoCloses()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                // Item 0 of the context menu changes the game path; cancelling its open dialog and
                // answering No to the message that follows closes the form.
                editor.Do(editor.Form.ContextMenuStrip.Items[0].PerformClick, "Cancel", "No");
                Assert.True(editor.Form.IsDisposed);
            }
        }

        [Fact]
        public void PreviousAndNextStepTheIdWithinItsEnds()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                // At ID 620, Next shows a last-ID message, answered with OK, so the Prev that
                // follows lands on 619.
                editor.Click("nextBtn", "OK");
                editor.Click("prevBtn");
                Assert.Equal("ID : 619", editor.Text("idTxt"));
                Assert.Equal("Outpost", editor.Text("nameTxt"));
                editor.Click("nextBtn");
                Assert.Equal("FishMoonBass", editor.Text("nameTxt"));
                // Searching for ID 0 and then pressing Prev shows the first-ID message, so IDs in
                // this proto.XML run from 0 to 620.
                editor.Get<TextBox>("searchTxt").Text = "0";
                editor.Click("searchBtn", "OK");
                editor.Click("prevBtn", "OK");
                Assert.Equal(new[] { "620 is the last ID", "Unit id ='0' Found. Wait for a while.", "0 is the first ID" }, editor.Messages);
                Assert.Equal("Explorer", editor.Text("nameTxt"));
            }
        }

        [Fact]
        public void SearchByIdOrNameShowsTheUnitFound()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                // While the ID radio is on, searchTxt holds an ID, and a found unit brings up a
                // message that is answered with OK.
                editor.Get<TextBox>("searchTxt").Text = "617";
                editor.Click("searchBtn", "OK");
                Assert.Equal("Musketeer", editor.Text("nameTxt"));
                // Switching to search by name clears searchTxt.
                editor.Get<RadioButton>("radioName").Checked = true;
                Assert.Equal("", editor.Text("searchTxt"));
                editor.Get<TextBox>("searchTxt").Text = "House";
                editor.Click("searchBtn", "OK");
                Assert.Equal("ID : 618", editor.Text("idTxt"));
                // An unknown name brings up a Not Found message and leaves House on screen.
                editor.Get<TextBox>("searchTxt").Text = "Nobody";
                editor.Click("searchBtn", "OK");
                Assert.Equal(new[] { "Unit id ='617' Found. Wait for a while.", "name ='House' Found. Wait for a while.", "name ='Nobody' Not Found" }, editor.Messages);
                Assert.Equal("House", editor.Text("nameTxt"));
            }
        }

        [Fact]
        public void AUnitsValuesAreShownAndTheOnesItLacksAreZeroAndDisabled()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                editor.Get<RadioButton>("radioName").Checked = true;
                editor.Get<TextBox>("searchTxt").Text = "House";
                editor.Click("searchBtn", "OK");
                // House's values; the boxes for values it lacks read 0.
                Assert.Equal(new[] { "1250", "0", "25", "0", "0", "100", "0", "0" }, new[] { "hpTxt", "aAgeTxt", "buildLTxt", "builderLTxt", "pcTxt", "woodTxt", "foodTxt", "coinTxt" }.Select(editor.Text));
                // House has a build limit of 25 but no builder limit or population count, so only
                // the first of these boxes stays enabled.
                Assert.True(editor.Get<TextBox>("buildLTxt").Enabled);
                Assert.False(editor.Get<TextBox>("builderLTxt").Enabled);
                Assert.False(editor.Get<TextBox>("pcTxt").Enabled);
                // The cost group is enabled for House, which costs 100 wood, and disabled for unit
                // 620, two Next presses further on.
                Assert.True(editor.Get<GroupBox>("resourceGrp").Enabled);
                Assert.Equal("0", editor.Text("bwrateTxt"));
                editor.Click("nextBtn");
                // The building work rate is shown with four decimals, as 2.0000, while the
                // whole-number fields show none.
                Assert.Equal(new[] { "1", "800", "2.0000", "150", "50" }, new[] { "aAgeTxt", "hpTxt", "bwrateTxt", "woodTxt", "coinTxt" }.Select(editor.Text));
                editor.Click("nextBtn");
                Assert.False(editor.Get<GroupBox>("resourceGrp").Enabled);
            }
        }

        [Fact]
        public void DoneWritesTheValuesIntoTheUnitAndSaveWritesTheFile()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                editor.Get<TextBox>("searchTxt").Text = "616";
                editor.Click("searchBtn", "OK");
                editor.Get<TextBox>("hpTxt").Text = "175";
                editor.Get<TextBox>("woodTxt").Text = "40";
                // Done stores the edited boxes into the unit on screen and stays on it; Save then
                // writes proto.XML and reports this with a message.
                editor.Click("doneBtn");
                Assert.Equal("Settler", editor.Text("nameTxt"));
                Assert.Equal("175", editor.Text("hpTxt"));
                Assert.Equal("40", editor.Text("woodTxt"));
                editor.Click("saveBtn", "OK");
                Assert.Equal("File Saved.", editor.Messages[1]);
                string saved = File.ReadAllText(editor.Game + "data/proto.XML").Replace("\r", "");
                // Saved numbers get four decimals, and one hit-point edit sets both
                // InitialHitpoints and MaxHitpoints.
                Assert.Contains("<Unit id ='616' name ='Settler'>\n\t\t<AllowedAge>0</AllowedAge>\n\t\t<InitialHitpoints>175.0000</InitialHitpoints>\n\t\t<MaxHitpoints>175.0000</MaxHitpoints>\n", saved);
                Assert.Contains("<Cost resourcetype ='Food'>100.0000</Cost>\n\t\t<Cost resourcetype ='Wood'>40.0000</Cost>\n\t</Unit>", saved);
                Assert.Contains("<MaxHitpoints>160.0000</MaxHitpoints>", saved);
                // Splitting on 175.0000 gives 3 parts, so it occurs exactly twice, both times in
                // Settler's two hit-point tags, while another unit keeps its 160.
                Assert.Equal(3, saved.Split(new[] { "175.0000" }, StringSplitOptions.None).Length);
            }
        }

        [Fact]
        public void DoneRefusesAnEmptyField()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                editor.Get<TextBox>("pcTxt").Text = "";
                // Done with an empty box shows a message, answered with OK, instead of storing the
                // values.
                editor.Click("doneBtn", "OK");
                // Prev moves to 619 to try the same refusal with its wood cost.
                editor.Click("prevBtn");
                editor.Get<TextBox>("woodTxt").Text = "";
                editor.Click("doneBtn", "OK");
                Assert.Equal(new[] { "No one field can empty", "No one field can empty" }, editor.Messages);
                // amainTxt shows unit 619's XML, where the refused Done left the population count
                // and the wood cost unchanged.
                Assert.Contains("<PopulationCount>0</PopulationCount>", editor.Text("amainTxt"));
                Assert.Contains("<Cost resourcetype ='Wood'>150.0000</Cost>", editor.Text("amainTxt"));
            }
        }

        [Fact]
        public void ValueBoxesTakeDigitsAndBuildingWorkRateOneDot()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                // Press returns true for a refused key: the value boxes take digits, so 'a' and
                // '.' are refused in hpTxt.
                Assert.Equal(new[] { false, true, true }, new[] { '5', 'a', '.' }.Select(key => Press(editor.Get<TextBox>("hpTxt"), key)));
                // searchTxt takes only digits while searching by ID, and it takes letters once
                // name search is on.
                Assert.Equal(new[] { false, true }, new[] { '5', 'a' }.Select(key => Press(editor.Get<TextBox>("searchTxt"), key)));
                editor.Get<RadioButton>("radioName").Checked = true;
                Assert.False(Press(editor.Get<TextBox>("searchTxt"), 'a'));
                // bwrateTxt takes one dot: a dot after 2 is accepted, and a second dot after 2.5
                // is refused.
                editor.Get<TextBox>("bwrateTxt").Text = "2";
                Assert.False(Press(editor.Get<TextBox>("bwrateTxt"), '.'));
                editor.Get<TextBox>("bwrateTxt").Text = "2.5";
                Assert.True(Press(editor.Get<TextBox>("bwrateTxt"), '.'));
            }
        }

        [Fact]
        public void AboutOpensTheAboutDialog()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                // button2 opens the About dialog; a form that isn't a message box is recorded by
                // its title, which is About.
                editor.Click("button2", "OK");
                Assert.Equal(new[] { "About" }, editor.Messages);
            }
        }

        [Fact]
        public void TheTitleStripDragsTheWindowAndItsButtonsMinimiseAndClose()
        {
            using (Editor editor = new Editor("{game}data\\proto.XML"))
            {
                editor.Start();
                Control strip = editor.Get<PictureBox>("pictureBox1");
                // The real pointer never moves. Grabbing the strip at x 105 instead of x 5 leaves
                // the form 100 pixels further left.
                Mouse(strip, "OnMouseDown", 5);
                Mouse(strip, "OnMouseMove", 5);
                Point grabbedAt5 = editor.Form.Location;
                Mouse(strip, "OnMouseDown", 105);
                Mouse(strip, "OnMouseMove", 105);
                Assert.Equal(grabbedAt5.X - 100, editor.Form.Location.X);
                // After mouse up, a move no longer drags the form, even after a fresh down and up
                // at x 5.
                Mouse(strip, "OnMouseUp", 105);
                Mouse(strip, "OnMouseDown", 5);
                Mouse(strip, "OnMouseUp", 5);
                Mouse(strip, "OnMouseMove", 5);
                Assert.Equal(grabbedAt5.X - 100, editor.Form.Location.X);
                editor.Click("button3");
                // Minimising goes through the message loop, so WaitFor pumps it until the state
                // changes.
                editor.WaitFor(() => editor.Form.WindowState == FormWindowState.Minimized);
                Assert.Equal(FormWindowState.Minimized, editor.Form.WindowState);
                // button1 closes the form, which disposes it.
                editor.Click("button1");
                Assert.True(editor.Form.IsDisposed);
            }
        }

        // true when the box refuses the key
        static bool Press(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so reflection raises KeyPress without a real key; a handler
            // that refuses the key sets Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        static void Mouse(Control control, string on, int x)
        {
            // Raises a left-button event at (x, 5) in the strip's own coordinates through the
            // protected handler named by on.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0) });
        }
    }
}
