using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using unit_and_building_editor;

namespace UnitAndBuildingEditor.Tests
{
    // Runs Form1 as the program does, on a copy of the stand-in game folder, and answers the dialogs it shows.
    sealed class Editor : IDisposable
    {
        // Form1 looks for gamepath.txt beside the program it runs in: under dotnet test, the test host.
        public static readonly string GamePathFile = Environment.GetCommandLineArgs()[0] + "gamepath.txt";
        public readonly string Game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
        public readonly List<string> Messages = new List<string>();
        public Form1 Form;
        readonly Queue<string> answers = new Queue<string>();
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        // gamePath: the text of gamepath.txt, or null for none
        public Editor(string gamePath)
        {
            string stand_in = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "game");
            foreach (string file in Directory.GetFiles(stand_in, "*", SearchOption.AllDirectories))
            {
                string copy = Game + file.Substring(stand_in.Length + 1);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.Delete(GamePathFile);
            if (gamePath != null)
                File.WriteAllText(GamePathFile, gamePath.Replace("{game}", Game));
            answerer.Tick += Answer;
            answerer.Start();
        }

        // the proto.XML path as the program writes it into gamepath.txt
        public string Proto { get { return Game + "data\\proto.XML"; } }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        // Shows the form and waits until its start has shown a unit or closed it.
        public void Start(params string[] answers)
        {
            Form = new Form1();
            Do(Form.Show, answers);
            WaitFor(() => Form.IsDisposed || Text("idTxt") != "ID : ");
        }

        // Runs what the user does, answering the dialogs it opens in turn: a button's text, or a file to open.
        public void Do(Action act, params string[] answers)
        {
            foreach (string answer in answers)
                this.answers.Enqueue(answer);
            act();
            WaitFor(() => this.answers.Count == 0);
            if (this.answers.Count > 0)
                throw new TimeoutException("No dialog asked for: " + string.Join(", ", this.answers));
        }

        public void Click(string button, params string[] answers)
        {
            Do(Get<Button>(button).PerformClick, answers);
        }

        // Runs the form's messages until done, for ten seconds at most.
        public void WaitFor(Func<bool> done)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!done() && waited.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Answer(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is Form1));
            if (dialog == null || answers.Count == 0)
                return;
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
            string answer = answers.Dequeue();
            if (answer.Contains("/"))
            {
                // Mono's open dialog opens a typed path only when the folder it shows exists: go to the file's folder first
                foreach (string typed in new[] { Path.GetDirectoryName(answer), answer })
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = typed;
                    Press(dialog, "Open");
                }
            }
            else
                Press(dialog, answer);
        }

        static void Press(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        public void Dispose()
        {
            answerer.Dispose();
            if (Form != null)
                Form.Dispose();
            File.Delete(GamePathFile);
            Directory.Delete(Game, true);
        }
    }
}
