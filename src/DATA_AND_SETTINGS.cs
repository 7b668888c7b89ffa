/*
 * Generates random passwords from the printable ASCII characters and keeps the generator's options
 * in an XML settings file. Every option is read from and written to the main form's controls.
 * Initialize must run first: it stores the form, fixes the settings path under the roaming
 * application data folder, and splits the characters into letter, digit and symbol pools.
 * GenerateNewPassword picks a length, divides it among the three pools by the propensity weights,
 * fills and shuffles the characters, and writes the result back to the form. SaveSettings,
 * LoadSettings and ResetSettings move the same seventeen options between the form and the file or
 * the defaults, keyed by the names in STRINGS, while DeleteSettingsFile and OpenSettings act on
 * the file itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Windows.Forms;



namespace RandomPass
{
    internal static class DATA_AND_SETTINGS
    {
        internal static class CHARS
        {
            internal const char Zero = (char)0;
            internal const char Bullet = '\u2022';
        }

        /// <summary>
        /// Attribute names and values of the settings file. SaveSettings writes these constants and
        /// LoadSettings matches against them, so renaming one changes the file format, and files
        /// written before the change would then fail to load.
        /// </summary>
        internal static class STRINGS
        {
            internal const string allow_spaces = "allow_spaces";
            internal const string always_on_top = "always_on_top";
            internal const string begin_with_letter = "begin_with_letter";
            internal const string confirmation = "confirmation";
            internal const string copy_to_clipboard = "copy_to_clipboard";
            internal const string fixed_length = "fixed_length";
            /// <summary>
            /// min and max are not attribute names but the only two values accepted for
            /// parabolic_favor.
            /// </summary>
            internal const string max = "max";
            internal const string max_length = "max_length";
            internal const string min = "min";
            internal const string min_length = "min_length";
            internal const string parabolic = "parabolic";
            internal const string parabolic_favor = "parabolic_favor";
            internal const string prop_letters = "prop_letters";
            internal const string prop_numbers = "prop_numbers";
            internal const string prop_symbols = "prop_symbols";
            /// <summary>
            /// Element name repeated once per option; each such element written by SaveSettings
            /// carries exactly one of the attributes in this class.
            /// </summary>
            internal const string setting = "setting";
            internal const string show_char_settings = "show_char_settings";
            internal const string show_length = "show_length";
            internal const string show_length_settings = "show_length_settings";
            internal const string show_password = "show_password";
        }



        /// <summary>
        /// Form whose controls every method here reads or writes. Only Initialize sets it, so no
        /// other method may be called before Initialize.
        /// </summary>
        private static MainForm MF;
        /// <summary>
        /// Character pools filled by Initialize. Their sizes of 52, 10 and 33 add up to the 95
        /// characters from space to tilde.
        /// </summary>
        private static char[] Letters;
        private static char[] Numbers;
        private static char[] Symbols;
        private static string SettingsFilePath;
        private static string SettingsFolderPath;
        /// <summary>
        /// Cryptographic generator created lazily on the first GenerateNewPassword call; NextDouble
        /// relies on it being set by then.
        /// </summary>
        private static RandomNumberGenerator R;



        /// <summary>
        /// Must be called before any other member, because every other method uses MF or one of the
        /// settings paths stored here.
        /// </summary>
        internal static void Initialize(MainForm mf)
        {
            MF = mf;

            // The file sits directly in the roaming application data folder, which is the folder
            // OpenSettings opens when the file is missing.
            SettingsFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            SettingsFilePath = Path.Combine(SettingsFolderPath, "Melberex-RandomPass-Settings.xml");

            // 52 + 10 + 33 = 95, the count of characters from space (32) to tilde (126). A
            // different range would need new sizes, or the indexes below would run past the
            // arrays.
            Letters = new char[52];
            Numbers = new char[10];
            Symbols = new char[33];

            int i = 0;
            int j = 0;
            int n = 0;

            // The loop walks ASCII order, so Letters holds A to Z before a to z. Space, the first
            // character visited, lands at Symbols[0], and GenerateNewPassword depends on that
            // position to leave spaces out.
            for (char c = ' '; c <= '~'; c++)
            {
                if (c >= 'a' && c <= 'z')
                {
                    Letters[i++] = c;
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    Letters[i++] = c;
                }
                else if (c >= '0' && c <= '9')
                {
                    Numbers[j++] = c;
                }
                else
                {
                    // Everything printable that is neither a letter nor a digit is a symbol, space
                    // included.
                    Symbols[n++] = c;
                }
            }
        }



        /// <summary>
        /// Returns a value in [0, 1) built from cryptographic random bits, with every multiple of 1
        /// / 2^53 in that range equally likely.
        /// </summary>
        private static double NextDouble()
        {
            byte[] bytes = new byte[8];
            R.GetBytes(bytes);
            // Shifting right by 11 keeps 53 of the 64 bits, the precision of a double. The
            // quotient is therefore at most (2^53 - 1) / 2^53 and never reaches 1.
            return (BitConverter.ToUInt64(bytes, 0) >> 11) / (double)(1UL << 53);
        }



        /// <summary>
        /// Returns false after a warning when the chosen length or the total propensity is zero,
        /// and leaves the password box unchanged in that case. On success it fills tbPassword and
        /// tbLength and returns true.
        /// </summary>
        internal static bool GenerateNewPassword()
        {
            if (R == null)
            {
                R = RandomNumberGenerator.Create();
            }

            int pwdLength;

            // With a fixed length only the minimum control counts and the maximum control is
            // ignored.
            if (MF.cbFixedLength.Checked)
            {
                pwdLength = (int)MF.nudMinLength.Value;
            }
            else
            {
                int minLength = (int)MF.nudMinLength.Value;
                int maxLength = (int)MF.nudMaxLength.Value;

                if (minLength == maxLength)
                {
                    pwdLength = minLength;
                }
                else
                {
                    // The range is inclusive, so min 32 and max 40 give 9 possible lengths, from
                    // 32 + 0 to 32 + 8.
                    int lengthRange = (maxLength - minLength) + 1;
                    double rand = NextDouble();
                    
                    // Squaring a uniform value bunches results near zero, so the chosen end of the
                    // range comes up more often. Example with min 32, max 40 and rand 0.5: uniform
                    // gives 32 + (int)4.5 = 36, favouring min gives 32 + (int)2.25 = 34, and
                    // favouring max gives 40 - 2 = 38.
                    if (MF.cbParabolic.Checked)
                    {
                        if (MF.rbParabolicFavorMin.Checked)
                        {
                            pwdLength = minLength + (int)(rand * rand * lengthRange);
                        }
                        else
                        {
                            pwdLength = maxLength - (int)(rand * rand * lengthRange);
                        }
                    }
                    else
                    {
                        pwdLength = minLength + (int)(rand * lengthRange);
                    }
                }
            }

            // Reached when the chosen length is zero, for example a zero minimum with fixed length
            // on.
            if (pwdLength == 0)
            {
                MessageBox.Show(MF, "The password length must be greater than zero.", "Zero Length", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Propensities are relative weights, not counts. Weights of 3, 2 and 1 ask for half
            // letters, a third numbers and a sixth symbols, whatever the length.
            int nLetters = (int)MF.nudPropLetters.Value;
            int nNumbers = (int)MF.nudPropNumbers.Value;
            int nSymbols = (int)MF.nudPropSymbols.Value;
            int nTotal = nLetters + nNumbers + nSymbols;

            if (nTotal == 0)
            {
                MessageBox.Show(MF, "The total propensity must be greater than zero.", "Zero Propensity", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Exact fractional share of each class. The floors taken below may fall short of
            // pwdLength by the fractions they drop.
            double letterShare = (pwdLength * nLetters) / (double)nTotal;
            double numberShare = (pwdLength * nNumbers) / (double)nTotal;
            double symbolShare = (pwdLength * nSymbols) / (double)nTotal;

            int letterCount = (int)letterShare;
            int numberCount = (int)numberShare;
            int symbolCount = (int)symbolShare;

            int charCount = letterCount + numberCount + symbolCount;

            // Largest-remainder rounding: each pass gives one more character to the class with the
            // biggest dropped fraction, with ties going to letters, then numbers, then symbols.
            // Example with length 10 and weights 3, 2 and 1: the shares 5, 3.33 and 1.67 floor to
            // 5, 3 and 1, and the one missing character goes to symbols, giving 5, 3 and 2.
            while (charCount < pwdLength)
            {
                double letterLeft = letterShare - letterCount;
                double numberLeft = numberShare - numberCount;
                double symbolLeft = symbolShare - symbolCount;

                double maxRemainder = new double[] { letterLeft, numberLeft, symbolLeft }.Max();

                // Max returns one of the three values unchanged, so one of these exact comparisons
                // matches on every pass. A class just raised has a negative remainder, so the next
                // pass favours the others.
                if (maxRemainder == letterLeft)
                {
                    letterCount++;
                }
                else if (maxRemainder == numberLeft)
                {
                    numberCount++;
                }
                else if (maxRemainder == symbolLeft)
                {
                    symbolCount++;
                }

                charCount = letterCount + numberCount + symbolCount;
            }

            // Forces at least one letter, even with a letter propensity of zero, by taking one
            // character from the larger of the other two classes so the length stays the same.
            // With no letters and a positive length, that larger class holds at least one
            // character, so the decrement cannot go below zero.
            if (MF.cbBeginWithALetter.Checked)
            {
                if (letterCount == 0)
                {
                    letterCount = 1;

                    if (numberCount >= symbolCount)
                    {
                        numberCount--;
                    }
                    else
                    {
                        symbolCount--;
                    }
                }
            }

            // Slots are filled in blocks of letters, then numbers, then symbols, and the shuffle
            // below mixes them. With begin-with-a-letter set, letterCount is at least one, so
            // position 0 starts out as a letter.
            char[] pwdArray = new char[pwdLength];

            for (int i = 0; i < letterCount; i++)
            {
                // Each character is picked uniformly and independently from its pool, so repeated
                // characters are allowed.
                int r = (int)(NextDouble() * Letters.Length);
                pwdArray[i] = Letters[r];
            }

            for (int i = letterCount; i < letterCount + numberCount; i++)
            {
                int r = (int)(NextDouble() * Numbers.Length);
                pwdArray[i] = Numbers[r];
            }

            // Symbols[0] is the space, so starting at 1 leaves it out, and 32 symbols remain to
            // choose from instead of 33.
            int minIndexForSymbol = MF.cbAllowSpaces.Checked ? 0 : 1;

            for (int i = letterCount + numberCount; i < letterCount + numberCount + symbolCount; i++)
            {
                int r = minIndexForSymbol + (int)(NextDouble() * (Symbols.Length - minIndexForSymbol));
                pwdArray[i] = Symbols[r];
            }

            // Offset 1 keeps position 0 out of the shuffle, which preserves the leading letter
            // placed by the first loop; the remaining positions are still shuffled among
            // themselves.
            int iterationOffset = MF.cbBeginWithALetter.Checked ? 1 : 0;

            for (int i = iterationOffset; i < pwdArray.Length; i++)
            {
                // The swap partner is drawn only from positions at or after i, so every order is
                // equally likely.
                int r = i + (int)(NextDouble() * (pwdArray.Length - i));
                char temp = pwdArray[r];
                pwdArray[r] = pwdArray[i];
                pwdArray[i] = temp;
            }

            // tbLength shows the length actually chosen, which can differ from call to call when
            // the length is not fixed.
            MF.tbPassword.Text = new string(pwdArray);
            MF.tbLength.Text = $"{pwdLength}";

            return true;
        }



        /// <summary>
        /// Copies only when a password is shown, and returns false for an empty box so the caller
        /// can tell that nothing was copied.
        /// </summary>
        internal static bool CopyPasswordToClipboard()
        {
            if (MF.tbPassword.Text != "")
            {
                Clipboard.SetText(MF.tbPassword.Text);
                return true;
            }

            return false;
        }



        /// <summary>
        /// Asks first and does nothing on No. Otherwise it writes the whole file anew from the
        /// current control values, replacing any earlier file.
        /// </summary>
        internal static void SaveSettings()
        {
            DialogResult dr = MessageBox.Show(MF, "Do you want to save the settings?", "Save Settings?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.No) return;

            XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", null));
            // LoadSettings does not check this root name; it reads only the setting children under
            // whatever root the file has.
            XElement config = new XElement("randompass-password_generator-by-melberex-settings");

            doc.Add(config);

            XElement xe;

            xe = new XElement(STRINGS.setting);
            // Boolean text is lowered to true or false; bool.Parse in LoadSettings accepts either
            // case.
            xe.Add(new XAttribute(STRINGS.allow_spaces, $"{MF.cbAllowSpaces.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.always_on_top, $"{MF.cbAlwaysOnTop.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.begin_with_letter, $"{MF.cbBeginWithALetter.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.confirmation, $"{MF.cbConfirmation.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.copy_to_clipboard, $"{MF.cbCopyToClipboard.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.fixed_length, $"{MF.cbFixedLength.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            // Numeric controls are written as the text of their decimal Value, which LoadSettings
            // reads back with int.Parse.
            xe.Add(new XAttribute(STRINGS.max_length, $"{MF.nudMaxLength.Value}"));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.min_length, $"{MF.nudMinLength.Value}"));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.parabolic, $"{MF.cbParabolic.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            // The favour is stored as min or max according to the Min button alone, so the file
            // holds one of the two values LoadSettings accepts.
            xe.Add(new XAttribute(STRINGS.parabolic_favor, MF.rbParabolicFavorMin.Checked ? STRINGS.min : STRINGS.max));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.prop_letters, $"{MF.nudPropLetters.Value}"));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.prop_numbers, $"{MF.nudPropNumbers.Value}"));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.prop_symbols, $"{MF.nudPropSymbols.Value}"));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.show_char_settings, $"{MF.cbShowCharSettings.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.show_length, $"{MF.cbShowLength.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.show_length_settings, $"{MF.cbShowLengthSettings.Checked}".ToLower()));
            config.Add(xe);

            xe = new XElement(STRINGS.setting);
            xe.Add(new XAttribute(STRINGS.show_password, $"{MF.cbShowPassword.Checked}".ToLower()));
            config.Add(xe);
            
            // Any exception from Save becomes one generic warning with no further detail.
            try
            {
                doc.Save(SettingsFilePath);
                MessageBox.Show(MF, "The settings were successfully saved.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show(MF, "There was a problem trying to save the settings file.", "Save File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// With showMessage false there is no prompt and no message of any kind, so a missing or
        /// broken file is skipped silently.
        /// </summary>
        internal static void LoadSettings(bool showMessage)
        {
            bool? fileExists = null;

            try
            {
                // If the existence check itself throws, fileExists stays null and loading is
                // attempted anyway; a failed load then takes the error path below.
                fileExists = File.Exists(SettingsFilePath);
            }
            catch { }

            if (fileExists != null)
            {
                if (!(bool)fileExists)
                {
                    if (showMessage)
                    {
                        MessageBox.Show(MF, "The settings file does not exist.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                    return;
                }
            }

            if (showMessage)
            {
                DialogResult dr = MessageBox.Show(MF, "Do you want to load the settings from the settings file?", "Load Settings?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
            }

            XDocument doc = null;

            try
            {
                doc = XDocument.Load(SettingsFilePath);
            }
            catch { }

            // Null means XDocument.Load threw, whether for a missing file or for malformed XML.
            if (doc == null)
            {
                if (showMessage)
                {
                    MessageBox.Show(MF, "The settings file could not be loaded.", "File Load Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
                return;
            }

            // Each option starts null so that the check after the loop can tell which options the
            // file never supplied.
            bool? allowSpaces = null;
            bool? alwaysOnTop = null;
            bool? beginWithLetter = null;
            bool? confirmation = null;
            bool? copyToClipboard = null;
            bool? fixedLength = null;

            int? maxLength = null;
            int? minLength = null;

            bool? parabolic = null;
            string parabolicFavor = null;

            int? propLetters = null;
            int? propNumbers = null;
            int? propSymbols = null;

            bool? showCharSettings = null;
            bool? showLength = null;
            bool? showLengthSettings = null;
            bool? showPassword = null;

            try
            {
                // Each setting element is matched against the known attributes in a fixed order,
                // and only the first one found is read. An element naming none of them makes the
                // whole file invalid. A later element for the same option overwrites an earlier
                // one, and parse errors also throw into the same catch.
                foreach (XElement xe in doc.Root.Elements(STRINGS.setting).ToArray())
                {
                    string attribute;

                    attribute = xe.Attribute(STRINGS.allow_spaces)?.Value;
                    if (attribute != null)
                    {
                        allowSpaces = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.always_on_top)?.Value;
                    if (attribute != null)
                    {
                        alwaysOnTop = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.begin_with_letter)?.Value;
                    if (attribute != null)
                    {
                        beginWithLetter = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.confirmation)?.Value;
                    if (attribute != null)
                    {
                        confirmation = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.copy_to_clipboard)?.Value;
                    if (attribute != null)
                    {
                        copyToClipboard = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.fixed_length)?.Value;
                    if (attribute != null)
                    {
                        fixedLength = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.max_length)?.Value;
                    if (attribute != null)
                    {
                        maxLength = int.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.min_length)?.Value;
                    if (attribute != null)
                    {
                        minLength = int.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.parabolic)?.Value;
                    if (attribute != null)
                    {
                        parabolic = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.parabolic_favor)?.Value;
                    if (attribute != null)
                    {
                        // Lowered before the comparison, so MIN or Max are accepted and stored in
                        // lower case.
                        attribute = attribute.ToLower();
                        
                        if (attribute != STRINGS.min && attribute != STRINGS.max)
                        {
                            throw new Exception();
                        }

                        parabolicFavor = attribute;
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.prop_letters)?.Value;
                    if (attribute != null)
                    {
                        propLetters = int.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.prop_numbers)?.Value;
                    if (attribute != null)
                    {
                        propNumbers = int.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.prop_symbols)?.Value;
                    if (attribute != null)
                    {
                        propSymbols = int.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.show_char_settings)?.Value;
                    if (attribute != null)
                    {
                        showCharSettings = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.show_length)?.Value;
                    if (attribute != null)
                    {
                        showLength = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.show_length_settings)?.Value;
                    if (attribute != null)
                    {
                        showLengthSettings = bool.Parse(attribute);
                        continue;
                    }

                    attribute = xe.Attribute(STRINGS.show_password)?.Value;
                    if (attribute != null)
                    {
                        showPassword = bool.Parse(attribute);
                        continue;
                    }

                    throw new Exception();
                }

                // All seventeen options must be present. A file missing any of them counts as
                // badly formatted, and nothing is applied to the form.
                if (allowSpaces == null ||
                    alwaysOnTop == null ||
                    beginWithLetter == null ||
                    confirmation == null ||
                    copyToClipboard == null ||
                    fixedLength == null ||
                    maxLength == null ||
                    minLength == null ||
                    parabolic == null ||
                    parabolicFavor == null ||
                    propLetters == null ||
                    propNumbers == null ||
                    propSymbols == null ||
                    showCharSettings == null ||
                    showLength == null ||
                    showLengthSettings == null ||
                    showPassword == null)
                {
                    throw new Exception();
                }

                // Controls are set only after every value has parsed. An exception from a numeric
                // control after this point still leaves the checkboxes above already changed.
                MF.cbAllowSpaces.Checked = (bool)allowSpaces;
                MF.cbAlwaysOnTop.Checked = (bool)alwaysOnTop;
                MF.cbBeginWithALetter.Checked = (bool)beginWithLetter;
                MF.cbConfirmation.Checked = (bool)confirmation;
                MF.cbCopyToClipboard.Checked = (bool)copyToClipboard;
                MF.cbFixedLength.Checked = (bool)fixedLength;

                // Assigning a value outside a control's Minimum or Maximum throws, and that lands
                // in the invalid format message below. The minimum first drops to its lowest value,
                // so neither length handler can pull the other toward the form's old values.
                MF.nudMinLength.Value = MF.nudMinLength.Minimum;
                MF.nudMaxLength.Value = (int)maxLength;
                MF.nudMinLength.Value = (int)minLength;

                MF.cbParabolic.Checked = (bool)parabolic;
                // Both buttons are assigned from the same validated string, so exactly one of them
                // ends up true.
                MF.rbParabolicFavorMax.Checked = parabolicFavor == STRINGS.max;
                MF.rbParabolicFavorMin.Checked = parabolicFavor == STRINGS.min;

                MF.nudPropLetters.Value = (int)propLetters;
                MF.nudPropNumbers.Value = (int)propNumbers;
                MF.nudPropSymbols.Value = (int)propSymbols;

                MF.cbShowCharSettings.Checked = (bool)showCharSettings;
                MF.cbShowLength.Checked = (bool)showLength;
                MF.cbShowLengthSettings.Checked = (bool)showLengthSettings;
                MF.cbShowPassword.Checked = (bool)showPassword;

                if (showMessage)
                {
                    MessageBox.Show(MF, "The settings were loaded from the settings file.", "Settings Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // Every failure ends here, whether from parsing, a missing option or an
                // out-of-range control value, and it is reported only when showMessage is set.
                if (showMessage)
                {
                    MessageBox.Show(MF, "The settings file is not properly formatted.", "Invalid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }



        /// <summary>
        /// Reports and stops when the file is known not to exist. If the existence check throws
        /// instead, the method still asks and tries to delete.
        /// </summary>
        internal static void DeleteSettingsFile()
        {
            bool? fileExists = null;

            try
            {
                fileExists = File.Exists(SettingsFilePath);
            }
            catch { }

            if (fileExists != null)
            {
                if (!(bool)fileExists)
                {
                    MessageBox.Show(MF, "The settings file does not exist.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DialogResult dr = MessageBox.Show(MF, "Do you want to delete the settings file?", "Delete File?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            
            // File.Delete does not throw for a missing file, so only a real failure clears
            // fileExists. fileExists then serves as the success flag, which means a null left by a
            // failed existence check also produces the error message.
            try
            {
                File.Delete(SettingsFilePath);
            }
            catch
            {
                fileExists = null;
            }

            if (fileExists == null)
            {
                MessageBox.Show(MF, "There was a problem trying to delete the settings file.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(MF, "The settings file was deleted.", "File Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// Opens Explorer on the settings location. The file is selected when it exists or when its
        /// existence could not be checked; when the file is known to be missing, the folder is
        /// opened after asking.
        /// </summary>
        internal static void OpenSettings()
        {
            bool error = false;

            bool? fileExists = null;

            try
            {
                fileExists = File.Exists(SettingsFilePath);
            }
            catch { }

            if (fileExists != null && !(bool)fileExists)
            {
                DialogResult dr = MessageBox.Show(MF, "The settings file does not exist. Open location anyway?", "File Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // The quotes keep a folder path containing spaces together as one argument
                        // to Explorer.
                        Microsoft.VisualBasic.Interaction.Shell($"explorer.exe /n, \"{SettingsFolderPath}\"", Microsoft.VisualBasic.AppWinStyle.NormalFocus);
                    }
                    catch
                    {
                        error = true;
                    }
                }
            }
            else
            {
                try
                {
                    // /select opens the containing folder with the settings file highlighted.
                    Microsoft.VisualBasic.Interaction.Shell($"explorer.exe /n, /select, \"{SettingsFilePath}\"", Microsoft.VisualBasic.AppWinStyle.NormalFocus);
                }
                catch
                {
                    error = true;
                }
            }

            // Failures from either launch of Explorer are folded into this one generic message.
            if (error)
            {
                MessageBox.Show(MF, "An unexpected error occurred.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Restores the built-in defaults; with showMessage false it does so without asking or
        /// reporting.
        /// </summary>
        internal static void ResetSettings(bool showMessage)
        {
            if (showMessage)
            {
                DialogResult dr = MessageBox.Show(MF, "Do you want to reset the settings to their default values?", "Reset Settings?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
            }
            
            MF.cbAllowSpaces.Checked = false;
            MF.cbAlwaysOnTop.Checked = false;
            MF.cbBeginWithALetter.Checked = false;
            // Confirmation is the only checkbox turned on by default.
            MF.cbConfirmation.Checked = true;
            MF.cbCopyToClipboard.Checked = false;
            MF.cbFixedLength.Checked = false;

            // As in LoadSettings, the minimum first drops to its lowest value.
            MF.nudMinLength.Value = MF.nudMinLength.Minimum;
            // The default length varies from 32 to 40, with parabolic favouring of the maximum
            // turned on below.
            MF.nudMaxLength.Value = 40;
            MF.nudMinLength.Value = 32;

            MF.cbParabolic.Checked = true;
            MF.rbParabolicFavorMax.Checked = true;
            MF.rbParabolicFavorMin.Checked = false;

            // Default weights of 3, 2 and 1 give letters, numbers and symbols a half, a third and
            // a sixth of each password.
            MF.nudPropLetters.Value = 3;
            MF.nudPropNumbers.Value = 2;
            MF.nudPropSymbols.Value = 1;

            MF.cbShowCharSettings.Checked = false;
            MF.cbShowLength.Checked = false;
            MF.cbShowLengthSettings.Checked = false;
            MF.cbShowPassword.Checked = false;

            if (showMessage)
            {
                MessageBox.Show(MF, "The settings were reset to their default values.", "Settings Reset", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
