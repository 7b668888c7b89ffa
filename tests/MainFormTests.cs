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

        static string State(MainForm f) {
            return string.Join(",", new object[] {
                f.cbAllowSpaces.Checked, f.cbAlwaysOnTop.Checked, f.cbBeginWithALetter.Checked, f.cbConfirmation.Checked,
                f.cbCopyToClipboard.Checked, f.cbFixedLength.Checked, f.nudMaxLength.Value, f.nudMinLength.Value,
                f.cbParabolic.Checked, f.rbParabolicFavorMax.Checked, f.rbParabolicFavorMin.Checked,
                f.nudPropLetters.Value, f.nudPropNumbers.Value, f.nudPropSymbols.Value, f.cbShowCharSettings.Checked,
                f.cbShowLength.Checked, f.cbShowLengthSettings.Checked, f.cbShowPassword.Checked });
        }

        /// <summary>Sets every setting away from its default; the length goes to 5..10.</summary>
        void ChangeEverySetting() {
            mf.cbAllowSpaces.Checked = true; mf.cbAlwaysOnTop.Checked = true; mf.cbBeginWithALetter.Checked = true;
            mf.cbConfirmation.Checked = false; mf.cbFixedLength.Checked = false;
            mf.nudMinLength.Value = 5; mf.nudMaxLength.Value = 10;
            mf.cbParabolic.Checked = false; mf.rbParabolicFavorMin.Checked = true;
            mf.nudPropLetters.Value = 7; mf.nudPropNumbers.Value = 8; mf.nudPropSymbols.Value = 9;
            mf.cbShowCharSettings.Checked = true; mf.cbShowLength.Checked = true;
            mf.cbShowLengthSettings.Checked = true; mf.cbShowPassword.Checked = true;
        }

        void WriteSettings(string key, string value) {
            Answer(DATA_AND_SETTINGS.SaveSettings);
            XDocument doc = XDocument.Load(SettingsFile);
            doc.Root.Elements().Single(x => x.Attribute(key) != null).Attribute(key).Value = value;
            doc.Save(SettingsFile);
        }

        [Fact]
        public void Generate_GivesAPasswordWithinMinimumAndMaximum() {
            Assert.Equal(new[] { "Password Generated" }, Answer(() => Click("btnGenerate")));
            Assert.InRange(mf.tbPassword.Text.Length, 32, 40);
            Assert.Equal($"{mf.tbPassword.Text.Length}", mf.tbLength.Text);
        }

        [Fact]
        public void SaveThenLoad_PutsTheSavedValuesBackExactly() {
            ChangeEverySetting();
            string saved = State(mf);
            Assert.Equal(new[] { "Save Settings?", "Settings Saved" }, Answer(() => Click("btnSaveSettings")));
            Answer(() => Click("btnResetSettings"));
            Assert.Equal(new[] { "Load Settings?", "Settings Loaded" }, Answer(() => Click("btnLoadSettings")));
            Assert.Equal(saved, State(mf));
        }

        [Fact]
        public void Load_FixedLengthWithMinimumAboveMaximum_KeepsTheLength() {
            mf.nudMaxLength.Value = 60;
            mf.cbFixedLength.Checked = true;
            mf.nudMinLength.Value = 50;
            WriteSettings("max_length", "10");
            Answer(() => Click("btnResetSettings"));
            Answer(() => Click("btnLoadSettings"));
            Assert.True(mf.cbFixedLength.Checked);
            Assert.Equal(50, mf.nudMinLength.Value);
        }

        [Fact]
        public void Reset_ReturnsEveryControlToTheDefaults() {
            ChangeEverySetting();
            mf.nudMaxLength.Value = 60;
            mf.nudMinLength.Value = 50;
            Assert.Equal(new[] { "Reset Settings?", "Settings Reset" }, Answer(() => Click("btnResetSettings")));
            Assert.Equal(Defaults, State(mf));
        }
    }
}
