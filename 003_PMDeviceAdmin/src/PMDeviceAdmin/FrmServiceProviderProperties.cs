/*
 * Edits a ServiceProvider object that the caller passes in, changing it in place. The constructor
 * copies the name and type into the controls. It also hands the address controls to an
 * AddressListEditor, which is loaded from the provider's address. Nothing is written back until a
 * valid OK, so Cancel leaves the provider as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Nortalia.PageMaster;

namespace PMDeviceAdmin
{
    /// <summary>
    /// Edits a service provider's name, type (legacyEXServiceType, as the providers file keeps it) and
    /// address list: the entries of address, separated by "~". SMTP and APN entries are edited in their
    /// protocol dialogs, other entries as text. OK writes the values back into the provider.
    /// </summary>
    public class FrmServiceProviderProperties : Form
    {
        private Label labelName;
        public TextBox textBoxName;
        private Label labelType;
        public ComboBox comboBoxType;
        private Label labelAddresses;
        public ListBox listBoxAddresses;
        public TextBox textBoxAddress;
        private Button buttonAdd;
        private Button buttonEdit;
        private Button buttonRemove;
        private Button buttonOK;
        private Button buttonCancel;
        private ServiceProvider serviceProvider;
        private AddressListEditor addressListEditor;

        public FrmServiceProviderProperties(ServiceProvider serviceProvider)
        {
            InitializeComponent();
            this.serviceProvider = serviceProvider;
            textBoxName.Text = serviceProvider.displayName;
            // Text is set rather than SelectedItem. The combo box keeps its default editable
            // style, so a type that is not in the list still shows and is kept.
            comboBoxType.Text = serviceProvider.legacyEXServiceType;
            // The editor needs the controls that InitializeComponent creates, and it must exist
            // before Address is assigned to it.
            addressListEditor = new AddressListEditor(listBoxAddresses, textBoxAddress, buttonAdd, buttonEdit, buttonRemove);
            addressListEditor.Address = serviceProvider.address;
        }

        private void InitializeComponent()
        {
            labelName = new Label();
            textBoxName = new TextBox();
            labelType = new Label();
            comboBoxType = new ComboBox();
            labelAddresses = new Label();
            listBoxAddresses = new ListBox();
            textBoxAddress = new TextBox();
            buttonAdd = new Button();
            buttonEdit = new Button();
            buttonRemove = new Button();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();

            labelName.AutoSize = true;
            labelName.Location = new Point(8, 9);
            labelName.Text = "Name";
            textBoxName.Location = new Point(8, 26);
            textBoxName.MaxLength = 255;
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(230, 20);
            textBoxName.TabIndex = 1;

            labelType.AutoSize = true;
            labelType.Location = new Point(250, 9);
            labelType.Text = "Type";
            comboBoxType.Items.AddRange(new object[] { "TAP", "SNPP", "WCTP", "SMPP", "SMTP", "APN", "DTMF" });
            comboBoxType.Location = new Point(250, 25);
            comboBoxType.Name = "comboBoxType";
            comboBoxType.Size = new Size(110, 21);
            comboBoxType.TabIndex = 2;

            labelAddresses.AutoSize = true;
            labelAddresses.Location = new Point(8, 56);
            labelAddresses.Text = "Addresses (protocol entries)";
            listBoxAddresses.IntegralHeight = false;
            listBoxAddresses.Location = new Point(8, 73);
            listBoxAddresses.Name = "listBoxAddresses";
            listBoxAddresses.Size = new Size(352, 120);
            listBoxAddresses.TabIndex = 3;
            textBoxAddress.Location = new Point(8, 200);
            textBoxAddress.Name = "textBoxAddress";
            textBoxAddress.Size = new Size(352, 20);
            textBoxAddress.TabIndex = 4;

            buttonAdd.Location = new Point(8, 227);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(75, 23);
            buttonAdd.TabIndex = 5;
            buttonAdd.Text = "Add";
            buttonEdit.Location = new Point(89, 227);
            buttonEdit.Name = "buttonEdit";
            buttonEdit.Size = new Size(75, 23);
            buttonEdit.TabIndex = 6;
            buttonEdit.Text = "Edit...";
            buttonRemove.Location = new Point(170, 227);
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Size = new Size(75, 23);
            buttonRemove.TabIndex = 7;
            buttonRemove.Text = "Remove";

            buttonOK.Location = new Point(8, 266);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 8;
            buttonOK.Text = "OK";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(89, 266);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 9;
            buttonCancel.Text = "Cancel";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(368, 297);
            Controls.AddRange(new Control[] { labelName, textBoxName, labelType, comboBoxType, labelAddresses, listBoxAddresses,
                textBoxAddress, buttonAdd, buttonEdit, buttonRemove, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmServiceProviderProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Service Provider Properties";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// A name is required (the dialog stays open without one); then the values go into the provider
        /// and the dialog closes with OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A name made only of whitespace counts as empty.
            if (textBoxName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Type a name for the service provider.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            serviceProvider.displayName = textBoxName.Text.Trim();
            // The type is stored trimmed and may be empty.
            serviceProvider.legacyEXServiceType = comboBoxType.Text.Trim();
            serviceProvider.address = addressListEditor.Address;
            // buttonOK has no DialogResult of its own, so the dialog closes only here, after
            // validation has passed.
            DialogResult = DialogResult.OK;
        }
    }
}
