using System.Windows.Forms;
namespace RandomPass {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.cbShowPassword = new System.Windows.Forms.CheckBox();
            this.nudMaxLength = new System.Windows.Forms.NumericUpDown();
            this.cbBeginWithALetter = new System.Windows.Forms.CheckBox();
            this.cbCopyToClipboard = new System.Windows.Forms.CheckBox();
            this.nudMinLength = new System.Windows.Forms.NumericUpDown();
            this.cbFixedLength = new System.Windows.Forms.CheckBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbShowLengthSettings = new System.Windows.Forms.CheckBox();
            this.rbParabolicFavorMax = new System.Windows.Forms.RadioButton();
            this.rbParabolicFavorMin = new System.Windows.Forms.RadioButton();
            this.cbParabolic = new System.Windows.Forms.CheckBox();
            this.nudPropLetters = new System.Windows.Forms.NumericUpDown();
            this.lblPropensity = new System.Windows.Forms.Label();
            this.nudPropNumbers = new System.Windows.Forms.NumericUpDown();
            this.nudPropSymbols = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbAllowSpaces = new System.Windows.Forms.CheckBox();
            this.cbShowCharSettings = new System.Windows.Forms.CheckBox();
            this.lblSymbols = new System.Windows.Forms.Label();
            this.lblNumbers = new System.Windows.Forms.Label();
            this.lblLetters = new System.Windows.Forms.Label();
            this.cbConfirmation = new System.Windows.Forms.CheckBox();
            this.tbLength = new System.Windows.Forms.TextBox();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnLoadSettings = new System.Windows.Forms.Button();
            this.btnDeleteSettings = new System.Windows.Forms.Button();
            this.btnResetSettings = new System.Windows.Forms.Button();
            this.cbShowLength = new System.Windows.Forms.CheckBox();
            this.cbAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOpenSettings = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinLength)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropSymbols)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPassword
            // 
            this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPassword.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.Location = new System.Drawing.Point(12, 12);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(578, 26);
            this.tbPassword.TabIndex = 0;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(11, 46);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(101, 48);
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // cbShowPassword
            // 
            this.cbShowPassword.AutoSize = true;
            this.cbShowPassword.Checked = true;
            this.cbShowPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowPassword.Location = new System.Drawing.Point(125, 49);
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.Size = new System.Drawing.Size(138, 23);
            this.cbShowPassword.TabIndex = 3;
            this.cbShowPassword.Text = "Show Password";
            this.cbShowPassword.UseVisualStyleBackColor = true;
            this.cbShowPassword.CheckedChanged += new System.EventHandler(this.cbShowPassword_CheckedChanged);
            // 
            // nudMaxLength
            // 
            this.nudMaxLength.Location = new System.Drawing.Point(102, 93);
            this.nudMaxLength.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudMaxLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxLength.Name = "nudMaxLength";
            this.nudMaxLength.Size = new System.Drawing.Size(58, 26);
            this.nudMaxLength.TabIndex = 11;
            this.nudMaxLength.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudMaxLength.ValueChanged += new System.EventHandler(this.nudMaxLength_ValueChanged);
            // 
            // cbBeginWithALetter
            // 
            this.cbBeginWithALetter.AutoSize = true;
            this.cbBeginWithALetter.Checked = true;
            this.cbBeginWithALetter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBeginWithALetter.Location = new System.Drawing.Point(9, 181);
            this.cbBeginWithALetter.Name = "cbBeginWithALetter";
            this.cbBeginWithALetter.Size = new System.Drawing.Size(217, 23);
            this.cbBeginWithALetter.TabIndex = 20;
            this.cbBeginWithALetter.Text = "Always Begin With A Letter";
            this.cbBeginWithALetter.UseVisualStyleBackColor = true;
            // 
            // cbCopyToClipboard
            // 
            this.cbCopyToClipboard.AutoSize = true;
            this.cbCopyToClipboard.Location = new System.Drawing.Point(272, 73);
            this.cbCopyToClipboard.Name = "cbCopyToClipboard";
            this.cbCopyToClipboard.Size = new System.Drawing.Size(194, 23);
            this.cbCopyToClipboard.TabIndex = 6;
            this.cbCopyToClipboard.Text = "Auto-Copy To Clipboard";
            this.cbCopyToClipboard.UseVisualStyleBackColor = true;
            this.cbCopyToClipboard.CheckedChanged += new System.EventHandler(this.cbCopyToClipboard_CheckedChanged);
            // 
            // nudMinLength
            // 
            this.nudMinLength.Location = new System.Drawing.Point(102, 61);
            this.nudMinLength.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudMinLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMinLength.Name = "nudMinLength";
            this.nudMinLength.Size = new System.Drawing.Size(58, 26);
            this.nudMinLength.TabIndex = 10;
            this.nudMinLength.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudMinLength.ValueChanged += new System.EventHandler(this.nudMinLength_ValueChanged);
            // 
            // cbFixedLength
            // 
            this.cbFixedLength.AutoSize = true;
            this.cbFixedLength.Location = new System.Drawing.Point(81, 28);
            this.cbFixedLength.Name = "cbFixedLength";
            this.cbFixedLength.Size = new System.Drawing.Size(118, 23);
            this.cbFixedLength.TabIndex = 9;
            this.cbFixedLength.Text = "Fixed Length";
            this.cbFixedLength.UseVisualStyleBackColor = true;
            this.cbFixedLength.CheckedChanged += new System.EventHandler(this.cbFixedLength_CheckedChanged);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(17, 63);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(74, 19);
            this.lblMin.TabIndex = 8;
            this.lblMin.Text = "Minimum";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(17, 95);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(77, 19);
            this.lblMax.TabIndex = 8;
            this.lblMax.Text = "Maximum";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbShowLengthSettings);
            this.groupBox1.Controls.Add(this.rbParabolicFavorMax);
            this.groupBox1.Controls.Add(this.rbParabolicFavorMin);
            this.groupBox1.Controls.Add(this.cbParabolic);
            this.groupBox1.Controls.Add(this.nudMaxLength);
            this.groupBox1.Controls.Add(this.cbFixedLength);
            this.groupBox1.Controls.Add(this.lblMax);
            this.groupBox1.Controls.Add(this.nudMinLength);
            this.groupBox1.Controls.Add(this.lblMin);
            this.groupBox1.Location = new System.Drawing.Point(12, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 217);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Password Length";
            // 
            // cbShowLengthSettings
            // 
            this.cbShowLengthSettings.AutoSize = true;
            this.cbShowLengthSettings.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowLengthSettings.Location = new System.Drawing.Point(11, 22);
            this.cbShowLengthSettings.Name = "cbShowLengthSettings";
            this.cbShowLengthSettings.Size = new System.Drawing.Size(56, 19);
            this.cbShowLengthSettings.TabIndex = 8;
            this.cbShowLengthSettings.Text = "Show";
            this.cbShowLengthSettings.UseVisualStyleBackColor = true;
            this.cbShowLengthSettings.CheckedChanged += new System.EventHandler(this.cbShowLengthSettings_CheckedChanged);
            // 
            // rbParabolicFavorMax
            // 
            this.rbParabolicFavorMax.AutoSize = true;
            this.rbParabolicFavorMax.Checked = true;
            this.rbParabolicFavorMax.Location = new System.Drawing.Point(24, 180);
            this.rbParabolicFavorMax.Name = "rbParabolicFavorMax";
            this.rbParabolicFavorMax.Size = new System.Drawing.Size(139, 23);
            this.rbParabolicFavorMax.TabIndex = 14;
            this.rbParabolicFavorMax.TabStop = true;
            this.rbParabolicFavorMax.Text = "Favor Maximum";
            this.rbParabolicFavorMax.UseVisualStyleBackColor = true;
            // 
            // rbParabolicFavorMin
            // 
            this.rbParabolicFavorMin.AutoSize = true;
            this.rbParabolicFavorMin.Location = new System.Drawing.Point(24, 156);
            this.rbParabolicFavorMin.Name = "rbParabolicFavorMin";
            this.rbParabolicFavorMin.Size = new System.Drawing.Size(136, 23);
            this.rbParabolicFavorMin.TabIndex = 13;
            this.rbParabolicFavorMin.Text = "Favor Minimum";
            this.rbParabolicFavorMin.UseVisualStyleBackColor = true;
            // 
            // cbParabolic
            // 
            this.cbParabolic.AutoSize = true;
            this.cbParabolic.Checked = true;
            this.cbParabolic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbParabolic.Location = new System.Drawing.Point(24, 130);
            this.cbParabolic.Name = "cbParabolic";
            this.cbParabolic.Size = new System.Drawing.Size(93, 23);
            this.cbParabolic.TabIndex = 12;
            this.cbParabolic.Text = "Parabolic";
            this.cbParabolic.UseVisualStyleBackColor = true;
            this.cbParabolic.CheckedChanged += new System.EventHandler(this.cbParabolic_CheckedChanged);
            // 
            // nudPropLetters
            // 
            this.nudPropLetters.Location = new System.Drawing.Point(116, 49);
            this.nudPropLetters.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPropLetters.Name = "nudPropLetters";
            this.nudPropLetters.Size = new System.Drawing.Size(55, 26);
            this.nudPropLetters.TabIndex = 16;
            this.nudPropLetters.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblPropensity
            // 
            this.lblPropensity.AutoSize = true;
            this.lblPropensity.Location = new System.Drawing.Point(100, 19);
            this.lblPropensity.Name = "lblPropensity";
            this.lblPropensity.Size = new System.Drawing.Size(84, 19);
            this.lblPropensity.TabIndex = 8;
            this.lblPropensity.Text = "Propensity";
            // 
            // nudPropNumbers
            // 
            this.nudPropNumbers.Location = new System.Drawing.Point(116, 83);
            this.nudPropNumbers.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPropNumbers.Name = "nudPropNumbers";
            this.nudPropNumbers.Size = new System.Drawing.Size(55, 26);
            this.nudPropNumbers.TabIndex = 17;
            this.nudPropNumbers.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPropSymbols
            // 
            this.nudPropSymbols.Location = new System.Drawing.Point(116, 117);
            this.nudPropSymbols.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPropSymbols.Name = "nudPropSymbols";
            this.nudPropSymbols.Size = new System.Drawing.Size(55, 26);
            this.nudPropSymbols.TabIndex = 18;
            this.nudPropSymbols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPropSymbols.ValueChanged += new System.EventHandler(this.nudPropSymbols_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbAllowSpaces);
            this.groupBox2.Controls.Add(this.cbShowCharSettings);
            this.groupBox2.Controls.Add(this.lblSymbols);
            this.groupBox2.Controls.Add(this.lblNumbers);
            this.groupBox2.Controls.Add(this.lblLetters);
            this.groupBox2.Controls.Add(this.nudPropLetters);
            this.groupBox2.Controls.Add(this.nudPropNumbers);
            this.groupBox2.Controls.Add(this.cbBeginWithALetter);
            this.groupBox2.Controls.Add(this.nudPropSymbols);
            this.groupBox2.Controls.Add(this.lblPropensity);
            this.groupBox2.Location = new System.Drawing.Point(229, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 217);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Characters";
            // 
            // cbAllowSpaces
            // 
            this.cbAllowSpaces.AutoSize = true;
            this.cbAllowSpaces.Location = new System.Drawing.Point(9, 157);
            this.cbAllowSpaces.Name = "cbAllowSpaces";
            this.cbAllowSpaces.Size = new System.Drawing.Size(185, 23);
            this.cbAllowSpaces.TabIndex = 19;
            this.cbAllowSpaces.Text = "Allow Spaces (Symbol)";
            this.cbAllowSpaces.UseVisualStyleBackColor = true;
            this.cbAllowSpaces.CheckedChanged += new System.EventHandler(this.cbAllowSpaces_CheckedChanged);
            // 
            // cbShowCharSettings
            // 
            this.cbShowCharSettings.AutoSize = true;
            this.cbShowCharSettings.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowCharSettings.Location = new System.Drawing.Point(11, 22);
            this.cbShowCharSettings.Name = "cbShowCharSettings";
            this.cbShowCharSettings.Size = new System.Drawing.Size(56, 19);
            this.cbShowCharSettings.TabIndex = 15;
            this.cbShowCharSettings.Text = "Show";
            this.cbShowCharSettings.UseVisualStyleBackColor = true;
            this.cbShowCharSettings.CheckedChanged += new System.EventHandler(this.cbShowCharSettings_CheckedChanged);
            // 
            // lblSymbols
            // 
            this.lblSymbols.AutoSize = true;
            this.lblSymbols.Location = new System.Drawing.Point(34, 119);
            this.lblSymbols.Name = "lblSymbols";
            this.lblSymbols.Size = new System.Drawing.Size(67, 19);
            this.lblSymbols.TabIndex = 23;
            this.lblSymbols.Text = "Symbols";
            // 
            // lblNumbers
            // 
            this.lblNumbers.AutoSize = true;
            this.lblNumbers.Location = new System.Drawing.Point(34, 85);
            this.lblNumbers.Name = "lblNumbers";
            this.lblNumbers.Size = new System.Drawing.Size(73, 19);
            this.lblNumbers.TabIndex = 22;
            this.lblNumbers.Text = "Numbers";
            // 
            // lblLetters
            // 
            this.lblLetters.AutoSize = true;
            this.lblLetters.Location = new System.Drawing.Point(34, 51);
            this.lblLetters.Name = "lblLetters";
            this.lblLetters.Size = new System.Drawing.Size(58, 19);
            this.lblLetters.TabIndex = 21;
            this.lblLetters.Text = "Letters";
            // 
            // cbConfirmation
            // 
            this.cbConfirmation.AutoSize = true;
            this.cbConfirmation.Location = new System.Drawing.Point(272, 49);
            this.cbConfirmation.Name = "cbConfirmation";
            this.cbConfirmation.Size = new System.Drawing.Size(182, 23);
            this.cbConfirmation.TabIndex = 5;
            this.cbConfirmation.Text = "Confirmation Message";
            this.cbConfirmation.UseVisualStyleBackColor = true;
            // 
            // tbLength
            // 
            this.tbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLength.BackColor = System.Drawing.SystemColors.Window;
            this.tbLength.Location = new System.Drawing.Point(596, 12);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new System.Drawing.Size(54, 26);
            this.tbLength.TabIndex = 1;
            this.tbLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Location = new System.Drawing.Point(474, 78);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(174, 36);
            this.btnCopyToClipboard.TabIndex = 21;
            this.btnCopyToClipboard.Text = "Copy To Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(474, 119);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(174, 36);
            this.btnSaveSettings.TabIndex = 22;
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Location = new System.Drawing.Point(474, 160);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(174, 36);
            this.btnLoadSettings.TabIndex = 23;
            this.btnLoadSettings.Text = "Load Settings";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // btnDeleteSettings
            // 
            this.btnDeleteSettings.Location = new System.Drawing.Point(474, 242);
            this.btnDeleteSettings.Name = "btnDeleteSettings";
            this.btnDeleteSettings.Size = new System.Drawing.Size(174, 36);
            this.btnDeleteSettings.TabIndex = 25;
            this.btnDeleteSettings.Text = "Delete Settings";
            this.btnDeleteSettings.UseVisualStyleBackColor = true;
            this.btnDeleteSettings.Click += new System.EventHandler(this.btnDeleteSettings_Click);
            // 
            // btnResetSettings
            // 
            this.btnResetSettings.Location = new System.Drawing.Point(474, 283);
            this.btnResetSettings.Name = "btnResetSettings";
            this.btnResetSettings.Size = new System.Drawing.Size(174, 36);
            this.btnResetSettings.TabIndex = 26;
            this.btnResetSettings.Text = "Reset Settings";
            this.btnResetSettings.UseVisualStyleBackColor = true;
            this.btnResetSettings.Click += new System.EventHandler(this.btnResetSettings_Click);
            // 
            // cbShowLength
            // 
            this.cbShowLength.AutoSize = true;
            this.cbShowLength.Checked = true;
            this.cbShowLength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowLength.Location = new System.Drawing.Point(125, 73);
            this.cbShowLength.Name = "cbShowLength";
            this.cbShowLength.Size = new System.Drawing.Size(143, 23);
            this.cbShowLength.TabIndex = 4;
            this.cbShowLength.Text = "Show Pw Length";
            this.cbShowLength.UseVisualStyleBackColor = true;
            this.cbShowLength.CheckedChanged += new System.EventHandler(this.cbShowLength_CheckedChanged);
            // 
            // cbAlwaysOnTop
            // 
            this.cbAlwaysOnTop.AutoSize = true;
            this.cbAlwaysOnTop.Location = new System.Drawing.Point(474, 49);
            this.cbAlwaysOnTop.Name = "cbAlwaysOnTop";
            this.cbAlwaysOnTop.Size = new System.Drawing.Size(130, 23);
            this.cbAlwaysOnTop.TabIndex = 7;
            this.cbAlwaysOnTop.Text = "Always On Top";
            this.cbAlwaysOnTop.UseVisualStyleBackColor = true;
            this.cbAlwaysOnTop.CheckedChanged += new System.EventHandler(this.cbAlwaysOnTop_CheckedChanged);
            // 
            // btnOpenSettings
            // 
            this.btnOpenSettings.Location = new System.Drawing.Point(474, 201);
            this.btnOpenSettings.Name = "btnOpenSettings";
            this.btnOpenSettings.Size = new System.Drawing.Size(174, 36);
            this.btnOpenSettings.TabIndex = 24;
            this.btnOpenSettings.Text = "Open Settings";
            this.btnOpenSettings.UseVisualStyleBackColor = true;
            this.btnOpenSettings.Click += new System.EventHandler(this.btnOpenSettings_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 332);
            this.Controls.Add(this.cbAlwaysOnTop);
            this.Controls.Add(this.tbLength);
            this.Controls.Add(this.cbConfirmation);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbCopyToClipboard);
            this.Controls.Add(this.cbShowLength);
            this.Controls.Add(this.cbShowPassword);
            this.Controls.Add(this.btnResetSettings);
            this.Controls.Add(this.btnOpenSettings);
            this.Controls.Add(this.btnDeleteSettings);
            this.Controls.Add(this.btnLoadSettings);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.btnCopyToClipboard);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.tbPassword);
            this.Font = new System.Drawing.Font("Cambria", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(10000, 371);
            this.MinimumSize = new System.Drawing.Size(679, 371);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RandomPass 1.0.2 Password Generator by Melberex";
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinLength)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPropSymbols)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal TextBox tbPassword;
        private Button btnGenerate;
        internal CheckBox cbShowPassword;
        internal NumericUpDown nudMaxLength;
        internal CheckBox cbBeginWithALetter;
        internal CheckBox cbCopyToClipboard;
        internal NumericUpDown nudMinLength;
        internal CheckBox cbFixedLength;
        internal Label lblMin;
        internal Label lblMax;
        private GroupBox groupBox1;
        internal CheckBox cbParabolic;
        private GroupBox groupBox2;
        internal NumericUpDown nudPropLetters;
        private Label lblPropensity;
        internal NumericUpDown nudPropNumbers;
        internal NumericUpDown nudPropSymbols;
        internal CheckBox cbConfirmation;
        internal RadioButton rbParabolicFavorMax;
        internal RadioButton rbParabolicFavorMin;
        internal TextBox tbLength;
        internal CheckBox cbShowLength;
        private Button btnCopyToClipboard;
        private Button btnSaveSettings;
        private Button btnLoadSettings;
        private Button btnDeleteSettings;
        private Button btnResetSettings;
        internal CheckBox cbAlwaysOnTop;
        private ToolTip ttToolTip;
        private Label lblSymbols;
        private Label lblNumbers;
        private Label lblLetters;
        internal CheckBox cbShowLengthSettings;
        internal CheckBox cbShowCharSettings;
        private Button btnOpenSettings;
        internal CheckBox cbAllowSpaces;
    }
}
