using System;
using System.Windows.Forms;

namespace PMDeviceAdmin
{
    /// <summary>
    /// Edits an address list, the protocol entries of a service provider or a device separated by "~",
    /// in a list box with an entry box and Add, Edit and Remove buttons. SMTP and APN entries are edited
    /// in their protocol dialogs, other entries as text.
    /// </summary>
    public class AddressListEditor
    {
        public const string Separator = "~";

        private ListBox listBox;
        private TextBox textBox;
        private Button buttonEdit;
        private Button buttonRemove;

        public AddressListEditor(ListBox listBox, TextBox textBox, Button buttonAdd, Button buttonEdit, Button buttonRemove)
        {
            this.listBox = listBox;
            this.textBox = textBox;
            this.buttonEdit = buttonEdit;
            this.buttonRemove = buttonRemove;
            listBox.SelectedIndexChanged += new EventHandler(listBox_SelectedIndexChanged);
            listBox.DoubleClick += new EventHandler(buttonEdit_Click);
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonEdit.Click += new EventHandler(buttonEdit_Click);
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            listBox_SelectedIndexChanged(null, EventArgs.Empty);
        }

        public string Address
        {
            get
            {
                string[] entries = new string[listBox.Items.Count];
                listBox.Items.CopyTo(entries, 0);
                return string.Join(Separator, entries);
            }
            set
            {
                listBox.Items.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    listBox.Items.AddRange(value.Split(new string[] { Separator }, StringSplitOptions.RemoveEmptyEntries));
                }
                listBox_SelectedIndexChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The entry typed in the entry box, or for an "SMTP:" or "APN:" one, the packet that its
        /// protocol dialog returns; null when there is none (empty text, dialog cancelled).
        /// </summary>
        private string editEntry(string entry)
        {
            entry = entry.Trim();
            string protocol = entry.Split(':')[0].ToUpperInvariant();
            if (protocol == "SMTP")
            {
                using (FrmProtocolSMTPProperties dialog = new FrmProtocolSMTPProperties("SMTP" + entry.Substring(4)))
                {
                    return dialog.ShowDialog(listBox.FindForm()) == DialogResult.OK ? dialog.GetAddressPacket() : null;
                }
            }
            if (protocol == "APN")
            {
                using (FrmProtocolAPNProperties dialog = new FrmProtocolAPNProperties("APN" + entry.Substring(3)))
                {
                    return dialog.ShowDialog(listBox.FindForm()) == DialogResult.OK ? dialog.GetAddressPacket() : null;
                }
            }
            return entry.Length > 0 ? entry : null;
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = listBox.SelectedIndex >= 0;
            if (selected)
            {
                textBox.Text = (string)listBox.SelectedItem;
            }
            buttonEdit.Enabled = selected;
            buttonRemove.Enabled = selected;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string entry = editEntry(textBox.Text);
            if (entry != null)
            {
                listBox.SelectedIndex = listBox.Items.Add(entry);
            }
        }

        /// <summary>
        /// Replaces the selected entry with the edited one.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            string entry = index >= 0 ? editEntry(textBox.Text) : null;
            if (entry != null)
            {
                listBox.Items[index] = entry;
                listBox.SelectedIndex = index;
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex >= 0)
            {
                listBox.Items.RemoveAt(listBox.SelectedIndex);
                textBox.Text = "";
                listBox_SelectedIndexChanged(sender, e);
            }
        }
    }
}
