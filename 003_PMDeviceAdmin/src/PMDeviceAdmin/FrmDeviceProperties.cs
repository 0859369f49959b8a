/*
 * The form is built in code, then the constructor copies every device field into a control; the
 * protocol list is loaded through an AddressListEditor instead of directly. While the form is
 * open, handlers only keep OK enabled or disabled, switch the format check boxes, and reload the
 * protocol list when a provider is chosen. The device itself is changed in just two places: the OK
 * handler writes every control back, and the FormClosed handler restores the forwarding list the
 * CC dialog edits in place. That list is snapshotted in the constructor so the restore has
 * something to return to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Nortalia.PageMaster;

namespace PMDeviceAdmin
{
    /// <summary>
    /// Edits a device on the pages of the native device property sheet: General, Address, Telephones,
    /// Organization and Text Messaging. The protocol list holds the entries of address, separated as
    /// the service provider's are; SMTP and APN entries are edited in their protocol dialogs. OK writes
    /// the values back into the device (only a new device takes the name as its CN and the alias);
    /// the caller saves it. Cancel also undoes changes made through the CC dialog.
    /// </summary>
    public class FrmDeviceProperties : Form
    {
        /// <summary>
        /// A device type is an index into this array: the constructor selects it by that index and
        /// OK stores the selected index back.
        /// </summary>
        private static readonly string[] deviceTypeNames = { "Numeric Pager", "Alphanumeric Pager", "Two-way Pager", "Cellphone" };

        private Database deviceList;
        private Device device;
        /// <summary>
        /// Decided once in the constructor; it sets which of alias and e-mail is editable and which
        /// of them OK writes back.
        /// </summary>
        private bool newDevice;
        /// <summary>
        /// Copied before any CC dialog can run, so that closing without OK can put the forwarding
        /// list back exactly.
        /// </summary>
        private Guid[] initialForwardingAddresses;

        private TabControl tabControl1;
        private TextBox textBoxDisplayName, textBoxAlias, textBoxGivenName, textBoxInitials, textBoxSurname, textBoxDescription,
            textBoxOffice, textBoxTelephone, textBoxMail, textBoxWebPage, textBoxPIN;
        private ComboBox comboBoxServiceProvider, comboBoxType;
        private TextBox textBoxStreet, textBoxPOBox, textBoxCity, textBoxState, textBoxPostalCode, textBoxCountry, textBoxCountryCode;
        private TextBox textBoxHomePhone, textBoxPager, textBoxMobile, textBoxFax, textBoxIPPhone, textBoxNotes;
        private TextBox textBoxTitle, textBoxDepartment, textBoxCompany, textBoxManager;
        private ListBox listBoxProtocols;
        /// <summary>
        /// Owns the contents of the protocol list box; its Address property is the only path
        /// between device.address and the list.
        /// </summary>
        private AddressListEditor protocolListEditor;
        private TextBox textBoxProtocol;
        private Button buttonProtocolAdd, buttonProtocolEdit, buttonProtocolRemove;
        private CheckBox checkBoxOverrideFormat, checkBoxSendFrom, checkBoxSendSubject, checkBoxSendBody, checkBoxSendCounter;
        private NumericUpDown numericUpDownCounter;
        /// <summary>
        /// Indexed by hour 0 to 23, so element n matches bit n of the weekday or weekend
        /// availability mask.
        /// </summary>
        private CheckBox[] checkBoxWeekdayHours = new CheckBox[24], checkBoxWeekendHours = new CheckBox[24];
        private CheckBox checkBoxReminders;
        private TextBox textBoxRemindersMailbox, textBoxCC;
        private Button buttonCC, buttonOK, buttonCancel;

        /// <summary>
        /// A device that is not in the list yet is new.
        /// </summary>
        public FrmDeviceProperties(Database pDeviceList, Device pDevice)
        {
            // Must run first: the editor wiring and every line that fills a control below use
            // controls created there.
            InitializeComponent();
            protocolListEditor = new AddressListEditor(listBoxProtocols, textBoxProtocol, buttonProtocolAdd, buttonProtocolEdit, buttonProtocolRemove);
            deviceList = pDeviceList;
            device = pDevice;
            newDevice = !pDeviceList.devices.Contains(pDevice);
            // ToArray takes a separate copy, so later edits to the device's list do not change the
            // snapshot.
            initialForwardingAddresses = pDevice.forwardingAddresses.ToArray();
            Text = newDevice ? "New Device" : pDevice.displayName + " Properties";

            textBoxDisplayName.Text = pDevice.displayName;
            textBoxAlias.Text = pDevice.ADmailNickname;
            // Only a new device takes its alias from this box, so the box is locked for an
            // existing one.
            textBoxAlias.ReadOnly = !newDevice;
            textBoxGivenName.Text = pDevice.ADgivenName;
            textBoxInitials.Text = pDevice.ADinitials;
            textBoxSurname.Text = pDevice.ADsn;
            textBoxDescription.Text = pDevice.ADdescription;
            textBoxOffice.Text = pDevice.ADphysicalDeliveryOfficeName;
            textBoxTelephone.Text = pDevice.ADtelephoneNumber;
            // Exchange gives a new contact its e-mail address.
            textBoxMail.Text = pDevice.ADmail;
            textBoxMail.ReadOnly = newDevice;
            textBoxWebPage.Text = pDevice.ADwWWHomePage;
            // The "<None>" entry at index 0 carries a null provider and stays selected when no
            // provider's guid matches the device.
            comboBoxServiceProvider.Items.Add(new ServiceProviderListItem("<None>", null));
            comboBoxServiceProvider.SelectedIndex = 0;
            foreach (ServiceProvider serviceProvider in pDeviceList.serviceProviders)
            {
                int index = comboBoxServiceProvider.Items.Add(new ServiceProviderListItem(serviceProvider.displayName, serviceProvider));
                if (serviceProvider.guid == pDevice.serviceProviderGUID)
                {
                    comboBoxServiceProvider.SelectedIndex = index;
                }
            }
            // A device with several PINs shows all five in TAP~SNPP~WCTP~SMPP~SMTP order, so TAP
            // "123", WCTP "456" and the rest empty gives "123~~456~~", which OK splits back into
            // the same five fields.
            textBoxPIN.Text = pDevice.singlePIN ? pDevice.PINTAP
                : string.Join("~", new string[] { pDevice.PINTAP, pDevice.PINSNPP, pDevice.PINWCTP, pDevice.PINSMPP, pDevice.PINSMTP });
            // A stored type outside the array's range, such as -1 or 4, is shown as the
            // alphanumeric one-way type instead.
            comboBoxType.SelectedIndex = pDevice.deviceType >= 0 && pDevice.deviceType < deviceTypeNames.Length ? pDevice.deviceType : Device.PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY;

            textBoxStreet.Text = pDevice.ADstreetAddress;
            textBoxPOBox.Text = pDevice.ADpostOfficeBox;
            textBoxCity.Text = pDevice.ADl;
            textBoxState.Text = pDevice.ADst;
            textBoxPostalCode.Text = pDevice.ADpostalCode;
            textBoxCountry.Text = pDevice.ADco;
            textBoxCountryCode.Text = pDevice.ADc;
            textBoxHomePhone.Text = pDevice.ADhomePhone;
            textBoxPager.Text = pDevice.ADpager;
            textBoxMobile.Text = pDevice.ADmobile;
            textBoxFax.Text = pDevice.ADfacsimileTelephoneNumber;
            textBoxIPPhone.Text = pDevice.ADipPhone;
            textBoxNotes.Text = pDevice.ADinfo;
            textBoxTitle.Text = pDevice.ADtitle;
            textBoxDepartment.Text = pDevice.ADdepartment;
            textBoxCompany.Text = pDevice.ADcompany;
            textBoxManager.Text = pDevice.ADmanager;

            protocolListEditor.Address = pDevice.address;
            checkBoxOverrideFormat.Checked = pDevice.overrideFormat;
            checkBoxSendFrom.Checked = pDevice.sendFrom;
            checkBoxSendSubject.Checked = pDevice.sendSubject;
            checkBoxSendBody.Checked = pDevice.sendBody;
            checkBoxSendCounter.Checked = pDevice.sendCounter;
            // The counter box's minimum is zero, and a NumericUpDown throws if given a smaller
            // value, so a negative counter is shown as 0.
            numericUpDownCounter.Value = Math.Max(0, pDevice.counterValue);
            for (int hour = 0; hour < 24; hour++)
            {
                // Bit test per hour: a mask of 0x300 checks only hours 8 and 9.
                checkBoxWeekdayHours[hour].Checked = (pDevice.weekdayAvailability & (1u << hour)) != 0;
                checkBoxWeekendHours[hour].Checked = (pDevice.weekendAvailability & (1u << hour)) != 0;
            }
            checkBoxReminders.Checked = pDevice.remindersOnlyWhenOutOfOffice;
            textBoxRemindersMailbox.Text = pDevice.remindersMailboxDN;
            showCC();
            // Called directly because setting a property to the value it already holds raises no
            // event, so the enabled states would otherwise stay unset.
            checkBoxOverrideFormat_CheckedChanged(null, EventArgs.Empty);
            validateProperties(null, EventArgs.Empty);
        }

        /// <summary>
        /// Lays out the five pages with the add helpers; the Street box is 46 pixels high and so
        /// takes rows 0 and 1, which is why P.O. Box starts at row 2.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            TabPage tabPageGeneral = new TabPage("General");
            TabPage tabPageAddress = new TabPage("Address");
            TabPage tabPageTelephones = new TabPage("Telephones");
            TabPage tabPageOrganization = new TabPage("Organization");
            TabPage tabPageTextMessaging = new TabPage("Text Messaging");
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();

            tabControl1.Location = new Point(8, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new Size(452, 400);
            tabControl1.TabIndex = 0;
            tabControl1.TabPages.AddRange(new TabPage[] { tabPageGeneral, tabPageAddress, tabPageTelephones, tabPageOrganization, tabPageTextMessaging });

            textBoxDisplayName = addTextBox(tabPageGeneral, "Display name", 0);
            textBoxDisplayName.TextChanged += new EventHandler(validateProperties);
            textBoxAlias = addTextBox(tabPageGeneral, "Alias", 1);
            textBoxGivenName = addTextBox(tabPageGeneral, "First name", 2);
            textBoxInitials = addTextBox(tabPageGeneral, "Initials", 3);
            textBoxSurname = addTextBox(tabPageGeneral, "Last name", 4);
            textBoxDescription = addTextBox(tabPageGeneral, "Description", 5);
            textBoxOffice = addTextBox(tabPageGeneral, "Office", 6);
            textBoxTelephone = addTextBox(tabPageGeneral, "Telephone number", 7);
            textBoxMail = addTextBox(tabPageGeneral, "E-mail", 8);
            textBoxWebPage = addTextBox(tabPageGeneral, "Web page", 9);
            comboBoxServiceProvider = addComboBox(tabPageGeneral, "Service provider", 10);
            comboBoxServiceProvider.SelectionChangeCommitted += new EventHandler(comboBoxServiceProvider_SelectionChangeCommitted);
            textBoxPIN = addTextBox(tabPageGeneral, "PIN", 11);
            textBoxPIN.TextChanged += new EventHandler(validateProperties);
            comboBoxType = addComboBox(tabPageGeneral, "Type", 12);
            comboBoxType.Items.AddRange(deviceTypeNames);

            textBoxStreet = addTextBox(tabPageAddress, "Street", 0);
            textBoxStreet.Multiline = true;
            textBoxStreet.Height = 46;
            textBoxPOBox = addTextBox(tabPageAddress, "P.O. Box", 2);
            textBoxCity = addTextBox(tabPageAddress, "City", 3);
            textBoxState = addTextBox(tabPageAddress, "State/province", 4);
            textBoxPostalCode = addTextBox(tabPageAddress, "Zip/Postal Code", 5);
            textBoxCountry = addTextBox(tabPageAddress, "Country/region", 6);
            textBoxCountryCode = addTextBox(tabPageAddress, "Country code", 7);
            textBoxCountryCode.MaxLength = 2;

            textBoxHomePhone = addTextBox(tabPageTelephones, "Home", 0);
            textBoxPager = addTextBox(tabPageTelephones, "Pager", 1);
            textBoxMobile = addTextBox(tabPageTelephones, "Mobile", 2);
            textBoxFax = addTextBox(tabPageTelephones, "Fax", 3);
            textBoxIPPhone = addTextBox(tabPageTelephones, "IP phone", 4);
            textBoxNotes = addTextBox(tabPageTelephones, "Notes", 5);
            textBoxNotes.Multiline = true;
            textBoxNotes.Height = 98;

            textBoxTitle = addTextBox(tabPageOrganization, "Title", 0);
            textBoxDepartment = addTextBox(tabPageOrganization, "Department", 1);
            textBoxCompany = addTextBox(tabPageOrganization, "Company", 2);
            textBoxManager = addTextBox(tabPageOrganization, "Manager (DN)", 3);

            addLabel(tabPageTextMessaging, "Protocols", 8, 8);
            listBoxProtocols = new ListBox();
            listBoxProtocols.IntegralHeight = false;
            listBoxProtocols.Location = new Point(8, 25);
            listBoxProtocols.Name = "listBoxProtocols";
            listBoxProtocols.Size = new Size(330, 62);
            textBoxProtocol = new TextBox();
            textBoxProtocol.Location = new Point(8, 92);
            textBoxProtocol.Name = "textBoxProtocol";
            textBoxProtocol.Size = new Size(330, 20);
            buttonProtocolAdd = addButton(tabPageTextMessaging, "Add", new Point(346, 25), null);
            buttonProtocolEdit = addButton(tabPageTextMessaging, "Edit...", new Point(346, 52), null);
            buttonProtocolRemove = addButton(tabPageTextMessaging, "Remove", new Point(346, 79), null);
            tabPageTextMessaging.Controls.Add(listBoxProtocols);
            tabPageTextMessaging.Controls.Add(textBoxProtocol);

            checkBoxOverrideFormat = addCheckBox(tabPageTextMessaging, "Override message format:", new Point(8, 122));
            checkBoxOverrideFormat.CheckedChanged += new EventHandler(checkBoxOverrideFormat_CheckedChanged);
            checkBoxSendFrom = addCheckBox(tabPageTextMessaging, "From", new Point(180, 122));
            checkBoxSendSubject = addCheckBox(tabPageTextMessaging, "Subject", new Point(240, 122));
            checkBoxSendBody = addCheckBox(tabPageTextMessaging, "Body", new Point(320, 122));
            checkBoxSendCounter = addCheckBox(tabPageTextMessaging, "Send counter, next value:", new Point(8, 148));
            numericUpDownCounter = new NumericUpDown();
            numericUpDownCounter.Location = new Point(180, 147);
            numericUpDownCounter.Maximum = int.MaxValue;
            numericUpDownCounter.Name = "numericUpDownCounter";
            numericUpDownCounter.Size = new Size(90, 20);
            tabPageTextMessaging.Controls.Add(numericUpDownCounter);

            // Availability: one check box per hour (bit n of the mask = hour n), weekdays and weekends.
            addLabel(tabPageTextMessaging, "Available hours", 8, 178);
            for (int hour = 0; hour < 24; hour += 6)
            {
                addLabel(tabPageTextMessaging, hour.ToString(), 100 + hour * 14, 178);
            }
            addLabel(tabPageTextMessaging, "Weekdays", 8, 196);
            addLabel(tabPageTextMessaging, "Weekends", 8, 216);
            for (int hour = 0; hour < 24; hour++)
            {
                checkBoxWeekdayHours[hour] = addCheckBox(tabPageTextMessaging, "", new Point(100 + hour * 14, 195));
                checkBoxWeekendHours[hour] = addCheckBox(tabPageTextMessaging, "", new Point(100 + hour * 14, 215));
            }

            checkBoxReminders = addCheckBox(tabPageTextMessaging, "Send reminders only when out of office", new Point(8, 246));
            addLabel(tabPageTextMessaging, "Reminder mailbox", 8, 273);
            textBoxRemindersMailbox = new TextBox();
            textBoxRemindersMailbox.Location = new Point(120, 270);
            textBoxRemindersMailbox.Name = "textBoxRemindersMailbox";
            textBoxRemindersMailbox.Size = new Size(300, 20);
            tabPageTextMessaging.Controls.Add(textBoxRemindersMailbox);
            buttonCC = addButton(tabPageTextMessaging, "CC...", new Point(8, 302), new EventHandler(buttonCC_Click));
            textBoxCC = new TextBox();
            textBoxCC.Location = new Point(89, 304);
            textBoxCC.Name = "textBoxCC";
            textBoxCC.ReadOnly = true;
            textBoxCC.Size = new Size(331, 20);
            tabPageTextMessaging.Controls.Add(textBoxCC);

            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(8, 416);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 1;
            buttonOK.Text = "OK";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(89, 416);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "Cancel";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(468, 448);
            Controls.AddRange(new Control[] { tabControl1, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDeviceProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += new FormClosedEventHandler(FrmDeviceProperties_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }

        private static Label addLabel(TabPage page, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Text = text;
            page.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// A labelled text box on the row of the page (rows are 26 pixels apart).
        /// </summary>
        private static TextBox addTextBox(TabPage page, string text, int row)
        {
            // The label sits 3 pixels below the box so the texts line up; row 2 puts the label at
            // y 63 and the box at y 60.
            addLabel(page, text, 8, 11 + row * 26);
            TextBox textBox = new TextBox();
            textBox.Location = new Point(120, 8 + row * 26);
            textBox.Size = new Size(300, 20);
            page.Controls.Add(textBox);
            return textBox;
        }

        private static ComboBox addComboBox(TabPage page, string text, int row)
        {
            addLabel(page, text, 8, 11 + row * 26);
            ComboBox comboBox = new ComboBox();
            // DropDownList allows only listed items, so once an index is set SelectedItem is
            // always one of the items added.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(120, 8 + row * 26);
            comboBox.Size = new Size(300, 21);
            page.Controls.Add(comboBox);
            return comboBox;
        }

        private static CheckBox addCheckBox(TabPage page, string text, Point location)
        {
            CheckBox checkBox = new CheckBox();
            // Unlabelled hour boxes keep the fixed 14 by 14 size so that 24 of them fit 14 pixels
            // apart; labelled boxes size themselves.
            checkBox.AutoSize = text.Length > 0;
            checkBox.Location = location;
            checkBox.Size = new Size(14, 14);
            checkBox.Text = text;
            page.Controls.Add(checkBox);
            return checkBox;
        }

        private static Button addButton(TabPage page, string text, Point location, EventHandler click)
        {
            Button button = new Button();
            button.Location = location;
            button.Size = new Size(75, 23);
            button.Text = text;
            // The protocol buttons pass null here because AddressListEditor attaches their Click
            // handlers.
            button.Click += click;
            page.Controls.Add(button);
            return button;
        }

        private void showCC()
        {
            // Names are listed in forwarding order; a guid with no device in the list is shown in
            // its braced form.
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (Guid guid in device.forwardingAddresses)
            {
                Device ccDevice = deviceList.devices.FindByGuid(guid);
                names.Add(ccDevice != null ? ccDevice.displayName : guid.ToString("B"));
            }
            textBoxCC.Text = string.Join("; ", names.ToArray());
        }

        /// <summary>
        /// OK needs a display name and a PIN, as the native General page did.
        /// </summary>
        private void validateProperties(object sender, EventArgs e)
        {
            // Trimming means a name or PIN made only of spaces still leaves OK disabled.
            buttonOK.Enabled = textBoxDisplayName.Text.Trim().Length > 0 && textBoxPIN.Text.Trim().Length > 0;
        }

        /// <summary>
        /// A provider chosen by the user gives the device its protocol list.
        /// </summary>
        private void comboBoxServiceProvider_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a choice the user makes, not when the
            // constructor sets SelectedIndex, so loading the form keeps the device's own list.
            // Choosing a provider replaces the whole list, while choosing "<None>" leaves it as it
            // is.
            ServiceProvider serviceProvider = ((ServiceProviderListItem)comboBoxServiceProvider.SelectedItem).pServiceProvider;
            if (serviceProvider != null)
            {
                protocolListEditor.Address = serviceProvider.address;
            }
        }

        private void checkBoxOverrideFormat_CheckedChanged(object sender, EventArgs e)
        {
            // The counter check box is not tied to the override option and stays enabled.
            checkBoxSendFrom.Enabled = checkBoxOverrideFormat.Checked;
            checkBoxSendSubject.Enabled = checkBoxOverrideFormat.Checked;
            checkBoxSendBody.Enabled = checkBoxOverrideFormat.Checked;
        }

        private void buttonCC_Click(object sender, EventArgs e)
        {
            // The dialog gets the device itself and changes its forwarding list in place, which is
            // why FormClosed may have to restore it.
            using (FrmCCProperties frmCCProperties = new FrmCCProperties(deviceList, device))
            {
                if (frmCCProperties.ShowDialog(this) == DialogResult.OK)
                {
                    showCC();
                }
            }
        }

        private void FrmDeviceProperties_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than OK (Cancel, Escape or the title-bar button) restores the
            // snapshot; Clear and AddRange keep the same list object the device holds.
            if (DialogResult != DialogResult.OK)
            {
                device.forwardingAddresses.Clear();
                device.forwardingAddresses.AddRange(initialForwardingAddresses);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // OK can only be clicked when the trimmed name and PIN are non-empty, and its
            // DialogResult closes the form after this handler returns.
            device.displayName = textBoxDisplayName.Text.Trim();
            if (newDevice)
            {
                device.ADcn = device.displayName;
                device.ADmailNickname = textBoxAlias.Text.Trim();
            }
            else
            {
                // The e-mail box is read-only for a new device, so only an existing device's
                // address is written back.
                device.ADmail = textBoxMail.Text;
            }
            device.ADgivenName = textBoxGivenName.Text;
            device.ADinitials = textBoxInitials.Text;
            device.ADsn = textBoxSurname.Text;
            device.ADdescription = textBoxDescription.Text;
            device.ADphysicalDeliveryOfficeName = textBoxOffice.Text;
            device.ADtelephoneNumber = textBoxTelephone.Text;
            device.ADwWWHomePage = textBoxWebPage.Text;
            ServiceProvider serviceProvider = ((ServiceProviderListItem)comboBoxServiceProvider.SelectedItem).pServiceProvider;
            device.serviceProviderGUID = serviceProvider != null ? serviceProvider.guid : Guid.Empty;
            // With no provider the device gets an empty guid and the text "<None>" as its provider
            // name.
            device.legacyServiceProviderName = serviceProvider != null ? serviceProvider.displayName : "<None>";
            // Several PINs are typed as the grid shows them: TAP~SNPP~WCTP~SMPP~SMTP.
            string[] pins = textBoxPIN.Text.Trim().Split(new char[] { '~' }, 5);
            // A split limited to five parts keeps any further "~" in the last part: "1~2~3~4~5~6"
            // gives an SMTP PIN of "5~6", while a plain "123" becomes a single PIN with the other
            // four fields empty.
            device.singlePIN = pins.Length == 1;
            device.PINTAP = pins[0];
            device.PINSNPP = pins.Length > 1 ? pins[1] : "";
            device.PINWCTP = pins.Length > 2 ? pins[2] : "";
            device.PINSMPP = pins.Length > 3 ? pins[3] : "";
            device.PINSMTP = pins.Length > 4 ? pins[4] : "";
            device.deviceType = comboBoxType.SelectedIndex;

            device.ADstreetAddress = textBoxStreet.Text;
            device.ADpostOfficeBox = textBoxPOBox.Text;
            device.ADl = textBoxCity.Text;
            device.ADst = textBoxState.Text;
            device.ADpostalCode = textBoxPostalCode.Text;
            device.ADco = textBoxCountry.Text;
            device.ADc = textBoxCountryCode.Text;
            device.ADhomePhone = textBoxHomePhone.Text;
            device.ADpager = textBoxPager.Text;
            device.ADmobile = textBoxMobile.Text;
            device.ADfacsimileTelephoneNumber = textBoxFax.Text;
            device.ADipPhone = textBoxIPPhone.Text;
            device.ADinfo = textBoxNotes.Text;
            device.ADtitle = textBoxTitle.Text;
            device.ADdepartment = textBoxDepartment.Text;
            device.ADcompany = textBoxCompany.Text;
            device.ADmanager = textBoxManager.Text;

            device.address = protocolListEditor.Address;
            device.overrideFormat = checkBoxOverrideFormat.Checked;
            device.sendFrom = checkBoxSendFrom.Checked;
            device.sendSubject = checkBoxSendSubject.Checked;
            device.sendBody = checkBoxSendBody.Checked;
            device.sendCounter = checkBoxSendCounter.Checked;
            // The counter box's maximum is int.MaxValue, so the decimal value always fits the
            // cast.
            device.counterValue = (int)numericUpDownCounter.Value;
            // Both masks are zeroed first because the loop only sets bits with OR.
            device.weekdayAvailability = 0;
            device.weekendAvailability = 0;
            for (int hour = 0; hour < 24; hour++)
            {
                // Hours 9 and 10 checked give 512 + 1024 = 1536.
                device.weekdayAvailability |= checkBoxWeekdayHours[hour].Checked ? 1u << hour : 0;
                device.weekendAvailability |= checkBoxWeekendHours[hour].Checked ? 1u << hour : 0;
            }
            device.remindersOnlyWhenOutOfOffice = checkBoxReminders.Checked;
            device.remindersMailboxDN = textBoxRemindersMailbox.Text;
        }
    }
}
