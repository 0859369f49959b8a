/*
 * Lets the user view and edit an APN address packet of the form "APN:gateway address:gateway
 * port:feedback address:feedback port". The constructor splits an incoming packet on ':' to fill
 * the four text boxes, and GetAddressPacket joins them back in the same order. KeyPress handlers
 * keep typed ':' out of the address boxes and allow only digits and control keys in the port
 * boxes. Every TextChanged event runs ValidateProperties, which enables OK only once all four
 * boxes have text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PMDeviceAdmin
{
    public class FrmProtocolAPNProperties : Form
    {
        public TextBox textBoxGatewayAddress;
        private Label label1;
        private Label label2;
        public TextBox textBoxGatewayPort;
        private Label label3;
        public TextBox textBoxFeedbackPort;
        private Label label4;
        public TextBox textBoxFeedbackAddress;
        private Button buttonOK;
        private Button buttonCancel;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        public FrmProtocolAPNProperties(string addressPacket)
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                // OK starts disabled. The Text assignments below raise TextChanged, so a full
                // packet such as "APN:host:2195:fb:2196" fills all four boxes and ends with OK
                // enabled.
                buttonOK.Enabled = false;
                if (addressPacket != null)
                {
                    // Missing trailing fields leave their boxes empty, so "APN:host:2195" fills
                    // only the gateway boxes. Parts after the fifth are ignored.
                    string[] parts = addressPacket.Split(new char[] { ':' });
                    if (parts.Length > 0)
                    {
                        // Any prefix other than "APN" returns early, with constructed already set so the
                        // finally block keeps the form alive.
                        if (string.Compare(parts[0], "APN") != 0)
                        {
                            constructed = true;
                            return;
                        }
                        if (parts.Length > 1)
                        {
                            textBoxGatewayAddress.Text = parts[1];
                        }
                        if (parts.Length > 2)
                        {
                            textBoxGatewayPort.Text = parts[2];
                        }
                        if (parts.Length > 3)
                        {
                            textBoxFeedbackAddress.Text = parts[3];
                        }
                        if (parts.Length > 4)
                        {
                            textBoxFeedbackPort.Text = parts[4];
                        }
                    }
                }
                constructed = true;
            }
            finally
            {
                // Disposes only when construction threw partway, since every normal path sets constructed
                // first.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            textBoxGatewayAddress = new TextBox();
            label1 = new Label();
            label2 = new Label();
            textBoxGatewayPort = new TextBox();
            label3 = new Label();
            textBoxFeedbackPort = new TextBox();
            label4 = new Label();
            textBoxFeedbackAddress = new TextBox();
            buttonOK = new Button();
            buttonCancel = new Button();
            toolTip1 = new ToolTip(components);
            SuspendLayout();

            textBoxGatewayAddress.Location = new Point(12, 26);
            textBoxGatewayAddress.MaxLength = 255;
            textBoxGatewayAddress.Name = "textBoxGatewayAddress";
            textBoxGatewayAddress.Size = new Size(267, 20);
            textBoxGatewayAddress.TabIndex = 1;
            textBoxGatewayAddress.TextChanged += new EventHandler(ValidateProperties);
            textBoxGatewayAddress.KeyPress += new KeyPressEventHandler(textBoxGatewayAddress_KeyPress);

            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(90, 13);
            label1.TabIndex = 0;
            label1.Text = "Gateway Address";

            label2.AutoSize = true;
            label2.Location = new Point(12, 54);
            label2.Name = "label2";
            label2.Size = new Size(71, 13);
            label2.TabIndex = 2;
            label2.Text = "Gateway Port";

            textBoxGatewayPort.Location = new Point(12, 71);
            textBoxGatewayPort.MaxLength = 5;
            textBoxGatewayPort.Name = "textBoxGatewayPort";
            textBoxGatewayPort.Size = new Size(77, 20);
            textBoxGatewayPort.TabIndex = 3;
            textBoxGatewayPort.TextChanged += new EventHandler(ValidateProperties);
            textBoxGatewayPort.KeyPress += new KeyPressEventHandler(textBoxGatewayPort_KeyPress);

            label3.AutoSize = true;
            label3.Location = new Point(12, 165);
            label3.Name = "label3";
            label3.Size = new Size(77, 13);
            label3.TabIndex = 6;
            label3.Text = "Feedback Port";

            textBoxFeedbackPort.Location = new Point(12, 182);
            textBoxFeedbackPort.MaxLength = 5;
            textBoxFeedbackPort.Name = "textBoxFeedbackPort";
            textBoxFeedbackPort.Size = new Size(77, 20);
            textBoxFeedbackPort.TabIndex = 7;
            textBoxFeedbackPort.TextChanged += new EventHandler(ValidateProperties);
            textBoxFeedbackPort.KeyPress += new KeyPressEventHandler(textBoxFeedbackPort_KeyPress);

            label4.AutoSize = true;
            label4.Location = new Point(12, 120);
            label4.Name = "label4";
            label4.Size = new Size(96, 13);
            label4.TabIndex = 4;
            label4.Text = "Feedback Address";

            textBoxFeedbackAddress.Location = new Point(12, 137);
            textBoxFeedbackAddress.MaxLength = 255;
            textBoxFeedbackAddress.Name = "textBoxFeedbackAddress";
            textBoxFeedbackAddress.Size = new Size(267, 20);
            textBoxFeedbackAddress.TabIndex = 5;
            textBoxFeedbackAddress.TextChanged += new EventHandler(ValidateProperties);
            textBoxFeedbackAddress.KeyPress += new KeyPressEventHandler(textBoxFeedbackAddress_KeyPress);

            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(12, 243);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(74, 27);
            buttonOK.TabIndex = 8;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;

            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(92, 243);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(74, 27);
            buttonCancel.TabIndex = 9;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(291, 282);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(label3);
            Controls.Add(textBoxFeedbackPort);
            Controls.Add(label4);
            Controls.Add(textBoxFeedbackAddress);
            Controls.Add(label2);
            Controls.Add(textBoxGatewayPort);
            Controls.Add(label1);
            Controls.Add(textBoxGatewayAddress);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmProtocolAPNProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "APN Protocol Properties";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Setting Handled swallows the key, so only digits and control keys such as Backspace
        /// reach the box. With MaxLength 5 the port text is at most 99999.
        /// </summary>
        private void textBoxGatewayPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBoxFeedbackPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBoxGatewayAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed ':' is swallowed because it would act as an extra field separator when the
            // packet is split.
            e.Handled = e.KeyChar == ':';
        }

        private void textBoxFeedbackAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar == ':';
        }

        public string GetAddressPacket()
        {
            // The field order must match parts[1] through parts[4] in the constructor. If all
            // boxes are empty, the result is "APN::::".
            return string.Format("APN:{0}:{1}:{2}:{3}", new object[]
            {
                textBoxGatewayAddress.Text,
                textBoxGatewayPort.Text,
                textBoxFeedbackAddress.Text,
                textBoxFeedbackPort.Text
            });
        }

        private void ValidateProperties(object sender, EventArgs e)
        {
            // Only non-empty text is required here. The port values are not parsed as numbers.
            buttonOK.Enabled = (textBoxGatewayAddress.Text.Length > 0 && textBoxGatewayPort.Text.Length > 0 && textBoxFeedbackAddress.Text.Length > 0 && textBoxFeedbackPort.Text.Length > 0);
        }

        /// <summary>
        /// When disposing is true, the component container (which owns toolTip1) is disposed first,
        /// and base.Dispose(true) still runs from the finally block if that throws. When disposing
        /// is false, only base.Dispose(false) runs.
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
