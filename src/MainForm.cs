/*
 * Builds the password generator window and hands its work to the static DATA_AND_SETTINGS helper:
 * the constructor adds tooltips, passes this form to the helper, resets and then loads settings,
 * and finally calls SetControls. SetControls clamps the numeric values and replays the change
 * handlers, so enabled, visible and masking states match whatever values were just set. Button
 * handlers call the helper and sometimes show a message box. The checkbox and numeric handlers
 * keep the minimum length at or below the maximum, and keep Allow Spaces and the symbol propensity
 * consistent.
 */
using System;
using System.Windows.Forms;

namespace RandomPass {
    public partial class MainForm : Form {
        public MainForm() {
            InitializeComponent();
            // Each hint is set on both the spinner and its label, so hovering over either one
            // shows it.
            ttToolTip.SetToolTip(nudPropLetters, "Set the propensity to zero to omit letters.");
            ttToolTip.SetToolTip(nudPropNumbers, "Set the propensity to zero to omit numbers.");
            ttToolTip.SetToolTip(nudPropSymbols, "Set the propensity to zero to omit symbols.");
            ttToolTip.SetToolTip(lblLetters, "Set the propensity to zero to omit letters.");
            ttToolTip.SetToolTip(lblNumbers, "Set the propensity to zero to omit numbers.");
            ttToolTip.SetToolTip(lblSymbols, "Set the propensity to zero to omit symbols.");
            // The helper gets this form before the reset and load calls run, and the reset runs
            // first, so loaded values are applied last.
            DATA_AND_SETTINGS.Initialize(this);
            DATA_AND_SETTINGS.ResetSettings(false);
            DATA_AND_SETTINGS.LoadSettings(false);
            SetControls();
        }
        /// <summary>
        /// The clamping runs before the handlers, so the handlers see valid values. For example,
        /// min 50 and max 40 becomes max 50. The handlers ignore their arguments, so passing null
        /// for both is enough to replay them.
        /// </summary>
        private void SetControls() {
            if (nudPropLetters.Value < 0M) { nudPropLetters.Value = 0M; }
            if (nudPropNumbers.Value < 0M) { nudPropNumbers.Value = 0M; }
            if (nudPropSymbols.Value < 0M) { nudPropSymbols.Value = 0M; }
            if (nudMinLength.Value < 1M) { nudMinLength.Value = 1M; }
            if (nudMaxLength.Value < nudMinLength.Value) { nudMaxLength.Value = nudMinLength.Value; }
            cbShowPassword_CheckedChanged(null,null);
            cbShowLength_CheckedChanged(null,null);
            cbAlwaysOnTop_CheckedChanged(null,null);
            // This also updates the parabolic radio buttons, because the fixed-length handler
            // calls the parabolic handler.
            cbFixedLength_CheckedChanged(null,null);
            nudPropSymbols_ValueChanged(null,null);
            cbShowLengthSettings_CheckedChanged(null,null);
            cbShowCharSettings_CheckedChanged(null,null);
        }
        /// <summary>
        /// A failed generation stops everything, so no copy is tried and no message is shown.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e) {
            if (!DATA_AND_SETTINGS.GenerateNewPassword()) { return; }
            // The && short-circuits, so a copy is tried only when auto-copy is checked. The
            // confirmation text then reflects whether that copy succeeded.
            bool copied = cbCopyToClipboard.Checked && DATA_AND_SETTINGS.CopyPasswordToClipboard();
            if (cbConfirmation.Checked) {
                if (copied) { MessageBox.Show(this, "The password was generated and copied to the clipboard.", "Password Generated And Copied", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { MessageBox.Show(this, "The password was generated.", "Password Generated", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
        }
        /// <summary>
        /// A message appears only when the helper reports a successful copy.
        /// </summary>
        private void btnCopyToClipboard_Click(object sender, EventArgs e) {
            if (DATA_AND_SETTINGS.CopyPasswordToClipboard()) { MessageBox.Show(this, "The password was copied to the clipboard.", "Password Copied", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        private void btnSaveSettings_Click(object sender, EventArgs e) { DATA_AND_SETTINGS.SaveSettings(); }
        private void btnLoadSettings_Click(object sender, EventArgs e) {
            // SetControls runs after the load so the loaded values are clamped and the dependent
            // control states match them. The reset handler below does the same.
            DATA_AND_SETTINGS.LoadSettings(true);
            SetControls();
        }
        private void btnOpenSettings_Click(object sender, EventArgs e) { DATA_AND_SETTINGS.OpenSettings(); }
        private void btnDeleteSettings_Click(object sender, EventArgs e) { DATA_AND_SETTINGS.DeleteSettingsFile(); }
        private void btnResetSettings_Click(object sender, EventArgs e) {
            DATA_AND_SETTINGS.ResetSettings(true);
            SetControls();
        }
        /// <summary>
        /// Switches the password box between CHARS.Zero and CHARS.Bullet as its masking character.
        /// The length box on the next line works the same way.
        /// </summary>
        private void cbShowPassword_CheckedChanged(object sender, EventArgs e) { tbPassword.PasswordChar = cbShowPassword.Checked ? DATA_AND_SETTINGS.CHARS.Zero : DATA_AND_SETTINGS.CHARS.Bullet; }
        private void cbShowLength_CheckedChanged(object sender, EventArgs e) { tbLength.PasswordChar = cbShowLength.Checked ? DATA_AND_SETTINGS.CHARS.Zero : DATA_AND_SETTINGS.CHARS.Bullet; }
        private void cbAlwaysOnTop_CheckedChanged(object sender, EventArgs e) { TopMost = cbAlwaysOnTop.Checked; }
        /// <summary>
        /// Checking the box copies the current password right away. Unchecking it does nothing.
        /// </summary>
        private void cbCopyToClipboard_CheckedChanged(object sender, EventArgs e) {
            if (cbCopyToClipboard.Checked && DATA_AND_SETTINGS.CopyPasswordToClipboard()) { MessageBox.Show(this, "The password was copied to the clipboard.", "Password Copied", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        private void cbShowLengthSettings_CheckedChanged(object sender, EventArgs e) {
            bool show = cbShowLengthSettings.Checked;
            cbFixedLength.Visible = show;
            lblMin.Visible = show;
            lblMax.Visible = show;
            nudMinLength.Visible = show;
            nudMaxLength.Visible = show;
            cbParabolic.Visible = show;
            rbParabolicFavorMin.Visible = show;
            rbParabolicFavorMax.Visible = show;
        }
        private void cbShowCharSettings_CheckedChanged(object sender, EventArgs e) {
            bool show = cbShowCharSettings.Checked;
            lblPropensity.Visible = show;
            lblLetters.Visible = show;
            lblNumbers.Visible = show;
            lblSymbols.Visible = show;
            nudPropLetters.Visible = show;
            nudPropNumbers.Visible = show;
            nudPropSymbols.Visible = show;
            cbBeginWithALetter.Visible = show;
            cbAllowSpaces.Visible = show;
        }
        /// <summary>
        /// In fixed mode the minimum spinner is the single length, so the maximum is disabled and
        /// its label is relabelled. The bounds are clamped because the values were not checked
        /// while the maximum was disabled.
        /// </summary>
        private void cbFixedLength_CheckedChanged(object sender, EventArgs e) {
            bool isFixed = cbFixedLength.Checked;
            lblMax.Enabled = !isFixed;
            nudMaxLength.Enabled = !isFixed;
            lblMin.Text = isFixed ? "Length" : "Minimum";
            int min = (int)nudMinLength.Value;
            int max = (int)nudMaxLength.Value;
            if (min < 1) { nudMinLength.Value = 1; }
            if (max < min) { nudMaxLength.Value = min; }
            cbParabolic.Enabled = !isFixed;
            cbParabolic_CheckedChanged(null,null); //Checks to see if parabolic favoring rb's should be enabled or disabled.
        }
        private void cbParabolic_CheckedChanged(object sender, EventArgs e) {
            bool parabolic = cbParabolic.Checked && cbParabolic.Enabled; //Fixed length makes parabolic disabled
            rbParabolicFavorMin.Enabled = parabolic;
            rbParabolicFavorMax.Enabled = parabolic;
        }
        private void cbAllowSpaces_CheckedChanged(object sender, EventArgs e) {
            if (cbAllowSpaces.Checked && nudPropSymbols.Value == 0M) { nudPropSymbols.Value = 1M; } // If zero symbols, set symbols propensity to 1.
        }
        /// <summary>
        /// This applies only while the maximum is enabled. For example, with max 40, typing min 45
        /// pulls min back to 40.
        /// </summary>
        private void nudMinLength_ValueChanged(object sender, EventArgs e) {
            if (nudMaxLength.Enabled) { //If max length is not enabled and equal to min length, then do not adjust anything.
                int min = (int)nudMinLength.Value;
                int max = (int)nudMaxLength.Value;
                if (min > max) { nudMinLength.Value = max; }
            }
        }
        /// <summary>
        /// For example, with min 32, setting max to 30 raises max to 32. That assignment fires this
        /// handler again, but max then equals min, so the repeat stops.
        /// </summary>
        private void nudMaxLength_ValueChanged(object sender, EventArgs e) {
            int max = (int)nudMaxLength.Value;
            int min = (int)nudMinLength.Value;
            if (max < min) { nudMaxLength.Value = min; }
        }
        /// <summary>
        /// Together with the Allow Spaces handler, this keeps spaces allowed only while the symbol
        /// propensity is above zero.
        /// </summary>
        private void nudPropSymbols_ValueChanged(object sender, EventArgs e) {
            if (nudPropSymbols.Value == 0M) {  cbAllowSpaces.Checked = false; } //Unchecks cbAllowSpaces if no symbols allowed.
        }
    }
}
