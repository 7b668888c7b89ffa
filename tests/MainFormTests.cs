/*
 * Drives a live, shown MainForm through its buttons and controls and checks the password,
 * clipboard, message boxes and settings file that result. Each test gets a fresh form and starts
 * with no settings file. A static constructor points the configuration folder at a private temp
 * directory once per run. Answer wraps any step that may open a modal message box, so the step
 * returns and its box titles can be compared in order. State flattens eighteen control values into
 * one comma string, and saved, loaded, reset and default settings are compared through it.
 */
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
        /// <summary>
        /// Control values in the order State writes them; for instance the seventh and eighth
        /// entries are the default maximum 40 and minimum 32, and 3,2,1 are the letter, number and
        /// symbol propensities.
        /// </summary>
        const string Defaults = "False,False,False,True,False,False,40,32,True,True,False,3,2,1,False,False,False,False";
        /// <summary>
        /// A new GUID per run keeps the folder unique, so leftovers from an earlier run are never
        /// read.
        /// </summary>
        static readonly string ConfigFolder = Path.Combine(Path.GetTempPath(), "RandomPass.Tests-" + Guid.NewGuid().ToString("N"));
        static readonly string SettingsFile = Path.Combine(ConfigFolder, "Melberex-RandomPass-Settings.xml");
        readonly MainForm mf;

        /// <summary>
        /// Runs once before the first test; every instance then shares the folder and PATH set
        /// here.
        /// </summary>
        static MainFormTests() {
            // Keeps the tests away from the real settings file, and puts the Explorer stand-in first on PATH.
            Directory.CreateDirectory(ConfigFolder);
            // The form's settings file is looked for under this folder, which is why SettingsFile
            // is built from it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until one holding "stubs" is found; if none
            // exists, GetDirectoryName eventually returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(root, "stubs"))) { root = Path.GetDirectoryName(root); }
            // Prepending makes programs the form starts resolve through the stubs folder before
            // anything else on PATH.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public MainFormTests() {
            // xUnit builds a new instance per test, so deleting here gives every test a missing
            // file to start from; File.Delete does not throw when the file is absent.
            File.Delete(SettingsFile);
            mf = NewForm();
        }

        /// <summary>
        /// Disposes only the shared form; tests that create a second form dispose it themselves.
        /// </summary>
        public void Dispose() { mf.Dispose(); }

        static MainForm NewForm() {
            var form = new MainForm();
            // Showing the form matters because a control's Visible reads false while its form is
            // hidden, which Controls_KeepEachOtherConsistent relies on.
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs the action while a timer answers each message box it opens, questions with Yes and
        /// the rest with OK, and returns the titles of the boxes in order.
        /// </summary>
        static List<string> Answer(Action action) {
            var titles = new List<string>();
            Form last = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal box
            // runs its own message loop inside action.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => {
                // Skipping the last box answered keeps a box that is still closing from being
                // clicked and recorded twice; taking the last match picks the newest.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainForm) && f != last && f.Visible);
                if (box == null) { return; }
                last = box;
                titles.Add(box.Text);
                // Button text may carry an ampersand for its access key, hence the Replace; a box
                // with neither Yes nor OK makes First throw.
                var buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.First(b => b.Text.Replace("&", "") == "OK")).PerformClick();
            };
            timer.Start();
            // The timer is disposed even when action throws, so no later tick answers a box from
            // another test.
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }

        /// <summary>
        /// Looks the button up by Name among the form's direct child controls; an unknown name
        /// gives null and the call throws.
        /// </summary>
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
            // Minimum is set before maximum: with the maximum at 10 first the minimum would still
            // be 32, and the form keeps the maximum from going under the minimum.
            mf.nudMinLength.Value = 5; mf.nudMaxLength.Value = 10;
            mf.cbParabolic.Checked = false; mf.rbParabolicFavorMin.Checked = true;
            mf.nudPropLetters.Value = 7; mf.nudPropNumbers.Value = 8; mf.nudPropSymbols.Value = 9;
            mf.cbShowCharSettings.Checked = true; mf.cbShowLength.Checked = true;
            mf.cbShowLengthSettings.Checked = true; mf.cbShowPassword.Checked = true;
        }

        /// <summary>Saves the form's settings, then changes the file's root element.</summary>
        void WriteSettings(Action<XElement> change) {
            // SaveSettings takes no arguments and is passed straight to Answer, so any message box
            // it opens is answered instead of blocking the load that follows.
            Answer(DATA_AND_SETTINGS.SaveSettings);
            // Loading right after the save shows it wrote to SettingsFile.
            XDocument doc = XDocument.Load(SettingsFile);
            change(doc.Root);
            doc.Save(SettingsFile);
        }

        string Generate() {
            // With confirmation off no "Password Generated" box opens, so the click returns
            // without Answer.
            mf.cbConfirmation.Checked = false;
            Click("btnGenerate");
            return mf.tbPassword.Text;
        }

        [Fact]
        public void Generate_GivesAPasswordWithinMinimumAndMaximum() {
            // Defaults give minimum 32 and maximum 40, and confirmation on gives exactly one box.
            Assert.Equal(new[] { "Password Generated" }, Answer(() => Click("btnGenerate")));
            Assert.InRange(mf.tbPassword.Text.Length, 32, 40);
            // tbLength shows the length as plain digits, e.g. "36" for a 36-character password.
            Assert.Equal($"{mf.tbPassword.Text.Length}", mf.tbLength.Text);
        }

        [Fact]
        public void Generate_FollowsFixedUniformAndParabolicLengths() {
            mf.nudMinLength.Value = 3;
            mf.nudMaxLength.Value = 6;
            // Each way reaches every length from 3 to 6; favouring the minimum or the maximum
            // moves the average below or above the midpoint 4.5.
            foreach (string favor in new[] { "min", "max", "none" }) {
                // "none" turns the parabolic shape off for a uniform spread; "max" and "none" both
                // leave FavorMax checked.
                mf.cbParabolic.Checked = favor != "none";
                mf.rbParabolicFavorMin.Checked = favor == "min";
                mf.rbParabolicFavorMax.Checked = favor != "min";
                // Two hundred draws over four lengths make a missing length or a wrong-sided
                // average very unlikely rather than impossible.
                var lengths = Enumerable.Range(0, 200).Select(i => Generate().Length).ToList();
                Assert.Equal(new[] { 3, 4, 5, 6 }, lengths.Distinct().OrderBy(n => n));
                if (favor == "min") { Assert.True(lengths.Average() < 4.5); }
                if (favor == "max") { Assert.True(lengths.Average() > 4.5); }
            }
            mf.cbFixedLength.Checked = true;
            // In fixed mode the length comes from nudMinLength, so 9 is used even though the
            // maximum is still 6.
            mf.nudMinLength.Value = 9;
            Assert.Equal(9, Generate().Length);
        }

        [Fact]
        public void Generate_SharesTheCharactersByThePropensities() {
            mf.cbFixedLength.Checked = true;
            mf.nudMinLength.Value = 10;
            string pw = Generate();
            // With propensities 3:2:1 and 10 characters the test expects 5 letters, 3 digits and 2
            // symbols.
            Assert.Equal(5, pw.Count(char.IsLetter));
            Assert.Equal(3, pw.Count(char.IsDigit));
            Assert.Equal(2, pw.Count(c => !char.IsLetterOrDigit(c)));
            mf.nudPropLetters.Value = 0;
            // With letters at 0, BeginWithALetter still forces one letter, and only at the start.
            mf.cbBeginWithALetter.Checked = true;
            pw = Generate();
            Assert.True(char.IsLetter(pw[0]));
            Assert.Equal(1, pw.Count(char.IsLetter));
            // 256 characters with only the symbol propensity left give an allowed space many
            // chances to appear.
            mf.nudMinLength.Value = 256;
            mf.nudPropNumbers.Value = 0;
            mf.cbBeginWithALetter.Checked = false;
            Assert.DoesNotContain(' ', Generate());
            mf.cbAllowSpaces.Checked = true;
            // Four passwords are joined so the check does not rest on one draw; a space counts
            // here as a symbol since it is neither letter nor digit.
            Assert.Contains(' ', Generate() + Generate() + Generate() + Generate());
        }

        [Fact]
        public void Generate_WithZeroPropensity_WarnsAndKeepsThePassword() {
            // A marker text shows that a refused generation leaves the old password in place.
            mf.tbPassword.Text = "before";
            mf.nudPropLetters.Value = 0; mf.nudPropNumbers.Value = 0; mf.nudPropSymbols.Value = 0;
            Assert.Equal(new[] { "Zero Propensity" }, Answer(() => Click("btnGenerate")));
            Assert.Equal("before", mf.tbPassword.Text);
        }

        [Fact]
        public void CopyAndAutoCopy_PutThePasswordOnTheClipboard() {
            string pw = Generate();
            // Seeding the clipboard with another value proves the copy came from the click.
            Clipboard.SetText("other");
            Assert.Equal(new[] { "Password Copied" }, Answer(() => Click("btnCopyToClipboard")));
            Assert.Equal(pw, Clipboard.GetText());
            Clipboard.SetText("other");
            // Checking auto-copy copies the current password at once and shows its own box.
            Assert.Equal(new[] { "Password Copied" }, Answer(() => mf.cbCopyToClipboard.Checked = true));
            Assert.Equal(pw, Clipboard.GetText());
            mf.cbConfirmation.Checked = true;
            // With confirmation and auto-copy both on, one combined box replaces the separate
            // ones.
            Assert.Equal(new[] { "Password Generated And Copied" }, Answer(() => Click("btnGenerate")));
            Assert.Equal(mf.tbPassword.Text, Clipboard.GetText());
            mf.tbPassword.Text = "";
            Clipboard.SetText("other");
            // An empty password opens no box and leaves the clipboard untouched.
            Assert.Empty(Answer(() => Click("btnCopyToClipboard")));
            Assert.Equal("other", Clipboard.GetText());
        }

        [Fact]
        public void SaveThenLoad_PutsTheSavedValuesBackExactly() {
            ChangeEverySetting();
            string saved = State(mf);
            // Saving asks first and then confirms; Answer says Yes to the question.
            Assert.Equal(new[] { "Save Settings?", "Settings Saved" }, Answer(() => Click("btnSaveSettings")));
            // Reset's own boxes are answered but not checked, so the load below has defaults to
            // overwrite.
            Answer(() => Click("btnResetSettings"));
            Assert.Equal(new[] { "Load Settings?", "Settings Loaded" }, Answer(() => Click("btnLoadSettings")));
            // Equal strings mean all eighteen values, including the 5..10 lengths and 7,8,9
            // propensities, came back.
            Assert.Equal(saved, State(mf));
        }

        [Fact]
        public void Load_FixedLengthWithMinimumAboveMaximum_KeepsTheLength() {
            // Raising the maximum first means the saved file holds minimum 50 and maximum 60
            // before the maximum is rewritten to 10.
            mf.nudMaxLength.Value = 60;
            mf.cbFixedLength.Checked = true;
            mf.nudMinLength.Value = 50;
            // Each setting is a child element of the root, and Single requires exactly one to
            // carry max_length.
            WriteSettings(root => root.Elements().Attributes("max_length").Single().Value = "10");
            Answer(() => Click("btnResetSettings"));
            Answer(() => Click("btnLoadSettings"));
            Assert.True(mf.cbFixedLength.Checked);
            // Loading keeps fixed length at 50 although the file's maximum 10 is below it.
            Assert.Equal(50, mf.nudMinLength.Value);
        }

        [Fact]
        public void Load_MissingOrMalformedFile_LeavesTheControls() {
            // With no file the load stops before asking, so only one box opens and the controls
            // stay at Defaults.
            Assert.Equal(new[] { "File Not Found" }, Answer(() => Click("btnLoadSettings")));
            Assert.Equal(Defaults, State(mf));
            // An unknown favour value, a missing last setting and an extra unrecognised element
            // each must be refused.
            var malformations = new Action<XElement>[] {
                root => root.Elements().Attributes("parabolic_favor").Single().Value = "middle",
                root => root.Elements().Last().Remove(),
                root => root.Add(new XElement("setting", new XAttribute("unknown", "1"))),
            };
            foreach (Action<XElement> malformation in malformations) {
                // Called directly, outside Answer, before each save so every malformation is
                // applied to a file written from the same controls.
                DATA_AND_SETTINGS.ResetSettings(false);
                WriteSettings(malformation);
                // Changing every control after the save makes any partial load show up as a
                // difference in State.
                ChangeEverySetting();
                string before = State(mf);
                Assert.Equal(new[] { "Load Settings?", "Invalid Format" }, Answer(() => Click("btnLoadSettings")));
                // An unchanged State shows a refused file applies none of its values.
                Assert.Equal(before, State(mf));
            }
        }

        [Fact]
        public void OpenSettings_StartsExplorerOnTheFileOrAfterYesOnItsFolder() {
            // Without a file only the error box opens.
            Assert.Equal(new[] { "File Not Found" }, Answer(() => Click("btnOpenSettings")));
            Answer(DATA_AND_SETTINGS.SaveSettings);
            // Once the file exists no box opens; any program the click starts resolves first
            // through the stubs folder put on PATH.
            Assert.Empty(Answer(() => Click("btnOpenSettings")));
        }

        [Fact]
        public void Delete_RemovesTheFile() {
            Answer(DATA_AND_SETTINGS.SaveSettings);
            // Deleting asks first, then confirms.
            Assert.Equal(new[] { "Delete File?", "File Deleted" }, Answer(() => Click("btnDeleteSettings")));
            Assert.False(File.Exists(SettingsFile));
            // A second delete finds nothing and reports it without asking.
            Assert.Equal(new[] { "File Not Found" }, Answer(() => Click("btnDeleteSettings")));
        }

        [Fact]
        public void Reset_ReturnsEveryControlToTheDefaults() {
            ChangeEverySetting();
            // Maximum goes up before minimum, or 50 would be held down to the maximum 10 set just
            // above.
            mf.nudMaxLength.Value = 60;
            mf.nudMinLength.Value = 50;
            Assert.Equal(new[] { "Reset Settings?", "Settings Reset" }, Answer(() => Click("btnResetSettings")));
            // Reset brings back maximum 40 and minimum 32 although the minimum sat at 50, above
            // the default maximum.
            Assert.Equal(Defaults, State(mf));
        }

        [Fact]
        public void Start_LoadsTheSavedFileSilently() {
            ChangeEverySetting();
            string saved = State(mf);
            // Saved through Answer so the new form below has a file to read.
            Answer(DATA_AND_SETTINGS.SaveSettings);
            MainForm started = null;
            // NewForm runs inside Answer so any box on start is recorded and fails the Empty check
            // instead of hanging.
            List<string> titles = Answer(() => started = NewForm());
            // The second form is disposed here; Dispose handles only mf.
            using (started) {
                Assert.Empty(titles);
                Assert.Equal(saved, State(started));
            }
        }

        [Fact]
        public void Controls_KeepEachOtherConsistent() {
            mf.cbFixedLength.Checked = true;
            // Fixed mode disables the maximum, relabels the minimum as the length and disables the
            // favour buttons.
            Assert.False(mf.nudMaxLength.Enabled);
            Assert.Equal("Length", mf.lblMin.Text);
            Assert.False(mf.rbParabolicFavorMin.Enabled);
            mf.cbFixedLength.Checked = false;
            Assert.Equal("Minimum", mf.lblMin.Text);
            Assert.True(mf.rbParabolicFavorMin.Enabled);
            mf.cbParabolic.Checked = false;
            // With parabolic off the favour buttons stay disabled even though the length is no
            // longer fixed.
            Assert.False(mf.rbParabolicFavorMax.Enabled);

            mf.nudMinLength.Value = 45;
            // The minimum is held at the maximum 40 rather than going above it.
            Assert.Equal(40, mf.nudMinLength.Value);
            mf.nudMaxLength.Value = 20;
            // Likewise the maximum cannot drop under the minimum, now 40.
            Assert.Equal(40, mf.nudMaxLength.Value);

            mf.nudPropSymbols.Value = 0;
            mf.cbAllowSpaces.Checked = true;
            // Allowing spaces needs a symbol share, so symbols go from 0 to 1.
            Assert.Equal(1, mf.nudPropSymbols.Value);
            mf.nudPropSymbols.Value = 0;
            // Setting symbols back to 0 unchecks AllowSpaces instead.
            Assert.False(mf.cbAllowSpaces.Checked);

            // The bullet U+2022 masks both boxes until the show options are checked; '\0' means no
            // masking.
            Assert.Equal('\u2022', mf.tbPassword.PasswordChar);
            Assert.Equal('\u2022', mf.tbLength.PasswordChar);
            mf.cbShowPassword.Checked = true;
            mf.cbShowLength.Checked = true;
            Assert.Equal('\0', mf.tbPassword.PasswordChar);
            Assert.Equal('\0', mf.tbLength.PasswordChar);
            mf.cbAlwaysOnTop.Checked = true;
            Assert.True(mf.TopMost);

            // Both settings groups start hidden and appear only when their show boxes are checked.
            Assert.False(mf.nudMinLength.Visible || mf.nudPropLetters.Visible);
            mf.cbShowLengthSettings.Checked = true;
            mf.cbShowCharSettings.Checked = true;
            Assert.True(mf.nudMinLength.Visible && mf.nudPropLetters.Visible);
        }
    }
}
