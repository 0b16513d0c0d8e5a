/*
 * Shows a two-tab dialog: one tab checks an entered password against a stored encoded password
 * and, on a match, sets the admin-login flag on the main frame; the other tab changes that
 * password. The encoded password lives in a per-user registry value and is loaded into
 * _currentPassword when the form loads. If none is stored, a freshly encoded default is used
 * instead. EncodePassword both creates and checks encodings: given null it draws a new salt, and
 * given the stored value it reuses that value's salt, so the same input yields the same string.
 * Reset deletes the registry value and goes back to the default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

using BaseObjectsUIBLM;

namespace STanalyser.Fenrivio
{
    /// <summary>
    /// Fixed-size dialog whose controls come from InitializeComponent and whose password state is
    /// shared through _currentPassword by the load, login, save and reset paths.
    /// </summary>
    public class FenrivioUserManagement : Form
    {
        #region Constants

        /// <summary>
        /// Password accepted when the registry holds no value, either on first use or after a
        /// reset; it is never written to the registry itself.
        /// </summary>
        private const string DEFAULT_PASSWORD = "<DEFAULT_ADMIN_PASSWORD>";
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER, so each Windows user has a separate stored password.
        /// </summary>
        private const string FENRIVIO_REG_KEY = @"SOFTWARE\Dorsania\CalleLor\FENRIVIO";

        #endregion

        #region Private members

        /// <summary>
        /// Encoded form of the accepted password, either "base64salt:hexhash" or a bare hex MD5
        /// hash; the compare methods check input against this value, not against the registry
        /// directly.
        /// </summary>
        private string _currentPassword;
        private ErrorProvider _errorProvider;
        /// <summary>
        /// Receives FenrivioAdminLogin = true after a successful login or password change.
        /// </summary>
        private MainFrame _mainFrame;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.TextBox textBoxConfirmNewPassword;
        private System.Windows.Forms.Label labelConfirmNewPassword;
        private System.Windows.Forms.CheckBox checkBoxShowPassword;
        private System.Windows.Forms.TabControl tabControlUser;
        private System.Windows.Forms.TabPage tabPagePassword;
        private System.Windows.Forms.TabPage tabPageLogin;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label labelPassword;
        private Button buttonReset;
        private TextBox textBoxPassword;

        #endregion

        #region Constructors

        /// <summary>
        /// The argument must be a MainFrame, or the cast below throws InvalidCastException.
        /// </summary>
        public FenrivioUserManagement(Form mainFrame)
        {
            // Must run first so the text boxes and buttons exist before any handler can touch
            // them.
            InitializeComponent();
            _mainFrame = (MainFrame)mainFrame;
            _currentPassword = string.Empty;
            _errorProvider = new ErrorProvider();
            // The error icon keeps blinking until _errorProvider.Clear is called, which every
            // TextChanged handler and both validators do.
            _errorProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
        }

        #endregion

        #region Event handling methods

        /// <summary>
        /// Runs once, before the form is first shown, so _currentPassword is ready before any
        /// button can be clicked.
        /// </summary>
        private void FenrivioUserManagement_Load(object sender, EventArgs e)
        {
            // Get encoded password from registry
            _currentPassword = GetEncodedPassword();
            // Check for password information
            if (string.IsNullOrEmpty(_currentPassword))
            {
                // A new random salt is drawn on each load, but comparisons reuse whatever salt
                // this string carries, so the default password still matches.
                _currentPassword = EncodePassword(DEFAULT_PASSWORD, null);
            }
            
            // Get user name
            this.textBoxUsername.Text = this.textBoxUser.Text = Environment.UserDomainName + "\\" + Environment.UserName;
        }

        /// <summary>
        /// The same whitespace filter is repeated for every password box: setting Handled drops the
        /// typed character, so spaces, tabs and the like never enter the text by typing.
        /// </summary>
        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for white space character
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Login button is enabled only when the box holds something other than whitespace;
        /// clearing the box after a login or reset disables it again through this handler.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            this._errorProvider.Clear();
            
            // Check for password information
            if (!string.IsNullOrEmpty(this.textBoxPassword.Text.Trim()))
            {
                this.buttonLogin.Enabled = true;
            }
            else
            {
                this.buttonLogin.Enabled = false;
            }
        }

        /// <summary>
        /// Runs ValidateLogin first, and the flag on the main frame is set only when both the
        /// no-space check and the hash comparison pass.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // Validate user information
            if (ValidateLogin())
            {
                _mainFrame.FenrivioAdminLogin = true;
                // Disabled explicitly as well, because ResetText on the next line disables it
                // anyway through TextChanged.
                this.buttonLogin.Enabled = false;
                this.textBoxPassword.ResetText();
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_LOGIN_OK"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Close this form
                this.Close();
            }
        }

        /// <summary>
        /// Needs no prior login: after confirmation it drops the stored password, so the default is
        /// accepted from then on.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Ask for confirmation
            if (MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_RESET_PASSWORD_CONFIRMATION"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing the box also disables the Login button via textBoxPassword_TextChanged.
                this.textBoxPassword.ResetText();
                ResetPassword();
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_RESET_PASSWORD_OK"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void textBoxOldPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for white space character
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The three change-password boxes share one rule: Save is enabled only while all three are
        /// non-blank after trimming, whichever box just changed.
        /// </summary>
        private void textBoxOldPassword_TextChanged(object sender, EventArgs e)
        {
            this._errorProvider.Clear();

            // Check for password information
            if (!string.IsNullOrEmpty(this.textBoxOldPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxNewPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxConfirmNewPassword.Text.Trim()))
            {
                this.buttonSave.Enabled = true;
            }
            else
            {
                this.buttonSave.Enabled = false;
            }
        }

        private void textBoxNewPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for white space character
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxNewPassword_TextChanged(object sender, EventArgs e)
        {
            this._errorProvider.Clear();

            // Check for password information
            if (!string.IsNullOrEmpty(this.textBoxOldPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxNewPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxConfirmNewPassword.Text.Trim()))
            {
                this.buttonSave.Enabled = true;
            }
            else
            {
                this.buttonSave.Enabled = false;
            }
        }

        private void textBoxConfirmNewPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for white space character
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxConfirmNewPassword_TextChanged(object sender, EventArgs e)
        {
            this._errorProvider.Clear();

            // Check for password information
            if (!string.IsNullOrEmpty(this.textBoxOldPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxNewPassword.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxConfirmNewPassword.Text.Trim()))
            {
                this.buttonSave.Enabled = true;
            }
            else
            {
                this.buttonSave.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles masking for the three change-password boxes only; the login box stays masked.
        /// </summary>
        private void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxShowPassword.Checked)
            {
                this.textBoxOldPassword.UseSystemPasswordChar = false;
                this.textBoxNewPassword.UseSystemPasswordChar = false;
                this.textBoxConfirmNewPassword.UseSystemPasswordChar = false;
            }
            else
            {
                this.textBoxOldPassword.UseSystemPasswordChar = true;
                this.textBoxNewPassword.UseSystemPasswordChar = true;
                this.textBoxConfirmNewPassword.UseSystemPasswordChar = true;
            }
        }

        /// <summary>
        /// Stores the new password only after ValidateChangePassword has confirmed the old password
        /// and that the two new entries agree.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string encodedPassword = string.Empty;

            // Validate password information
            if (ValidateChangePassword())
            {
                // Encode new password
                encodedPassword = EncodePassword(this.textBoxNewPassword.Text, null);
                // Store encoded password in registry
                if (StoreEncodedPassword(encodedPassword))
                {
                    // A successful change also counts as an admin login, because knowing the old
                    // password was already checked.
                    _mainFrame.FenrivioAdminLogin = true;
                    // Updating the cached value lets the login tab accept the new password at
                    // once, without reloading from the registry.
                    _currentPassword = encodedPassword;
                    this.buttonSave.Enabled = false;
                    this.textBoxOldPassword.ResetText();
                    this.textBoxNewPassword.ResetText();
                    this.textBoxConfirmNewPassword.ResetText();
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_STORING_PASSWORD_OK"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_STORING_PASSWORD_KO"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Re-encodes the typed login text with the salt taken from _currentPassword; the strings
        /// are equal only when the derived hashes are equal.
        /// </summary>
        private bool CompareCurrentPasswords()
        {
            return (EncodePassword(this.textBoxPassword.Text, _currentPassword).Equals(_currentPassword));
        }

        private bool CompareOldPasswords()
        {
            return (EncodePassword(this.textBoxOldPassword.Text, _currentPassword).Equals(_currentPassword));
        }

        /// <summary>
        /// Both sides are trimmed, so leading or trailing whitespace does not cause a mismatch.
        /// </summary>
        private bool CompareNewPasswords()
        {
            return (this.textBoxConfirmNewPassword.Text.Trim().Equals(this.textBoxNewPassword.Text.Trim()));
        }

        /// <summary>
        /// Checks only for the space character; the KeyPress filters stop typed whitespace, but
        /// text that reaches the box another way, such as a paste, is caught here.
        /// </summary>
        private bool ValidatePassword(string password)
        {
            return (!password.Contains(" "));
        }

        /// <summary>
        /// storedPassword == null means create a new encoding; otherwise its salt prefix is reused
        /// so the result can be compared with it. Example: a new 16-byte salt is 24 Base64
        /// characters, PBKDF2 yields 20 bytes, which become 40 hex characters, so the result is 24
        /// + 1 + 40 = 65 characters. A stored value without a colon gives a null salt and a
        /// 32-character MD5 hex string with no prefix.
        /// </summary>
        private string EncodePassword(string password, string storedPassword)
        {
            byte[] hashedBytes;
            StringBuilder encodedPassword;
            MD5 md5 = MD5.Create();
            byte[] salt = new byte[16];

            // Take the salt of the stored "salt:hash" to compare with, or a new one (null);
            // a password stored before salting is a plain MD5 hash
            if (storedPassword == null)
            {
                RandomNumberGenerator.Create().GetBytes(salt);
            }
            else
            {
                // Only the part before the first colon is decoded as the salt; the hash after it
                // is not read here, because the comparison is done on the whole rebuilt string.
                salt = storedPassword.Contains(":") ? Convert.FromBase64String(storedPassword.Split(':')[0]) : null;
            }
            // Compute salted PBKDF2 hash, or MD5 hash
            hashedBytes = (salt != null) ? new Rfc2898DeriveBytes(password, salt, 10000).GetBytes(20) : md5.ComputeHash(Encoding.Default.GetBytes(password));
            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            encodedPassword = new StringBuilder((salt != null) ? Convert.ToBase64String(salt) + ":" : string.Empty);

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < hashedBytes.Length; i++)
            {
                // Lowercase two-digit hex per byte; the comparison is an exact string match, so
                // the stored hex has to be lowercase too.
                encodedPassword.Append(hashedBytes[i].ToString("x2"));
            }

            return (encodedPassword.ToString());
        }

        /// <summary>
        /// Returns an empty string when the subkey or the "Password" value is missing, which the
        /// Load handler treats as having no stored password.
        /// </summary>
        private string GetEncodedPassword()
        {
            string password = string.Empty;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(FENRIVIO_REG_KEY, false);
            if (key != null)
            {
                password = key.GetValue("Password", string.Empty).ToString();
            }
            return (password);
        }

        /// <summary>
        /// CreateSubKey opens the key, or creates it when missing, with write access; the value is
        /// written as a plain registry string.
        /// </summary>
        private bool StoreEncodedPassword(string password)
        {
            bool result = false;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(FENRIVIO_REG_KEY);
            if (key != null)
            {
                key.SetValue("Password", password, RegistryValueKind.String);
                result = true;
            }          
            return (result);
        }

        /// <summary>
        /// Checks for spaces before comparing the hash, and each failure places its error icon on
        /// the login box.
        /// </summary>
        private bool ValidateLogin()
        {
            bool validationOk = true;

            // Clean error provider
            _errorProvider.Clear();

            // Validate password
            if (!ValidatePassword(this.textBoxPassword.Text))
            {
                validationOk = false;
                _errorProvider.SetIconAlignment(this.textBoxPassword, ErrorIconAlignment.MiddleRight);
                _errorProvider.SetIconPadding(this.textBoxPassword, 4);
                _errorProvider.SetError(this.textBoxPassword, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!CompareCurrentPasswords())
            {
                validationOk = false;
                _errorProvider.SetIconAlignment(this.textBoxPassword, ErrorIconAlignment.MiddleRight);
                _errorProvider.SetIconPadding(this.textBoxPassword, 4);
                _errorProvider.SetError(this.textBoxPassword, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_INCORRECT_PASSWORD"));
            }

            return (validationOk);
        }

        /// <summary>
        /// The checks are nested, so at most one error is shown. The order is: old password format,
        /// old password match, new password format, confirm format, and finally new and confirm
        /// agreeing. A wrong old password is reported even when the new entries are also bad.
        /// </summary>
        private bool ValidateChangePassword()
        {
            bool validationOk = true;

            // Clean error provider
            _errorProvider.Clear();

            // Validate old password
            if (!ValidatePassword(this.textBoxOldPassword.Text))
            {
                validationOk = false;
                _errorProvider.SetIconAlignment(this.textBoxOldPassword, ErrorIconAlignment.MiddleRight);
                _errorProvider.SetIconPadding(this.textBoxOldPassword, 4);
                _errorProvider.SetError(this.textBoxOldPassword, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else
            {
                if (!CompareOldPasswords())
                {
                    validationOk = false;
                    _errorProvider.SetIconAlignment(this.textBoxOldPassword, ErrorIconAlignment.MiddleRight);
                    _errorProvider.SetIconPadding(this.textBoxOldPassword, 4);
                    _errorProvider.SetError(this.textBoxOldPassword, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OLD_PASSWORD_MISMATCH"));
                }
                else
                {
                    // Validate new passwords
                    if (!ValidatePassword(this.textBoxNewPassword.Text))
                    {
                        validationOk = false;
                        _errorProvider.SetIconAlignment(this.textBoxNewPassword, ErrorIconAlignment.MiddleRight);
                        _errorProvider.SetIconPadding(this.textBoxNewPassword, 4);
                        _errorProvider.SetError(this.textBoxNewPassword, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                    }
                    else
                    {
                        if (!ValidatePassword(this.textBoxConfirmNewPassword.Text))
                        {
                            validationOk = false;
                            _errorProvider.SetIconAlignment(this.textBoxConfirmNewPassword, ErrorIconAlignment.MiddleRight);
                            _errorProvider.SetIconPadding(this.textBoxConfirmNewPassword, 4);
                            _errorProvider.SetError(this.textBoxConfirmNewPassword, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                        }
                        else
                        {
                            if (!CompareNewPasswords())
                            {
                                validationOk = false;
                                _errorProvider.SetIconAlignment(this.textBoxConfirmNewPassword, ErrorIconAlignment.MiddleRight);
                                _errorProvider.SetIconPadding(this.textBoxConfirmNewPassword, 4);
                                _errorProvider.SetError(this.textBoxConfirmNewPassword, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_NEW_PASSWORD_MISMATCH"));
                            }
                        }
                    }
                }
            }

            return (validationOk);
        }

        /// <summary>
        /// When the subkey is absent, nothing changes, including _currentPassword.
        /// </summary>
        private void ResetPassword()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(FENRIVIO_REG_KEY, true);
            if (key != null)
            {
                // Passing false means a missing value raises no exception.
                key.DeleteValue("Password", false);
                // Reverts the cache at once, so the next login on this form accepts the default
                // without a reload.
                _currentPassword = EncodePassword(DEFAULT_PASSWORD, null);
            }       
        }

        #endregion

        #region Code automatically generated by Visual Studio Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's container; the base class then releases the form and
            // its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenrivioUserManagement));
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelUser = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxConfirmNewPassword = new System.Windows.Forms.TextBox();
            this.labelConfirmNewPassword = new System.Windows.Forms.Label();
            this.checkBoxShowPassword = new System.Windows.Forms.CheckBox();
            this.tabControlUser = new System.Windows.Forms.TabControl();
            this.tabPageLogin = new System.Windows.Forms.TabPage();
            this.buttonReset = new System.Windows.Forms.Button();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.tabControlUser.SuspendLayout();
            this.tabPageLogin.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.BackColor = System.Drawing.Color.Gainsboro;
            this.panelButtons.Name = "panelButtons";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelUser
            // 
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // textBoxUser
            // 
            resources.ApplyResources(this.textBoxUser, "textBoxUser");
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.ReadOnly = true;
            // 
            // textBoxOldPassword
            // 
            resources.ApplyResources(this.textBoxOldPassword, "textBoxOldPassword");
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.UseSystemPasswordChar = true;
            this.textBoxOldPassword.TextChanged += new System.EventHandler(this.textBoxOldPassword_TextChanged);
            this.textBoxOldPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOldPassword_KeyPress);
            // 
            // labelOldPassword
            // 
            resources.ApplyResources(this.labelOldPassword, "labelOldPassword");
            this.labelOldPassword.Name = "labelOldPassword";
            // 
            // textBoxNewPassword
            // 
            resources.ApplyResources(this.textBoxNewPassword, "textBoxNewPassword");
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.UseSystemPasswordChar = true;
            this.textBoxNewPassword.TextChanged += new System.EventHandler(this.textBoxNewPassword_TextChanged);
            this.textBoxNewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNewPassword_KeyPress);
            // 
            // labelNewPassword
            // 
            resources.ApplyResources(this.labelNewPassword, "labelNewPassword");
            this.labelNewPassword.Name = "labelNewPassword";
            // 
            // textBoxConfirmNewPassword
            // 
            resources.ApplyResources(this.textBoxConfirmNewPassword, "textBoxConfirmNewPassword");
            this.textBoxConfirmNewPassword.Name = "textBoxConfirmNewPassword";
            this.textBoxConfirmNewPassword.UseSystemPasswordChar = true;
            this.textBoxConfirmNewPassword.TextChanged += new System.EventHandler(this.textBoxConfirmNewPassword_TextChanged);
            this.textBoxConfirmNewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxConfirmNewPassword_KeyPress);
            // 
            // labelConfirmNewPassword
            // 
            resources.ApplyResources(this.labelConfirmNewPassword, "labelConfirmNewPassword");
            this.labelConfirmNewPassword.Name = "labelConfirmNewPassword";
            // 
            // checkBoxShowPassword
            // 
            resources.ApplyResources(this.checkBoxShowPassword, "checkBoxShowPassword");
            this.checkBoxShowPassword.Name = "checkBoxShowPassword";
            this.checkBoxShowPassword.UseVisualStyleBackColor = true;
            this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
            // 
            // tabControlUser
            // 
            resources.ApplyResources(this.tabControlUser, "tabControlUser");
            this.tabControlUser.Controls.Add(this.tabPageLogin);
            this.tabControlUser.Controls.Add(this.tabPagePassword);
            this.tabControlUser.Name = "tabControlUser";
            this.tabControlUser.SelectedIndex = 0;
            // 
            // tabPageLogin
            // 
            resources.ApplyResources(this.tabPageLogin, "tabPageLogin");
            this.tabPageLogin.Controls.Add(this.buttonReset);
            this.tabPageLogin.Controls.Add(this.textBoxUsername);
            this.tabPageLogin.Controls.Add(this.buttonLogin);
            this.tabPageLogin.Controls.Add(this.labelUsername);
            this.tabPageLogin.Controls.Add(this.labelPassword);
            this.tabPageLogin.Controls.Add(this.textBoxPassword);
            this.tabPageLogin.Name = "tabPageLogin";
            this.tabPageLogin.UseVisualStyleBackColor = true;
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // textBoxUsername
            // 
            resources.ApplyResources(this.textBoxUsername, "textBoxUsername");
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.ReadOnly = true;
            // 
            // buttonLogin
            // 
            resources.ApplyResources(this.buttonLogin, "buttonLogin");
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Name = "labelUsername";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPassword_KeyPress);
            // 
            // tabPagePassword
            // 
            resources.ApplyResources(this.tabPagePassword, "tabPagePassword");
            this.tabPagePassword.Controls.Add(this.textBoxUser);
            this.tabPagePassword.Controls.Add(this.buttonSave);
            this.tabPagePassword.Controls.Add(this.checkBoxShowPassword);
            this.tabPagePassword.Controls.Add(this.labelUser);
            this.tabPagePassword.Controls.Add(this.textBoxConfirmNewPassword);
            this.tabPagePassword.Controls.Add(this.labelOldPassword);
            this.tabPagePassword.Controls.Add(this.labelConfirmNewPassword);
            this.tabPagePassword.Controls.Add(this.textBoxOldPassword);
            this.tabPagePassword.Controls.Add(this.textBoxNewPassword);
            this.tabPagePassword.Controls.Add(this.labelNewPassword);
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            // 
            // FenrivioUserManagement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlUser);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FenrivioUserManagement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FenrivioUserManagement_Load);
            this.tabControlUser.ResumeLayout(false);
            this.tabPageLogin.ResumeLayout(false);
            this.tabPageLogin.PerformLayout();
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
