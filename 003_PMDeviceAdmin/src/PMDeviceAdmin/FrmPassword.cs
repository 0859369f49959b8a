/*
 * Changes the password kept under the current user's registry preferences key. StoredPassword
 * reads the registry on every get, and its setter creates the key if it is missing. The
 * constructor runs the old-password check once, and every keystroke in the old-password box runs
 * it again, so OK is usable only while that box matches. The OK click checks that the two new
 * boxes agree before it writes anything and closes the dialog.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PMDeviceAdmin
{
	/// <summary>
	/// Changes the program's password: OK is enabled only while the old password matches the stored
	/// one, and saves the new one when it is typed the same twice. An empty new password removes it.
	/// </summary>
	public class FrmPassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelOldPassword;
		private System.Windows.Forms.TextBox textBoxOldPassword;
		private System.Windows.Forms.Label labelNewPassword;
		private System.Windows.Forms.TextBox textBoxNewPassword;
		private System.Windows.Forms.Label labelConfirmPassword;
		private System.Windows.Forms.TextBox textBoxConfirmPassword;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// The password is kept with the program's other preferences; none is an empty string.
		/// </summary>
		public static string StoredPassword
		{
			get
			{
				using (RegistryKey RootKey = Registry.CurrentUser.OpenSubKey(@"Software\Nortalia\PageMaster Unified Device Administrator\Preferences"))
				{
					// A missing key or a missing value both read as "", so with no password set, a
					// blank old-password box matches.
					return RootKey != null ? Convert.ToString(RootKey.GetValue("Password", "")) : "";
				}
			}
			set
			{
				using (RegistryKey RootKey = Registry.CurrentUser.CreateSubKey(@"Software\Nortalia\PageMaster Unified Device Administrator\Preferences"))
				{
					RootKey.SetValue("Password", value);
				}
			}
		}

		public FrmPassword()
		{
			InitializeComponent();
			// This has to come after InitializeComponent, because buttonOK only exists from there
			// on. With no stored password and an empty box, OK starts enabled.
			textBoxOldPassword_TextChanged(this, EventArgs.Empty);
		}

		private void InitializeComponent()
		{
			this.labelOldPassword = new System.Windows.Forms.Label();
			this.textBoxOldPassword = new System.Windows.Forms.TextBox();
			this.labelNewPassword = new System.Windows.Forms.Label();
			this.textBoxNewPassword = new System.Windows.Forms.TextBox();
			this.labelConfirmPassword = new System.Windows.Forms.Label();
			this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelOldPassword
			// 
			this.labelOldPassword.Location = new System.Drawing.Point(12, 15);
			this.labelOldPassword.Name = "labelOldPassword";
			this.labelOldPassword.Size = new System.Drawing.Size(120, 18);
			this.labelOldPassword.TabIndex = 0;
			this.labelOldPassword.Text = "Old password:";
			// 
			// textBoxOldPassword
			// 
			this.textBoxOldPassword.Location = new System.Drawing.Point(140, 12);
			this.textBoxOldPassword.Name = "textBoxOldPassword";
			this.textBoxOldPassword.PasswordChar = '*';
			this.textBoxOldPassword.Size = new System.Drawing.Size(170, 20);
			this.textBoxOldPassword.TabIndex = 1;
			this.textBoxOldPassword.TextChanged += new System.EventHandler(this.textBoxOldPassword_TextChanged);
			// 
			// labelNewPassword
			// 
			this.labelNewPassword.Location = new System.Drawing.Point(12, 41);
			this.labelNewPassword.Name = "labelNewPassword";
			this.labelNewPassword.Size = new System.Drawing.Size(120, 18);
			this.labelNewPassword.TabIndex = 2;
			this.labelNewPassword.Text = "New password:";
			// 
			// textBoxNewPassword
			// 
			this.textBoxNewPassword.Location = new System.Drawing.Point(140, 38);
			this.textBoxNewPassword.Name = "textBoxNewPassword";
			this.textBoxNewPassword.PasswordChar = '*';
			this.textBoxNewPassword.Size = new System.Drawing.Size(170, 20);
			this.textBoxNewPassword.TabIndex = 3;
			// 
			// labelConfirmPassword
			// 
			this.labelConfirmPassword.Location = new System.Drawing.Point(12, 67);
			this.labelConfirmPassword.Name = "labelConfirmPassword";
			this.labelConfirmPassword.Size = new System.Drawing.Size(120, 18);
			this.labelConfirmPassword.TabIndex = 4;
			this.labelConfirmPassword.Text = "Confirm password:";
			// 
			// textBoxConfirmPassword
			// 
			this.textBoxConfirmPassword.Location = new System.Drawing.Point(140, 64);
			this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
			this.textBoxConfirmPassword.PasswordChar = '*';
			this.textBoxConfirmPassword.Size = new System.Drawing.Size(170, 20);
			this.textBoxConfirmPassword.TabIndex = 5;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(154, 98);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(235, 98);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			// 
			// FrmPassword
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(322, 133);
			this.Controls.Add(this.labelOldPassword);
			this.Controls.Add(this.textBoxOldPassword);
			this.Controls.Add(this.labelNewPassword);
			this.Controls.Add(this.textBoxNewPassword);
			this.Controls.Add(this.labelConfirmPassword);
			this.Controls.Add(this.textBoxConfirmPassword);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPassword";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Password";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void textBoxOldPassword_TextChanged(object sender, EventArgs e)
		{
			// The registry is read again on each keystroke. The comparison is exact and
			// case-sensitive.
			buttonOK.Enabled = textBoxOldPassword.Text == StoredPassword;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (textBoxNewPassword.Text != textBoxConfirmPassword.Text)
			{
				MessageBox.Show("The new password and its confirmation do not match.", "Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The value is written only when both boxes agree. Setting DialogResult is what closes
			// the modal dialog.
			StoredPassword = textBoxNewPassword.Text;
			this.DialogResult = DialogResult.OK;
		}
	}
}
