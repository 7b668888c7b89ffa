using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RandomPass.Tests {
    public class MainFormTests : IDisposable {
        const string Defaults = "False,False,False,True,False,False,40,32,True,True,False,3,2,1,False,False,False,False";
        static readonly string ConfigFolder = Path.Combine(Path.GetTempPath(), "RandomPass.Tests-" + Guid.NewGuid().ToString("N"));
        static readonly string SettingsFile = Path.Combine(ConfigFolder, "Melberex-RandomPass-Settings.xml");
        readonly MainForm mf;

        static MainFormTests() {
            // Keeps the tests away from the real settings file, and puts the Explorer stand-in first on PATH.
            Directory.CreateDirectory(ConfigFolder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) { root = Path.GetDirectoryName(root); }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public MainFormTests() {
            File.Delete(SettingsFile);
            mf = NewForm();
        }

        public void Dispose() { mf.Dispose(); }

        static MainForm NewForm() {
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs the action while a timer answers each message box it opens, Yes/No questions with
        /// the given answer and the rest with OK, and returns the titles of the boxes in order.
        /// </summary>
        static List<string> Answer(Action action, string answer = "Yes") {
            var titles = new List<string>();
            Form last = null;
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainForm) && f != last && f.Visible);
                if (box == null) { return; }
                last = box;
                titles.Add(box.Text);
                var buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons.First(b => b.Text.Replace("&", "") == "OK")).PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }

        void Click(string button) { ((Button)mf.Controls[button]).PerformClick(); }

        [Fact]
        public void Generate_GivesAPasswordWithinMinimumAndMaximum() {
            Assert.Equal(new[] { "Password Generated" }, Answer(() => Click("btnGenerate")));
            Assert.InRange(mf.tbPassword.Text.Length, 32, 40);
            Assert.Equal($"{mf.tbPassword.Text.Length}", mf.tbLength.Text);
        }
    }
}
