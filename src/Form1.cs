/*
 * Edits unit entries of a game data file kept as text. The whole file sits in amainTxt and the
 * current unit's block is copied into bmainTxt; both lie outside the visible client area and serve
 * as working buffers. timer1_Tick reads the data file path from gamepath.txt beside the
 * executable, and openfile writes that path when it is missing or changed; the file is then loaded
 * and one unit is shown. showUnit finds a unit block by a search string, records its range in
 * unitStart and selectionlength, and fills the numeric boxes from the block's tags. doneBtn_Click
 * rewrites the matching lines in bmainTxt, puts the block back into amainTxt at the recorded range
 * and reloads it, so it depends on the range set by the most recent showUnit. saveBtn_Click writes
 * amainTxt back to the path in mainpath.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace unit_and_building_editor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The cost boxes' TextChanged handlers set these flags, and showUnit clears them after it
        /// blanks the boxes. doneBtn_Click writes a cost line only when its flag is set.
        /// </summary>
        private bool woodchk = false, foodchk = false, coinchk = false;
        /// <summary>
        /// Path of the data file, taken from the first line of gamepath.txt; it is null when that
        /// file is empty.
        /// </summary>
        string mainpath = "";
        /// <summary>
        /// Holds the command-line arguments. timer1_Tick turns element 0 into the path of
        /// gamepath.txt, and openfile reuses it, so openfile needs that tick to have run first.
        /// </summary>
        string[] firstpath = new string[2];
        /// <summary>
        /// Character count of the current unit block, including one line break after each line; the
        /// block itself spans selectionlength - 1 characters starting at unitStart.
        /// </summary>
        int selectionlength;
        /// <summary>
        /// Index in amainTxt of the first character of the line that holds the current unit's
        /// match.
        /// </summary>
        int unitStart;
        /// <summary>
        /// The previous and next buttons set this just before changing idTxt, so only their changes
        /// make idTxt_TextChanged load a unit.
        /// </summary>
        bool chkid = false;
        /// <summary>
        /// True while bwrateTxt already holds a decimal point, which makes its key filter reject a
        /// second one.
        /// </summary>
        bool dotchk = false;
        /// <summary>
        /// Drag state for moving the borderless form by its top strip; mouseOffset is added to the
        /// cursor's screen position to give the form's location.
        /// </summary>
        bool isMouseDown = false;
        Point mouseOffset;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In ID mode only digits and backspace get through, so searchBtn_Click builds its id
        /// pattern from a number; in Name mode every key passes.
        /// </summary>
        private void searchTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (radioID.Checked)
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the box on each mode switch keeps text typed for one mode from being searched
        /// in the other.
        /// </summary>
        private void radioID_CheckedChanged(object sender, EventArgs e)
        {
            searchTxt.Text = "";
        }

        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            searchTxt.Text = "";
        }

        /// <summary>
        /// Starts timer1 (200 ms interval) so the startup work in timer1_Tick runs from the message
        /// loop after Load returns, not inside it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this tick a one-time startup step.
            timer1.Enabled = false;
            //STARTING
            firstpath = System.Environment.GetCommandLineArgs();
            // Element 0 of the arguments is the program path. Stripping either of these two
            // executable names leaves its folder, so "D:\\Tools\\Unit & Building Editor.exe"
            // becomes "D:\\Tools\\gamepath.txt". Any other file name is left in place.
            firstpath[0] = firstpath[0].Replace("Unit & Building Editor.vshost.exe", "");
            firstpath[0] = firstpath[0].Replace("Unit & Building Editor.exe", "");
            firstpath[0] = firstpath[0] + "gamepath.txt";
            StreamReader sr;
            try
            {
                sr = new StreamReader(firstpath[0]);
                // ReadLine returns null for an empty file, and the next block treats that as no
                // path set.
                mainpath = sr.ReadLine();
                sr.Close();
                Bar.PerformStep();

            }
            catch
            {
                // Any failure opening or reading gamepath.txt ends the program here.
                MessageBox.Show("gamepath.txt not found.", "Error");
                this.Close();
                return;
            }
            try
            {
                // A null path means gamepath.txt exists but is empty, so the user is asked to pick
                // the game executable.
                if (mainpath != null)
                {
                    // The whole data file goes into the hidden amainTxt. Unit 620, the highest id
                    // the next button allows, is shown first.
                    amainTxt.Text = File.ReadAllText(mainpath);
                    showUnit("<Unit id ='620' name ='FishMoonBass'>");
                }
                else
                {
                    MessageBox.Show("Please give AOE 3 path first.", "AOE 3 Path Required");
                    openfile();
                }
            }
            catch
            {
                // This runs when the stored path cannot be read or when the first showUnit throws;
                // either way the form closes.
                MessageBox.Show("gamepath.txt corrupted.", "Error");
                this.Close();
            }
        }
        /// <summary>
        /// Asks for the game executable, derives the data file path from it, stores that path in
        /// gamepath.txt and loads the file. It retries by calling itself. On Cancel the user
        /// chooses between another try and closing; any other result without an age3.exe name
        /// reopens the dialog at once.
        /// </summary>
        private void openfile()
        {
            DialogResult result = open.ShowDialog();
            // Only the chosen file name is tested here. The dialog starts with FileName "age3",
            // which does not pass.
            if (open.FileName != null && open.FileName.Contains("age3.exe"))
            {
                StreamWriter sw = new StreamWriter(firstpath[0]);
                string exportpath = open.FileName;
                // Removing the executable name leaves its folder, so "D:\\Game\\age3.exe" yields
                // "D:\\Game\\data\\proto.XML".
                exportpath = exportpath.Replace("age3.exe", "");
                exportpath = exportpath + "data\\proto.XML";
                sw.WriteLine(exportpath);
                sw.Flush();
                sw.Close();
                StreamReader sr1;
                // The path is read back from gamepath.txt so mainpath holds exactly the stored
                // first line.
                sr1 = new StreamReader(firstpath[0]);
                mainpath = sr1.ReadLine();
                sr1.Close();
                amainTxt.Text = File.ReadAllText(mainpath);
                showUnit("<Unit id ='620' name ='FishMoonBass'>");
            }
            else
            {
                if (result == DialogResult.Cancel)
                {
                    DialogResult dr = MessageBox.Show("You have cancelled the changing path progress, Press 'Yes' to do again and 'No' to exit.", "Cancelled", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                        openfile();
                    else
                        if (dr == DialogResult.No)
                        Close();
                }
                else
                    openfile();
            }

        }
        /// <summary>
        /// Reads the number after "ID : " in idTxt, which showUnit writes, and steps up to at most
        /// 620. Setting chkid before changing idTxt is what makes idTxt_TextChanged load that unit.
        /// </summary>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            string IDx = idTxt.Text.Replace("ID : ", "");
            int ID = Convert.ToInt32(IDx);
            if (ID < 620)
            {
                ID += 1;
                chkid = true;
                idTxt.Text = "ID : " + ID;
            }
            else
            {
                MessageBox.Show("620 is the last ID", "AOE3");
            }
        }

        //RichTextBox.Find selects the match on Windows only; select it here on every host
        private void find(RichTextBox box, string what)
        {
            int index = box.Find(what);
            if (index != -1)
                box.Select(index, what.Length);
        }

        /// <summary>
        /// Loads the unit block holding the first match of the search text into bmainTxt and fills
        /// the edit boxes from it. Every box is first reset to "0" and disabled. A box is enabled
        /// again only if its tag is found, so fields the unit lacks stay locked at "0". The
        /// progress bar steps as parsing proceeds and is cleared at the end.
        /// </summary>
        private void showUnit(string what)
        {
            string[] alllines = amainTxt.Lines;
            //BLANKing TEXTBOXES
            hpTxt.Text = "0"; aAgeTxt.Text = "0"; builderLTxt.Text = "0"; buildLTxt.Text = "0";
            bwrateTxt.Text = "0"; pcTxt.Text = "0"; woodTxt.Text = "0"; foodTxt.Text = "0"; coinTxt.Text = "0";
            hpTxt.Enabled = false; aAgeTxt.Enabled = false;
            builderLTxt.Enabled = false; buildLTxt.Enabled = false;
            bwrateTxt.Enabled = false; pcTxt.Enabled = false;
            resourceGrp.Enabled = false;
            Bar.PerformStep();
            // The flags are cleared after the blanking because setting the cost boxes can raise
            // TextChanged, whose handlers set these flags. The parsing below can set them again
            // the same way.
            woodchk = false; foodchk = false; coinchk = false;

            // When the text is not found the selection is left alone, so SelectionStart keeps its
            // previous value.
            find(amainTxt, what);
            selectionlength = 0;

            // The block starts at the beginning of the line holding the match, not at the match
            // itself.
            int firstLine = amainTxt.GetLineFromCharIndex(amainTxt.SelectionStart);

            unitStart = amainTxt.GetFirstCharIndexFromLine(firstLine);
            // Adds each line's length plus one for its line break, up to and including the first
            // line whose trimmed text is "</Unit>". For lines of 26, 40 and 7 characters,
            // selectionlength is 27 + 41 + 8 = 76, and the selection below takes 75, dropping the
            // last line break. Without a closing tag the sum runs to the end of the file.
            for (int i = firstLine; i < alllines.Length; i++)
            {
                selectionlength = selectionlength + alllines[i].Length + 1;
                if (alllines[i].Trim() == "</Unit>")
                {
                    break;
                }
            }

            bmainTxt.Text = "";
            amainTxt.SelectionStart = unitStart;
            // doneBtn_Click later replaces this same range in amainTxt.
            amainTxt.SelectionLength = selectionlength - 1;
            bmainTxt.Text = amainTxt.SelectedText;
            Bar.PerformStep();
            // Each line is handled by the first tag it contains in this chain, with the unit's
            // opening tag tested first.
            for (int i = 0; i < bmainTxt.Lines.Length; i++)
            {
                string line = bmainTxt.Lines[i];
                if (line.Contains("Unit id ='"))
                {
                    // Splitting "<Unit id ='620' name ='FishMoonBass'>" on '=' gives "<Unit id ",
                    // "'620' name " and "'FishMoonBass'>". Stripping "' name ", the quotes and ">"
                    // leaves "620" and "FishMoonBass".
                    string[] parts = line.Split('=');
                    parts[1] = parts[1].Replace("' name ", "");
                    parts[1] = parts[1].Replace("'", "");
                    idTxt.Text ="ID : "+ parts[1];
                    parts[2] = parts[2].Replace("'", "");
                    parts[2] = parts[2].Replace(">", "");
                    nameTxt.Text = parts[2];
                    Bar.PerformStep();
                }
                else
                    if (line.Contains("<MaxHitpoints>"))
                {
                    hpTxt.Enabled = true;
                    // Splitting "<MaxHitpoints>250.5000</MaxHitpoints>" on '/' and removing the
                    // opening tag and "<" leaves "250.5000". Only the part before '.' is shown,
                    // here "250".
                    string[] parts = line.Split('/');
                    parts[0] = parts[0].Replace("<MaxHitpoints>", "");
                    parts[0] = parts[0].Replace("<", "");
                    string[] numberParts = parts[0].Split('.');
                    hpTxt.Text = numberParts[0].Trim();
                    Bar.PerformStep();
                }
                    else
                        if (line.Contains("<AllowedAge>"))
                    {
                        aAgeTxt.Enabled = true;
                        // Unlike hitpoints and costs, this value keeps any decimal part from the
                        // file.
                        string[] parts = line.Split('/');
                        parts[0] = parts[0].Replace("<AllowedAge>", "");
                        parts[0] = parts[0].Replace("<", "");
                        aAgeTxt.Text = parts[0].Trim();
                        Bar.PerformStep();
                    }
                        else
                            if (line.Contains("<PopulationCount>"))
                        {
                            pcTxt.Enabled = true;
                            string[] parts = line.Split('/');
                            parts[0] = parts[0].Replace("<PopulationCount>", "");
                            parts[0] = parts[0].Replace("<", "");
                            pcTxt.Text = parts[0].Trim();
                            Bar.PerformStep();
                        }
                            else
                                if (line.Contains("<BuildLimit>"))
                            {
                                buildLTxt.Enabled = true;
                                string[] parts = line.Split('/');
                                parts[0] = parts[0].Replace("<BuildLimit>", "");
                                parts[0] = parts[0].Replace("<", "");
                                buildLTxt.Text = parts[0].Trim();
                                Bar.PerformStep();
                            }
                                else
                                    if (line.Contains("<BuilderLimit>"))
                                {
                                    builderLTxt.Enabled = true;
                                    string[] parts = line.Split('/');
                                    parts[0] = parts[0].Replace("<BuilderLimit>", "");
                                    parts[0] = parts[0].Replace("<", "");
                                    builderLTxt.Text = parts[0].Trim();
                                    Bar.PerformStep();
                                }
                                    else
                                        if (line.Contains("<BuildingWorkRate>"))
                                    {
                                        bwrateTxt.Enabled = true;
                                        // The decimal part is kept here, matching bwrateTxt's key
                                        // filter, which allows one '.'.
                                        string[] parts = line.Split('/');
                                        parts[0] = parts[0].Replace("<BuildingWorkRate>", "");
                                        parts[0] = parts[0].Replace("<", "");
                                        bwrateTxt.Text = parts[0].Trim();
                                        Bar.PerformStep();
                                    }
                                        else
                                            if (line.Contains("<Cost resourcetype ='Wood'>"))
                                        {
                                            // Any cost tag enables the whole resource group.
                                            // Resources the unit lacks then show "0" but can be
                                            // edited, and editing one makes doneBtn_Click add a
                                            // new Cost line for it.
                                            resourceGrp.Enabled = true;
                                            string[] parts = line.Split('/');
                                            parts[0] = parts[0].Replace("<Cost resourcetype ='Wood'>", "");
                                            parts[0] = parts[0].Replace("<", "");
                                            string[] numberParts = parts[0].Split('.');
                                            woodTxt.Text = numberParts[0].Trim();
                                            Bar.PerformStep();
                                        }
                                            else
                                                if (line.Contains("<Cost resourcetype ='Food'>"))
                                            {
                                                resourceGrp.Enabled = true;
                                                string[] parts = line.Split('/');
                                                parts[0] = parts[0].Replace("<Cost resourcetype ='Food'>", "");
                                                parts[0] = parts[0].Replace("<", "");
                                                string[] numberParts = parts[0].Split('.');
                                                foodTxt.Text = numberParts[0].Trim();
                                                Bar.PerformStep();
                                            }
                                                else
                                                    if (line.Contains("<Cost resourcetype ='Gold'>"))
                                                {
                                                    resourceGrp.Enabled = true;
                                                    string[] parts = line.Split('/');
                                                    parts[0] = parts[0].Replace("<Cost resourcetype ='Gold'>", "");
                                                    parts[0] = parts[0].Replace("<", "");
                                                    string[] numberParts = parts[0].Split('.');
                                                    coinTxt.Text = numberParts[0].Trim();
                                                    Bar.PerformStep();
                                                }
            }
            Bar.PerformStep();
            // Blocks the UI thread for 200 ms before the bar is cleared.
            Thread.Sleep(200);
            Bar.Value = 0;
            // The box assignments above enabled this button through their TextChanged handlers, so
            // it is disabled again until the user edits something.
            doneBtn.Enabled = false;
        }

        private void idTxt_TextChanged(object sender, EventArgs e)
        {
            // Reacts only to changes made by the previous and next buttons; chkid is cleared only
            // after showUnit returns.
            if (chkid)
            {
                string IDx = idTxt.Text.Replace("ID : ", "");
                int ID = Convert.ToInt32(IDx);
                // Keeping the closing quote in the pattern stops id 5 from matching the tag of id
                // 50.
                IDx = "<Unit id ='" + ID + "'";
                showUnit(IDx);
                chkid = false;
            }
        }

        /// <summary>
        /// Mirrors nextBtn_Click, with 0 as the lowest id.
        /// </summary>
        private void prevBtn_Click(object sender, EventArgs e)
        {
            string IDx = idTxt.Text.Replace("ID : ", "");
            int ID = Convert.ToInt32(IDx);
            if (ID > 0)
            {
                ID -= 1;
                chkid = true;
                idTxt.Text = "ID : " + ID;
            }
            else
            {
                MessageBox.Show("0 is the first ID", "AOE3");
            }
        }

        /// <summary>
        /// The id pattern includes the closing quote, so searching 6 does not match 61. A name
        /// search matches name ='...' anywhere in the file, and showUnit takes the block from the
        /// line of that first match.
        /// </summary>
        private void searchBtn_Click(object sender, EventArgs e)
        {
            string search;
            if (radioID.Checked)
                search = "Unit id ='" + searchTxt.Text + "'";
            else
                search = "name ='" + searchTxt.Text + "'";
            // RichTextBox.Find returns -1 when the text is absent, so showUnit runs only for a
            // match.
            if (amainTxt.Find(search) != -1)
            {
                MessageBox.Show(search + " Found. Wait for a while.");
                showUnit(search);
            }
            else
            {
                MessageBox.Show(search + " Not Found");
            }
        }

        private void hpTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
        }

        /// <summary>
        /// Applies the edit boxes to bmainTxt one line at a time, then writes the block back into
        /// amainTxt and reloads it.
        /// </summary>
        private void doneBtn_Click(object sender, EventArgs e)
        {
            // Each single '|' evaluates every test, and one empty box blocks the whole update.
            if (hpTxt.Text.Trim().Length == 0 | aAgeTxt.Text.Trim().Length == 0 | pcTxt.Text.Trim().Length == 0 | builderLTxt.Text.Trim().Length == 0 | buildLTxt.Text.Trim().Length == 0 | bwrateTxt.Text.Trim().Length == 0 | woodTxt.Text.Trim().Length == 0 | foodTxt.Text.Trim().Length == 0 | coinTxt.Text.Trim().Length == 0)
            {
                MessageBox.Show("No one field can empty");
            }
            else
            {
                // The whole line holding each present tag is replaced by a rebuilt line indented
                // with two tabs, whatever its old indentation.
                if (bmainTxt.Text.Contains("<MaxHitpoints>"))
                {
                    find(bmainTxt, "<MaxHitpoints>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    // Hitpoints are written with four decimals, so 250 becomes "250.0000"; the
                    // decimal separator follows the current culture.
                    int value = Convert.ToInt32(hpTxt.Text);
                    bmainTxt.SelectedText = "\t\t<MaxHitpoints>" + value.ToString("0.0000") + "</MaxHitpoints>";
                }
                // Initial hitpoints take the same value as the maximum; no separate box holds
                // them.
                if (bmainTxt.Text.Contains("<InitialHitpoints>"))
                {
                    find(bmainTxt, "<InitialHitpoints>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    int value = Convert.ToInt32(hpTxt.Text);
                    bmainTxt.SelectedText = "\t\t<InitialHitpoints>" + value.ToString("0.0000") + "</InitialHitpoints>";
                }
                if (bmainTxt.Text.Contains("<AllowedAge>"))
                {
                    find(bmainTxt, "<AllowedAge>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    bmainTxt.SelectedText = "\t\t<AllowedAge>" + aAgeTxt.Text + "</AllowedAge>";
                }
                if (bmainTxt.Text.Contains("<PopulationCount>"))
                {
                    find(bmainTxt, "<PopulationCount>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    bmainTxt.SelectedText = "\t\t<PopulationCount>" + pcTxt.Text + "</PopulationCount>";
                }
                if (bmainTxt.Text.Contains("<BuildLimit>"))
                {
                    find(bmainTxt, "<BuildLimit>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    bmainTxt.SelectedText = "\t\t<BuildLimit>" + buildLTxt.Text + "</BuildLimit>";
                }
                if (bmainTxt.Text.Contains("<BuilderLimit>"))
                {
                    find(bmainTxt, "<BuilderLimit>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    bmainTxt.SelectedText = "\t\t<BuilderLimit>" + builderLTxt.Text + "</BuilderLimit>";
                }
                if (bmainTxt.Text.Contains("<BuildingWorkRate>"))
                {
                    find(bmainTxt, "<BuildingWorkRate>");
                    int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                    int position = bmainTxt.GetFirstCharIndexFromLine(line);
                    bmainTxt.SelectionStart = position;
                    int length = bmainTxt.Lines[line].Length;
                    bmainTxt.SelectionLength = length;
                    bmainTxt.SelectedText = "\t\t<BuildingWorkRate>" + bwrateTxt.Text + "</BuildingWorkRate>";
                }
                // Costs are written only for boxes changed since the last showUnit.
                if (woodchk)
                {
                    if (bmainTxt.Find("<Cost resourcetype ='Wood'>") != -1)
                    {
                        find(bmainTxt, "<Cost resourcetype ='Wood'>");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(woodTxt.Text);
                        bmainTxt.SelectedText = "\t\t<Cost resourcetype ='Wood'>" + value.ToString("0.0000") + "</Cost>";
                    }
                    else
                    {
                        // With no Wood line, the first Cost line is replaced by itself plus a new
                        // Wood line, which inserts the cost after it. A Cost line is normally
                        // present, because the resource group is enabled only when one exists.
                        find(bmainTxt, "<Cost resourcetype ='");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        string costLine = bmainTxt.Lines[line];
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(woodTxt.Text);
                        bmainTxt.SelectedText = costLine + "\n\t\t<Cost resourcetype ='Wood'>" + value.ToString("0.0000") + "</Cost>";
                    }
                }
                if (foodchk)
                {
                    if (bmainTxt.Find("<Cost resourcetype ='Food'>") != -1)
                    {
                        find(bmainTxt, "<Cost resourcetype ='Food'>");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(foodTxt.Text);
                        bmainTxt.SelectedText = "\t\t<Cost resourcetype ='Food'>" + value.ToString("0.0000") + "</Cost>";
                    }
                    else
                    {
                        // Same insertion as for Wood, anchored after the first Cost line.
                        find(bmainTxt, "<Cost resourcetype ='");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        string costLine = bmainTxt.Lines[line];
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(foodTxt.Text);
                        bmainTxt.SelectedText = costLine + "\n\t\t<Cost resourcetype ='Food'>" + value.ToString("0.0000") + "</Cost>";
                    }
                }
                if (coinchk)
                {
                    if (bmainTxt.Find("<Cost resourcetype ='Gold'>") != -1)
                    {
                        find(bmainTxt, "<Cost resourcetype ='Gold'>");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(coinTxt.Text);
                        bmainTxt.SelectedText = "\t\t<Cost resourcetype ='Gold'>" + value.ToString("0.0000") + "</Cost>";
                    }
                    else
                    {
                        // Same insertion as for Wood, written with the tag's 'Gold' resource type.
                        find(bmainTxt, "<Cost resourcetype ='");
                        int line = bmainTxt.GetLineFromCharIndex(bmainTxt.SelectionStart);
                        int position = bmainTxt.GetFirstCharIndexFromLine(line);
                        string costLine = bmainTxt.Lines[line];
                        bmainTxt.SelectionStart = position;
                        int length = bmainTxt.Lines[line].Length;
                        bmainTxt.SelectionLength = length;
                        int value = Convert.ToInt32(coinTxt.Text);
                        bmainTxt.SelectedText = costLine + "\n\t\t<Cost resourcetype ='Gold'>" + value.ToString("0.0000") + "</Cost>";
                    }
                }
                // Replaces the range recorded by the last showUnit; the edited block may now be
                // longer or shorter than that range.
                amainTxt.SelectionStart = unitStart;
                amainTxt.SelectionLength = selectionlength - 1;
                amainTxt.SelectedText = bmainTxt.Text;
                string IDx = idTxt.Text.Replace("ID : ", "");
                int ID = Convert.ToInt32(IDx);
                IDx = "<Unit id ='" + ID + "'";
                // Reloading rereads the written block and recomputes unitStart and selectionlength
                // for its new length.
                showUnit(IDx);
                doneBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Any change to this box, including changes made by showUnit, marks wood for writing in
        /// doneBtn_Click.
        /// </summary>
        private void woodTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
            woodchk = true;
        }

        /// <summary>
        /// Marks food for writing, the same way as wood.
        /// </summary>
        private void foodTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
            foodchk = true;
        }

        /// <summary>
        /// Marks the Gold cost line for writing, the same way as wood.
        /// </summary>
        private void coinTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
            coinchk = true;
        }

        /// <summary>
        /// Accepts only digits and backspace. The other integer boxes below use the same filter.
        /// </summary>
        private void hpTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        private void buildLTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {

                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Allows digits, backspace and a single '.', tracked through dotchk.
        /// </summary>
        private void bwrateTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar == '.')
                {
                    if (dotchk)
                        e.Handled = true;
                }
                else
                    if (!char.IsNumber(e.KeyChar))
                    {
                        e.Handled = true;
                    }

            }
        }

        private void pcTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }

            }
        }

        private void builderLTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }

            }
        }

        private void aAgeTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }

            }
        }

        private void woodTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        private void foodTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        private void coinTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Opens the About form modally.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Form a = new About();
            a.ShowDialog();
        }

        private void buildLTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
        }

        private void pcTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
        }

        private void builderLTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
        }

        private void aAgeTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
        }

        /// <summary>
        /// Recomputing dotchk from the whole text means that deleting the point lets a new one be
        /// typed.
        /// </summary>
        private void bwrateTxt_TextChanged(object sender, EventArgs e)
        {
            doneBtn.Enabled = true;
            if (bwrateTxt.Text.Contains("."))
                dotchk = true;
            else
                dotchk = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Bar.PerformStep();
        }

        /// <summary>
        /// Dragging the title strip moves the borderless form. The offset combines the negated
        /// click position within the strip with the system frame and caption sizes and fixed
        /// corrections.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
            if (e.Button == MouseButtons.Left)
            {
                int xOffset;

                int yOffset;


                xOffset = -e.X - SystemInformation.FrameBorderSize.Width + 3;

                yOffset = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 30;

                mouseOffset = new Point(xOffset, yOffset);

                isMouseDown = true;

            }
        }

        /// <summary>
        /// While the left button is held, the form's location follows the cursor's screen position
        /// plus the stored offset.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;

                mousePos.Offset(mouseOffset.X, mouseOffset.Y);

                Location = mousePos;

            }
        }

        /// <summary>
        /// Any button release restores the cursor, but only the left button ends the drag.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (e.Button == MouseButtons.Left)
            {

                isMouseDown = false;

            }
        }

        /// <summary>
        /// Close button for the borderless form, which has no control box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Minimize button for the borderless form.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies all of amainTxt as plain text into textBox1 through the system clipboard,
        /// replacing whatever the clipboard held, then writes it to mainpath.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
            amainTxt.SelectAll();
            amainTxt.Copy();
            Bar.PerformStep();
            textBox1.Paste();
            amainTxt.DeselectAll();
            try
            {
                using (StreamWriter sw = new StreamWriter(mainpath))
                {
                    // StreamWriter overwrites the file, and WriteLine adds a trailing line break.
                    sw.WriteLine(textBox1.Text);
                    Bar.PerformStep();
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                Bar.Value = 0;
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            Bar.PerformStep();
            Thread.Sleep(200);
            Bar.Value = 0;
            MessageBox.Show("File Saved.", "AOE3");
        }

        /// <summary>
        /// Runs the same selection flow as startup. On success it rewrites gamepath.txt and reloads
        /// the data file, which replaces any unsaved edits in amainTxt.
        /// </summary>
        private void changeAOE3PathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openfile();
        }
    }
}
