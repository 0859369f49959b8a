/*
 * Modal error box with Retry and Cancel buttons and a "do not show again" check box. It is opened
 * through ShowRetry, which sets the message text and reads the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PMDeviceAdmin
{
    public class FrmPowerShellError : Form
    {
        /// <summary>
        /// A throw in InitializeComponent disposes the form before the exception escapes.
        /// </summary>
        public FrmPowerShellError()
        {
            var constructed = false;
            try
            {
                this.InitializeComponent();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            var container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        /// <summary>
        /// The button named buttonOK is labelled Cancel and returns DialogResult.Cancel; because it
        /// is the AcceptButton, pressing Enter also answers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager =
                new ComponentResourceManager(typeof(FrmPowerShellError));
            this.checkBoxDoNotShow = new CheckBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonRetry = new Button();
            PictureBox pictureBox = new PictureBox();
            this.pictureBox1 = pictureBox;
            ((ISupportInitialize)pictureBox).BeginInit();
            base.SuspendLayout();
            this.checkBoxDoNotShow.AutoSize = true;
            this.checkBoxDoNotShow.Location = new Point(12, 223);
            this.checkBoxDoNotShow.Name = "checkBoxDoNotShow";
            this.checkBoxDoNotShow.Size = new Size(179, 17);
            this.checkBoxDoNotShow.TabIndex = 0;
            this.checkBoxDoNotShow.Text = "Do not show this message again";
            this.checkBoxDoNotShow.UseVisualStyleBackColor = true;
            this.labelMessage.Location = new Point(86, 13);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(450, 205);
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "Message";
            this.buttonOK.DialogResult = DialogResult.Cancel;
            this.buttonOK.Location = new Point(461, 221);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Cancel";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonRetry.DialogResult = DialogResult.Retry;
            this.buttonRetry.Location = new Point(380, 221);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new Size(75, 23);
            this.buttonRetry.TabIndex = 4;
            this.buttonRetry.Text = "Retry";
            this.buttonRetry.UseVisualStyleBackColor = true;
            pictureBox.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
            pictureBox.Location = new Point(12, 13);
            pictureBox.Name = "pictureBox1";
            pictureBox.Size = new Size(68, 60);
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.TabIndex = 5;
            pictureBox.TabStop = false;
            this.AcceptButton = this.buttonOK;
            base.ClientSize = new Size(548, 248);
            base.Controls.Add(pictureBox);
            base.Controls.Add(this.buttonRetry);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.labelMessage);
            base.Controls.Add(this.checkBoxDoNotShow);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPowerShellError";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PageMaster Unified Device Administrator";
            base.Load += this.FrmPowerShellError_Load;
            ((ISupportInitialize)pictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void FrmPowerShellError_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the Exchange command's error and returns true when Retry is chosen. Once "Do not
        /// show this message again" was checked, later errors are not shown for the rest of the
        /// session and count as Cancel.
        /// </summary>
        public static bool ShowRetry(IWin32Window owner, string message)
        {
            if (doNotShow)
            {
                return false;
            }
            using (FrmPowerShellError form = new FrmPowerShellError())
            {
                form.labelMessage.Text = message;
                DialogResult result = form.ShowDialog(owner);
                // The check box is read whichever button closed the dialog, so choosing Retry with
                // it checked still returns true this time but suppresses every later call.
                doNotShow = form.checkBoxDoNotShow.Checked;
                return result == DialogResult.Retry;
            }
        }

        /// <summary>
        /// Static, so it is shared by every call in the process; once it is true, ShowRetry returns
        /// before building a form, so it stays true.
        /// </summary>
        private static bool doNotShow;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }

        public CheckBox checkBoxDoNotShow;
        public Label labelMessage;
        private Button buttonOK;
        public Button buttonRetry;
        private PictureBox pictureBox1;
        private Container components;
    }
}
