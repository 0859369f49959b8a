/*
 * Lets the user view and edit an SMTP address packet of the form "SMTP:address template:maximum
 * message length:TLS flag". The constructor splits an incoming packet on ':' to fill the template
 * box, the length box and the TLS check box. GetAddressPacket writes the three values back in the
 * same order, with the flag as "1" or "0". The two TextChanged handlers apply the same rule to
 * decide whether OK is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PMDeviceAdmin
{
    public class FrmProtocolSMTPProperties : Form
    {
        private Label label6;
        private TextBox textBoxAddressTemplate;
        private Label label1;
        private CheckBox checkBoxTLS;
        private Label label7;
        private TextBox textBoxMaximumMessageLength;
        private Button buttonCancel;
        private Button buttonOK;
        private System.ComponentModel.Container components;

        public FrmProtocolSMTPProperties(string addressPacket)
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                // OK starts disabled. Filling the template and length boxes below raises their
                // TextChanged handlers, so a packet with a positive length ends with OK enabled.
                buttonOK.Enabled = false;
                if (addressPacket != null)
                {
                    string[] parts = addressPacket.Split(new char[] { ':' });
                    if (parts.Length > 0)
                    {
                        // A packet for another protocol leaves every field empty; constructed is set
                        // first so the finally block does not dispose the form.
                        if (string.Compare(parts[0], "SMTP") != 0)
                        {
                            constructed = true;
                            return;
                        }
                        if (parts.Length > 1)
                        {
                            textBoxAddressTemplate.Text = parts[1];
                        }
                        if (parts.Length > 2)
                        {
                            textBoxMaximumMessageLength.Text = parts[2];
                        }
                        if (parts.Length > 3)
                        {
                            // Only the exact string "1" checks the box. "0", "true" or any other
                            // value leaves it unchecked.
                            checkBoxTLS.Checked = string.Compare(parts[3], "1") == 0;
                        }
                    }
                }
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

        private void InitializeComponent()
        {
            label6 = new Label();
            textBoxAddressTemplate = new TextBox();
            label1 = new Label();
            checkBoxTLS = new CheckBox();
            label7 = new Label();
            textBoxMaximumMessageLength = new TextBox();
            buttonCancel = new Button();
            buttonOK = new Button();
            SuspendLayout();

            label6.AutoSize = true;
            label6.Location = new Point(12, 10);
            label6.Name = "label6";
            label6.Size = new Size(92, 13);
            label6.TabIndex = 0;
            label6.Text = "Address Template";

            textBoxAddressTemplate.Location = new Point(12, 27);
            textBoxAddressTemplate.MaxLength = 50;
            textBoxAddressTemplate.Name = "textBoxAddressTemplate";
            textBoxAddressTemplate.Size = new Size(267, 20);
            textBoxAddressTemplate.TabIndex = 1;
            textBoxAddressTemplate.TextChanged += new EventHandler(textBoxAddressTemplate_TextChanged);

            label1.Location = new Point(9, 50);
            label1.Name = "label1";
            label1.Size = new Size(267, 61);
            label1.TabIndex = 2;
            label1.Text = "Note: use %p to specify the insertion point for the device's PIN.  For example, if provider uses the format \"pinnumber@mydomain.com\", use \"%p@mydomain.com\" as the template.";

            checkBoxTLS.AutoSize = true;
            checkBoxTLS.Location = new Point(12, 118);
            checkBoxTLS.Name = "checkBoxTLS";
            checkBoxTLS.Size = new Size(192, 17);
            checkBoxTLS.TabIndex = 3;
            checkBoxTLS.Text = "Use TLS (Transport Layer Security)";
            checkBoxTLS.UseVisualStyleBackColor = true;

            label7.AutoSize = true;
            label7.Location = new Point(11, 144);
            label7.Name = "label7";
            label7.Size = new Size(133, 13);
            label7.TabIndex = 4;
            label7.Text = "Maximum Message Length";

            textBoxMaximumMessageLength.Location = new Point(12, 161);
            textBoxMaximumMessageLength.MaxLength = 4;
            textBoxMaximumMessageLength.Name = "textBoxMaximumMessageLength";
            textBoxMaximumMessageLength.Size = new Size(100, 20);
            textBoxMaximumMessageLength.TabIndex = 5;
            textBoxMaximumMessageLength.TextChanged += new EventHandler(textBoxMaximumMessageLength_TextChanged);
            textBoxMaximumMessageLength.KeyPress += new KeyPressEventHandler(textBoxMaximumMessageLength_KeyPress);

            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(92, 211);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(74, 27);
            buttonCancel.TabIndex = 7;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;

            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(12, 211);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(74, 27);
            buttonOK.TabIndex = 6;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(291, 250);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(label7);
            Controls.Add(textBoxMaximumMessageLength);
            Controls.Add(checkBoxTLS);
            Controls.Add(label1);
            Controls.Add(label6);
            Controls.Add(textBoxAddressTemplate);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmProtocolSMTPProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SMTP Protocol Properties";
            ResumeLayout(false);
            PerformLayout();
        }

        public string GetAddressPacket()
        {
            // The flag is encoded as "1" or "0", which matches the comparison the constructor uses
            // when reading the packet back.
            string tls = "0";
            if (checkBoxTLS.Checked)
            {
                tls = "1";
            }
            return string.Format("SMTP:{0}:{1}:{2}", textBoxAddressTemplate.Text, textBoxMaximumMessageLength.Text, tls);
        }

        private void textBoxMaximumMessageLength_TextChanged(object sender, EventArgs e)
        {
            int maximumLength;
            // OK needs a non-empty template and a length that parses as a positive integer, so "0"
            // or "0000" keeps it disabled. Digit-only input with MaxLength 4 caps the length at
            // 9999, so TryParse cannot overflow.
            buttonOK.Enabled = textBoxAddressTemplate.Text.Length > 0 && textBoxMaximumMessageLength.Text.Length > 0 && int.TryParse(textBoxMaximumMessageLength.Text, out maximumLength) && maximumLength > 0;
        }

        private void textBoxMaximumMessageLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled swallows every key except digits and control keys such as Backspace.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBoxAddressTemplate_TextChanged(object sender, EventArgs e)
        {
            int maximumLength;
            // This duplicates the rule in textBoxMaximumMessageLength_TextChanged so that editing
            // either box re-evaluates OK. The two copies must be changed together.
            buttonOK.Enabled = textBoxAddressTemplate.Text.Length > 0 && textBoxMaximumMessageLength.Text.Length > 0 && int.TryParse(textBoxMaximumMessageLength.Text, out maximumLength) && maximumLength > 0;
        }

        /// <summary>
        /// When disposing is true, components is disposed if it is set, and base.Dispose(true)
        /// still runs from the finally block. When disposing is false, only base.Dispose(false)
        /// runs.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            bool callBaseDispose = false;
            try
            {
                if (disposing)
                {
                    callBaseDispose = true;
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                if (callBaseDispose)
                {
                    base.Dispose(true);
                }
            }
            if (!disposing)
            {
                base.Dispose(false);
            }
        }
    }
}
