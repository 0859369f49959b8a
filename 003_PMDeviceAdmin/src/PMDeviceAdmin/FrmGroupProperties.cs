/*
 * Shows and edits one directory group in a modal dialog: its name, its container when the group is
 * new, and which devices and other groups are its members. The constructor fills a name box, a
 * container choice and two multi-select lists. In those lists the selected items mark the current
 * members, and each item records whether it started as a member. On OK, buttonOK_Click validates
 * the input, then applies only the differences between each item's current and first state to the
 * group held in m_pGroup, and sets the result that closes the dialog.
 */
namespace PMDeviceAdmin
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Telerik.WinControls.Enumerations;
	using Telerik.WinControls.UI;
	using Nortalia.PageMaster;

	public partial class FrmGroupProperties : Form
	{
		/// <summary>
		/// Edited in place: OK writes the new name and the membership changes straight into this
		/// object.
		/// </summary>
		private Group m_pGroup;

		private RadListControl radListControlGroups;

		private RadListControl radListControlDevices;

		/// <summary>
		/// Supplies the devices and groups shown and the fallback container defaultGroupADOU, and
		/// is searched for other groups with a clashing name.
		/// </summary>
		private Database m_pDeviceList;

		private Label label2;

		public TextBox textBoxName;

		private Label labelContainer;

		public ComboBox comboBoxContainerList;

		private Label label3;

		private Label label4;

		private Button buttonOK;

		private Button buttonCancel;

		private Button buttonHelp;

		private Label labelContainerName;

		/// <summary>
		/// Stays null unless components are added to it, which is why DisposeComponents checks it.
		/// </summary>
		private Container components;

		/// <summary>
		/// A group with no directory name yet (no CN and container) is new: its container is chosen
		/// from DefaultGroupContainer. A group that GroupRestrict excludes is shown read-only.
		/// </summary>
		public FrmGroupProperties(Group pGroup, Database pDeviceList)
		{
			this.InitializeComponent();
			// OK closes the dialog itself once the checks pass (Mono closes a modal form as soon as
			// the button sets its result, before the checks could keep it open).
			this.buttonOK.DialogResult = DialogResult.None;
			this.m_pGroup = pGroup;
			this.m_pDeviceList = pDeviceList;
			this.textBoxName.Text = pGroup.displayName;
			// A group without a distinguished name has not yet been created in the directory, so
			// its container is picked from a list rather than shown as fixed text.
			bool isNew = pGroup.ADGetDistinguishedName().Length == 0;
			this.comboBoxContainerList.Visible = isNew;
			this.labelContainerName.Visible = !isNew;
			if (isNew)
			{
				// Preference entries are separated by two semicolons, so "OU=A;;OU=B" gives two
				// choices; empty pieces are dropped, and the first choice is preselected.
				foreach (string container in Native.GetOptionsPreference("DefaultGroupContainer").Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
				{
					this.comboBoxContainerList.Items.Add(container);
				}
				if (this.comboBoxContainerList.Items.Count == 0 && !string.IsNullOrEmpty(pDeviceList.defaultGroupADOU))
				{
					this.comboBoxContainerList.Items.Add(pDeviceList.defaultGroupADOU);
				}
				if (this.comboBoxContainerList.Items.Count > 0)
				{
					this.comboBoxContainerList.SelectedIndex = 0;
				}
			}
			else
			{
				this.labelContainerName.Text = pGroup.ADparentDN;
			}

			// Checked (selected) items are the members; each item remembers its first state.
			System.Collections.Generic.List<Device> devices = new System.Collections.Generic.List<Device>(pDeviceList.devices);
			// Devices are shown sorted by name, ignoring case; with SortStyle set to None the
			// lists keep insertion order, so groups appear in the database's order.
			devices.Sort((a, b) => string.Compare(a.displayName, b.displayName, StringComparison.CurrentCultureIgnoreCase));
			foreach (Device device in devices)
			{
				this.addMember(this.radListControlDevices, new DeviceMemberListItem(device.displayName, device, pGroup.Contains(device)), pGroup.Contains(device));
			}
			if (pGroup.memberGroups == null)
			{
				// Member groups are loaded before the group list is built, since that list marks
				// each item by looking it up in memberGroups.
				pGroup.ADReadMemberGroups();
			}
			foreach (Group group in pDeviceList.groups)
			{
				// The group itself is left out so it cannot be offered as its own member.
				if (group != pGroup)
				{
					this.addMember(this.radListControlGroups, new GroupMemberListItem(group.displayName, group, pGroup.memberGroups.Contains(group)), pGroup.memberGroups.Contains(group));
				}
			}

			if (Native.IsGroupRestricted(pGroup))
			{
				this.Text = "Group Properties (read-only)";
				this.textBoxName.ReadOnly = true;
				this.radListControlDevices.Enabled = false;
				this.radListControlGroups.Enabled = false;
				this.buttonOK.Enabled = false;
			}
		}

		private void addMember(RadListControl list, object member, bool isMember)
		{
			// The item shows member.ToString() and keeps the member object as its value, which
			// buttonOK_Click casts back to its list-item type.
			RadListDataItem item = new RadListDataItem(member.ToString(), member);
			list.Items.Add(item);
			if (isMember)
			{
				list.SelectedItems.Add(item);
			}
		}

		/// <summary>
		/// Checks the name (given, and no other group's) and, for a new group, that the container has
		/// no object of that name; a failed check keeps the dialog open. Then writes the name and the
		/// changed memberships into the group; the caller writes the group to the database.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			string name = this.textBoxName.Text.Trim();
			string error = null;
			if (name.Length == 0)
			{
				error = "Type a name for the group.";
			}
			else if (this.m_pDeviceList.groups.Exists(g => g != this.m_pGroup && string.Equals(g.displayName, name, StringComparison.CurrentCultureIgnoreCase)))
			{
				error = "A group named \"" + name + "\" already exists.";
			}
			else if (this.comboBoxContainerList.Visible)
			{
				// CN and parent are set before ADExists so it can test the full name; on any error
				// they are cleared again, so the group stays new and the next OK re-checks.
				this.m_pGroup.ADcn = name;
				this.m_pGroup.ADparentDN = this.comboBoxContainerList.SelectedItem as string;
				if (string.IsNullOrEmpty(this.m_pGroup.ADparentDN))
				{
					error = "Choose a container for the group.";
				}
				else if (this.m_pGroup.ADExists())
				{
					error = "An object named \"" + name + "\" already exists in " + this.m_pGroup.ADparentDN + ".";
				}
				if (error != null)
				{
					this.m_pGroup.ADcn = null;
					this.m_pGroup.ADparentDN = null;
				}
			}
			if (error != null)
			{
				MessageBox.Show(this, error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			this.m_pGroup.displayName = name;
			foreach (RadListDataItem item in this.radListControlDevices.Items)
			{
				DeviceMemberListItem member = (DeviceMemberListItem)item.Value;
				// Only changed items are applied: an item that is selected both now and at the
				// start, or in neither state, is left alone.
				bool isChecked = this.radListControlDevices.SelectedItems.Contains(item);
				if (isChecked && !member.initialCheckedState)
				{
					this.m_pGroup.AddDevice(member.pDevice);
				}
				else if (!isChecked && member.initialCheckedState)
				{
					this.m_pGroup.Remove(member.pDevice);
					// Removal also drops this group from the device's own membership list.
					member.pDevice.groupMembership.Remove(this.m_pGroup);
				}
			}
			foreach (RadListDataItem item in this.radListControlGroups.Items)
			{
				GroupMemberListItem member = (GroupMemberListItem)item.Value;
				bool isChecked = this.radListControlGroups.SelectedItems.Contains(item);
				if (isChecked && !member.initialCheckedState)
				{
					this.m_pGroup.memberGroups.Add(member.pGroup);
				}
				else if (!isChecked && member.initialCheckedState)
				{
					this.m_pGroup.memberGroups.Remove(member.pGroup);
				}
			}
			// Setting the result closes the modal dialog with OK.
			this.DialogResult = DialogResult.OK;
		}

		private void DisposeComponents()
		{
			Container container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.label2 = new Label();
			this.textBoxName = new TextBox();
			this.labelContainer = new Label();
			this.comboBoxContainerList = new ComboBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.buttonHelp = new Button();
			this.labelContainerName = new Label();
			this.radListControlGroups = new RadListControl();
			this.radListControlDevices = new RadListControl();
			((ISupportInitialize)this.radListControlGroups).BeginInit();
			((ISupportInitialize)this.radListControlDevices).BeginInit();
			base.SuspendLayout();
			this.label2.AutoSize = true;
			this.label2.Location = new Point(8, 9);
			this.label2.Name = "label2";
			this.label2.Size = new Size(35, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Name";
			this.textBoxName.Location = new Point(8, 26);
			this.textBoxName.MaxLength = 255;
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new Size(270, 20);
			this.textBoxName.TabIndex = 1;
			this.labelContainer.AutoSize = true;
			this.labelContainer.Location = new Point(284, 9);
			this.labelContainer.Name = "labelContainer";
			this.labelContainer.Size = new Size(52, 13);
			this.labelContainer.TabIndex = 2;
			this.labelContainer.Text = "Container";
			this.comboBoxContainerList.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxContainerList.FormattingEnabled = true;
			this.comboBoxContainerList.Location = new Point(285, 24);
			this.comboBoxContainerList.Name = "comboBoxContainerList";
			this.comboBoxContainerList.Size = new Size(269, 21);
			this.comboBoxContainerList.TabIndex = 3;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 54);
			this.label3.Name = "label3";
			this.label3.Size = new Size(87, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Member Devices";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(284, 54);
			this.label4.Name = "label4";
			this.label4.Size = new Size(82, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Member Groups";
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(8, 414);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(98, 414);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonHelp.Location = new Point(479, 414);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(75, 23);
			this.buttonHelp.TabIndex = 10;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
			this.labelContainerName.Location = new Point(285, 29);
			this.labelContainerName.Name = "labelContainerName";
			this.labelContainerName.Size = new Size(267, 13);
			this.labelContainerName.TabIndex = 3;
			this.labelContainerName.Text = "Container";
			this.radListControlGroups.CaseSensitiveSort = true;
			this.radListControlGroups.ItemHeight = 18;
			this.radListControlGroups.KeyboardSearchResetInterval = 1500;
			this.radListControlGroups.Location = new Point(288, 72);
			this.radListControlGroups.Name = "radListControlGroups";
			this.radListControlGroups.SelectionMode = SelectionMode.MultiSimple;
			this.radListControlGroups.Size = new Size(266, 334);
			this.radListControlGroups.SortStyle = SortStyle.None;
			this.radListControlGroups.TabIndex = 7;
			this.radListControlGroups.Text = "radListControl1";
			this.radListControlDevices.CaseSensitiveSort = true;
			this.radListControlDevices.ItemHeight = 18;
			this.radListControlDevices.KeyboardSearchResetInterval = 1500;
			this.radListControlDevices.Location = new Point(8, 72);
			this.radListControlDevices.Name = "radListControlDevices";
			this.radListControlDevices.SelectionMode = SelectionMode.MultiSimple;
			this.radListControlDevices.Size = new Size(266, 334);
			this.radListControlDevices.SortStyle = SortStyle.None;
			this.radListControlDevices.TabIndex = 5;
			this.radListControlDevices.Text = "radListControl1";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(563, 445);
			base.Controls.Add(this.radListControlDevices);
			base.Controls.Add(this.radListControlGroups);
			base.Controls.Add(this.labelContainerName);
			base.Controls.Add(this.buttonHelp);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonOK);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.comboBoxContainerList);
			base.Controls.Add(this.labelContainer);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.textBoxName);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmGroupProperties";
			this.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Group Properties";
			((ISupportInitialize)this.radListControlGroups).EndInit();
			((ISupportInitialize)this.radListControlDevices).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Opens this dialog's topic in the help file that sits beside the executable.
			Help.ShowHelp(null, Application.StartupPath + "\\PMDeviceAdmin.chm", HelpNavigator.Topic, "Group_Properties_Dialog.htm");
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block lets the base form dispose even if disposing the components
				// throws.
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
