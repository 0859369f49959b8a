/*
 * Shows a tabbed properties dialog for one Connector and copies its settings both ways. The Load
 * handler fills each page from the connector's fields, builds the route grid's two columns and
 * lists the modems and routes. While the dialog is open, toggle handlers enable or disable
 * dependent controls, and SetLogFileTemplate shows the log file name pattern for the chosen
 * logging options. Modems and routes are edited only in the list and grid, through child dialogs.
 * Nothing reaches the connector until the OK handler writes every control back, rebuilds its modem
 * and route lists in on-screen order, and calls SaveProperties.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace PMServerAdmin
{
	public partial class FrmPMEX2003v10Properties : Form
	{
		/// <summary>
		/// The connector being edited. It is read when the form loads and overwritten field by
		/// field only in radButtonOK_Click, so cancelling leaves its fields as they were, apart
		/// from any changes the modem dialog makes to Modem objects it shares.
		/// </summary>
		private Connector connector;
		/// <summary>
		/// Container handed to Dispose so that components registered in it are released with the
		/// form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RadPageView radPageViewProperties;
		private RadPageViewPage radPageViewPageGeneral;
		private RadPageViewPage radPageViewPageModems;
		private RadPageViewPage radPageViewPageLogging;
		private RadPageViewPage radPageViewPageNotifications;
		private RadPageViewPage radPageViewPageReminders;
		private RadPageViewPage radPageViewPageDatabases;
		private RadPageViewPage radPageViewPageAddressSpace;
		private RadDateTimePicker radDateTimePickerGeneralAutoExportTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelGeneralLicenseDetails;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private RadTextBox radTextBoxGeneralAutoSignatureSeparator;
		private RadSpinEditor radSpinEditorGeneralRetries;
		private RadTextBox radTextBoxGeneralMessageFormat;
		private RadSpinEditor radSpinEditorMaximumSplits;
		private RadCheckBox radCheckBoxGeneralAutoExport;
		private RadGroupBox radGroupBoxGeneralMessageHandling;
		private RadGroupBox radGroupBoxGeneralLicensing;
		private RadTextBox radTextBoxGeneralSerialNumber;
		private RadGroupBox radGroupBoxGeneralBackupAndMonitoring;
		private RadSpinEditor radSpinEditorGeneralHeartbeatInterval;
		private Telerik.WinControls.RootRadElement object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a;
		/// <summary>
		/// Source of the licensing group box's header image: index 0 is used when the connector
		/// reports licence compliance, index 1 when it does not.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button buttonModemsDelete;
		private System.Windows.Forms.Button buttonModemsAdd;
		private System.Windows.Forms.Button buttonModemsDown;
		private System.Windows.Forms.Button buttonModemsUp;
		private RadListControl radListControlModemsList;
		private RadTextBox radTextBoxModemsAreaCode;
		private System.Windows.Forms.Label label9;
		private RadTextBox radTextBoxModemsDialingPrefix;
		private System.Windows.Forms.Label label5;
		private RadGroupBox radGroupBoxLoggingFlatFile;
		private RadGroupBox radGroupBox1;
		private RadButton radButtonLoggingMessageProgressDirectoryBrowse;
		private RadTextBox radTextBoxLoggingMessageProgressDirectory;
		private RadCheckBox radCheckBoxLoggingMessageProgressEnabled;
		private RadCheckBox radCheckBoxLoggingLimitSize;
		private RadGroupBox radGroupBoxLoggingSMTP;
		private RadButton radButtonLoggingSMTPDirectoryBrowse;
		private RadTextBox radTextBoxLoggingSMTPDirectory;
		private RadCheckBox radCheckBoxLoggingSMTPEnabled;
		private System.Windows.Forms.Label label15;
		private RadSpinEditor radSpinEditorLoggingNumber;
		private RadCheckBox radCheckBoxLoggingLimitNumber;
		private RadCheckBox radCheckBoxLoggingNewFile;
		private RadDropDownList radDropDownListLoggingInterval;
		private RadRadioButton radRadioButtonLoggingByUser;
		private RadRadioButton radRadioButtonLoggingCombined;
		private System.Windows.Forms.Label label14;
		private RadSpinEditor radSpinEditorLoggingSize;
		private RadButton radButtonLoggingDirectoryBrowse;
		private RadTextBox radTextBoxLoggingDirectory;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private RadDropDownList radDropDownListLoggingFormat;
		private RadCheckBox radCheckBoxLoggingFlatFileEnabled;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private RadTextBox radTextBoxLoggingFileNameFormat;
		private System.Windows.Forms.Label label17;
		private RadGroupBox radGroupBox2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private RadTextBox radTextBoxNotificationsInvalidAddressMessage;
		private RadTextBox radTextBoxNotificationsFailureMessage;
		private RadCheckBox radCheckBoxNotificationsNDROnFailure;
		private RadSpinEditor radSpinEditorRemindersScanInterval;
		private System.Windows.Forms.Label label22;
		private RadTextBox radTextBoxRemindersAccountPassword;
		private System.Windows.Forms.Label label20;
		private RadTextBox radTextBoxRemindersAccountName;
		private System.Windows.Forms.Label label21;
		private RadLabel radLabel1;
		private RadCheckBox radCheckBoxRemindersEnable;
		private RadLabel radLabel2;
		private RadTextBox radTextBoxRemindersMessageTemplate;
		private System.Windows.Forms.Label label23;
		private RadTextBox radTextBoxDatabasesPrimaryServer;
		private System.Windows.Forms.Label label24;
		private RadGroupBox radGroupBox6;
		private RadRadioButton radRadioButtonAddressSpaceScopeOrganization;
		private RadRadioButton radRadioButtonAddressSpaceScopeRoutingGroup;
		private System.Windows.Forms.Button buttonAddressSpaceDelete;
		private System.Windows.Forms.Button buttonAddressSpaceAdd;
		private RadTextBox radTextBoxAddressSpaceType;
		private System.Windows.Forms.Label label29;
		private RadGridView radGridViewAddressSpaceRoutes;
		/// <summary>
		/// One folder dialog shared by all three browse buttons. Each handler sets its own
		/// Description before showing it.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private RadButton radButtonOK;
		private RadButton radButtonCancel;
		private RadButton radButtonHelp;

		/// <summary>
		/// Stores the connector before InitializeComponent runs, so every later handler can use it.
		/// The dialog edits this instance directly and makes no copy.
		/// </summary>
		public FrmPMEX2003v10Properties(Connector connectorToEdit)
		{
			connector = connectorToEdit;
			InitializeComponent();
		}

		/// <summary>
		/// Copies every connector setting into the controls, one page at a time. SetLogFileTemplate
		/// runs only after the logging radio buttons, the new-file box and the interval list are
		/// set, because it reads them. The route grid's columns are created here, so they exist
		/// only after this handler runs. The add, edit and OK handlers find cells by the names
		/// given here.
		/// </summary>
		private void FrmPMEX2003v10Properties_Load(object sender, EventArgs e)
		{
			// General
			this.radSpinEditorGeneralRetries.Value = connector.retries;
			this.radSpinEditorMaximumSplits.Value = connector.maximumSplits;
			this.radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
			this.radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
			this.radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
			this.radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
			this.radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;

			this.radTextBoxGeneralSerialNumber.Text = connector.serialNumber;

			// The wait cursor covers the device count and licence queries, which go to the
			// connector and may take time.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			connector.GetDeviceCount();
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
			// The header icon reflects compliance only when the form loads. Typing a new serial
			// number later changes the description label but not this icon.
			if (connector.IsLicenseCompliant())
			{
				radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
			}
			else
			{
				radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;


			// Modems
			this.radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
			this.radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;

			// Each list item keeps the Modem object itself in Value and shows its ToString text.
			// The OK handler reads the objects back from Value to rebuild connector.modemList.
			foreach (Modem modem in connector.modemList)
			{
				RadListDataItem item = new RadListDataItem();
				item.Value = modem;
				item.Text = modem.ToString();
				this.radListControlModemsList.Items.Add(item);
			}


			// Logging
			this.radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
			this.radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
			this.radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
			this.radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
			this.radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
			this.radSpinEditorLoggingSize.Value = connector.loggingSize;
			this.radSpinEditorLoggingNumber.Value = connector.loggingNumber;
			this.radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
			this.radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
			// A stored style of 0 selects the by-user option. Any other value selects combined,
			// and OK saves combined back as 1. For example, a stored 2 appears as combined and is
			// saved as 1.
			if (connector.loggingStyle == 0)
			{
				this.radRadioButtonLoggingByUser.IsChecked = true;
			}
			else
			{
				this.radRadioButtonLoggingCombined.IsChecked = true;
			}

			this.radCheckBoxLoggingMessageProgressEnabled.Checked = connector.progressLoggingEnabled;
			this.radTextBoxLoggingMessageProgressDirectory.Text = connector.progressLoggingDirectory;

			this.radCheckBoxLoggingSMTPEnabled.Checked = connector.smtpLoggingEnabled;
			this.radTextBoxLoggingSMTPDirectory.Text = connector.smtpLoggingDirectory;

			SetLogFileTemplate();


			// Notifications
			this.radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
			this.radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
			this.radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;


			// Databases
			this.radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;


			// Reminders
			this.radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
			this.radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
			this.radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
			this.radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
			this.radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;


			// Address Space
			this.radTextBoxAddressSpaceType.Text = connector.addressType;
			// Same mapping as the logging style: 0 selects the organization scope and any other
			// value selects the routing group scope, which OK saves as 1.
			if (connector.addressSpaceScope == 0)
			{
				this.radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
			}
			else
			{
				this.radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
			}
			this.radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
			this.radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
			this.radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
			this.radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

			// The column names TemplateColumn and CostColumn are the keys used to read and write
			// cells everywhere else in this form. Renaming a column here means changing every cell
			// lookup to match.
			GridViewTextBoxColumn gridViewTextBoxColumnAddress = new GridViewTextBoxColumn();
			gridViewTextBoxColumnAddress.Name = "TemplateColumn";
			gridViewTextBoxColumnAddress.HeaderText = "Address";
			gridViewTextBoxColumnAddress.MaxLength = 500;
			gridViewTextBoxColumnAddress.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			gridViewTextBoxColumnAddress.Width = 273;
			this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(gridViewTextBoxColumnAddress);

			GridViewDecimalColumn gridViewDecimalColumnCost = new GridViewDecimalColumn();
			gridViewDecimalColumnCost.Name = "CostColumn";
			gridViewDecimalColumnCost.HeaderText = "Cost";
			gridViewDecimalColumnCost.Width = 40;
			this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(gridViewDecimalColumnCost);

			// Each new row is added to the grid before its cells are filled. Routes appear in the
			// same order as connector.routingList.
			foreach (Route route in connector.routingList)
			{
				GridViewRowInfo row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
				this.radGridViewAddressSpaceRoutes.Rows.Add(row);
				row.Cells["TemplateColumn"].Value = route.addressTemplate;
				row.Cells["CostColumn"].Value = route.cost;
			}
		}

		/// <summary>
		/// Grid cell elements are reused as the grid scrolls and redraws, so the custom border is
		/// set on the current cell and the local values are reset on every other cell. Without the
		/// reset, a reused element would keep the highlighted border after the selection moves.
		/// </summary>
		private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			// Give selected cell the PageMaster look and feel
			if (e.CellElement.IsCurrent)
			{
				e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
				e.CellElement.BorderTopColor = System.Drawing.Color.FromArgb(255, 190, 106);
				e.CellElement.BorderTopShadowColor = System.Drawing.Color.FromArgb(255, 245, 162);
				e.CellElement.BorderBottomColor = System.Drawing.Color.FromArgb(255, 190, 106);
				e.CellElement.BorderBottomShadowColor = System.Drawing.Color.FromArgb(255, 245, 162);
			}
			else
			{
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
			}

			// Cells that belong to a child template get the same header height of 25 that Load
			// sets on the master table.
			if (e.CellElement.ViewTemplate.Parent != null)
			{
				e.CellElement.TableElement.TableHeaderHeight = 25;
			}
		}

		/// <summary>
		/// The export time picker can be edited only while automatic export is checked. The stored
		/// time is still saved on OK when the box is unchecked.
		/// </summary>
		private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
		}

		/// <summary>
		/// Redraws the licence description on every keystroke by asking the connector about the
		/// typed text. The typed serial number is saved only on OK.
		/// </summary>
		private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
		{
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
		}

		/// <summary>
		/// Opens the modem dialog on a fresh Modem. On OK the item is added to the end of the list.
		/// On cancel the new Modem is dropped. The connector's modem list changes only when the
		/// main dialog's OK runs.
		/// </summary>
		private void buttonModemsAdd_Click(object sender, EventArgs e)
		{
			Modem modem = new Modem();
			// Passing the modem by ref lets only the dialog's constructor swap in another
			// instance. The object stored in the item below is whatever the local variable holds
			// after that constructor returns.
			FrmModemProperties formModemProperties = new FrmModemProperties(connector, ref modem);
			if (formModemProperties.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				RadListDataItem item = new RadListDataItem();
				item.Value = modem;
				item.Text = modem.ToString();
				radListControlModemsList.Items.Add(item);
			}
	
		}

		/// <summary>
		/// Edits the selected modem in place. A double click with nothing selected gives index -1
		/// and returns early.
		/// </summary>
		private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
		{
			if (radListControlModemsList.SelectedIndex < 0)
			{
				return;
			}
			Modem modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
			FrmModemProperties formModemProperties = new FrmModemProperties(connector, ref modem);
			if (formModemProperties.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Only the display text is refreshed, because the item's Value already holds the
				// same Modem object the dialog edited.
				radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
			}

		}

		/// <summary>
		/// Moves the selected modem one place up by removing it and inserting it one index earlier.
		/// For example, the item at index 2 is removed and reinserted at 1. Index 0 and no
		/// selection (-1) do nothing. Reselecting the item lets repeated clicks keep moving it. The
		/// order here is the order OK saves.
		/// </summary>
		private void buttonModemsUp_Click(object sender, EventArgs e)
		{
			int index = this.radListControlModemsList.SelectedIndex;
			if (index > 0)
			{
				RadListDataItem item = this.radListControlModemsList.SelectedItem;
				this.radListControlModemsList.Items.Remove(item);
				this.radListControlModemsList.Items.Insert(index - 1, item);
				this.radListControlModemsList.SelectedItem = item;
			}
		}

		/// <summary>
		/// Mirror of the up button. With three items, only indexes 0 and 1 can move down, and index
		/// 2 (the last) is left alone.
		/// </summary>
		private void buttonModemsDown_Click(object sender, EventArgs e)
		{
			int index = this.radListControlModemsList.SelectedIndex;
			if (index >= 0 && index < this.radListControlModemsList.Items.Count - 1)
			{
				RadListDataItem item = this.radListControlModemsList.SelectedItem;
				this.radListControlModemsList.Items.Remove(item);
				this.radListControlModemsList.Items.Insert(index + 1, item);
				this.radListControlModemsList.SelectedItem = item;
			}
		}

		/// <summary>
		/// Removes the selected modem from the on-screen list only. The connector keeps it until OK
		/// rebuilds modemList from the remaining items.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (this.radListControlModemsList.SelectedItem != null)
			{
				this.radListControlModemsList.Items.Remove(this.radListControlModemsList.SelectedItem);
			}
		}

		/// <summary>
		/// The folder dialog browses the file system of the machine running this program, so it is
		/// offered only when the connector's computer name matches the local machine name. The
		/// comparison ignores case. On another machine the path must be typed by hand.
		/// </summary>
		private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
		{
			if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				System.Windows.Forms.MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
			if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Since the dialog object is shared, its SelectedPath carries over from whichever
				// browse button was used last.
				this.radTextBoxLoggingDirectory.Text = this.folderBrowserDialog1.SelectedPath;
			}

		}

		/// <summary>
		/// Same local-machine check and shared dialog as the log directory browse, filling the SMTP
		/// log directory instead.
		/// </summary>
		private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
		{
			if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				System.Windows.Forms.MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
			if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.radTextBoxLoggingSMTPDirectory.Text = this.folderBrowserDialog1.SelectedPath;
			}

		}

		/// <summary>
		/// Same local-machine check and shared dialog again, filling the message progress log
		/// directory.
		/// </summary>
		private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
		{
			if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				System.Windows.Forms.MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
			if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.radTextBoxLoggingMessageProgressDirectory.Text = this.folderBrowserDialog1.SelectedPath;
			}

		}

		/// <summary>
		/// Shows the file name pattern that matches the current logging options. By user always
		/// gives one fixed name. Combined with new file picks a pattern from the interval index: 0,
		/// 1 or 2 each have their own name, and any other index, such as -1 when nothing is
		/// selected, clears the box. Combined without new file gives a single fixed name. If
		/// neither radio button is checked, the text is left unchanged. The box only displays the
		/// pattern and is not saved to the connector.
		/// </summary>
		private void SetLogFileTemplate()
		{
			if (this.radRadioButtonLoggingByUser.IsChecked)	// by user
			{
				this.radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
			}

			// Two separate ifs rather than an else, so the result relies on the radio handlers
			// keeping at most one option checked.
			if (this.radRadioButtonLoggingCombined.IsChecked)	// combined
			{
				if (this.radCheckBoxLoggingNewFile.Checked)
				{
					switch (this.radDropDownListLoggingInterval.SelectedIndex)
					{
						case 0:		// daily
							this.radTextBoxLoggingFileNameFormat.Text = "PMEXDyyyymmdd.log";
							break;
						case 1:		// weekly
							this.radTextBoxLoggingFileNameFormat.Text = "PMEXWyyyyww.log";
							break;
						case 2:		// monthly
							this.radTextBoxLoggingFileNameFormat.Text = "PMEXMyyyymm.log";
							break;
						default:
							this.radTextBoxLoggingFileNameFormat.Text = "";
							break;
					}
				}
				else
				{
					this.radTextBoxLoggingFileNameFormat.Text = "PMEX.log";
				}
			}


		}

		/// <summary>
		/// Refreshes the displayed pattern each time the interval changes.
		/// </summary>
		private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			SetLogFileTemplate();
		}

		/// <summary>
		/// The interval list needs the new-file box to be both enabled and checked. A checked but
		/// disabled box, for example while by user is selected, still leaves the interval disabled.
		/// </summary>
		private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radDropDownListLoggingInterval.Enabled = this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked;
			SetLogFileTemplate();
		}

		/// <summary>
		/// Clears the combined option whenever by user becomes checked, so the two stay exclusive,
		/// then refreshes the pattern.
		/// </summary>
		private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (this.radRadioButtonLoggingByUser.IsChecked)
			{
				this.radRadioButtonLoggingCombined.IsChecked = false;
			}
			SetLogFileTemplate();
		}

		/// <summary>
		/// Recomputes the chain of controls that apply only to combined logging. Each line reads
		/// the Enabled value set on the line before, so the order matters. For example, with
		/// flat-file logging on and combined off, the new-file box is disabled, and then the
		/// interval list is disabled even if new file is checked.
		/// </summary>
		private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (this.radRadioButtonLoggingCombined.IsChecked)
			{
				this.radRadioButtonLoggingByUser.IsChecked = false;
			}
			this.radCheckBoxLoggingNewFile.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked;
			this.radCheckBoxLoggingLimitNumber.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked;
			this.radSpinEditorLoggingNumber.Enabled = this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked;
			this.radDropDownListLoggingInterval.Enabled = this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked;
			SetLogFileTemplate();
		}

		private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radTextBoxLoggingSMTPDirectory.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
			this.radButtonLoggingSMTPDirectoryBrowse.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
		}

		private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radTextBoxLoggingMessageProgressDirectory.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
			this.radButtonLoggingMessageProgressDirectoryBrowse.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
		}

		/// <summary>
		/// Applies the flat-file master switch to every flat-file control. The size and number
		/// spinners and the interval list also need their own checkboxes, and the new-file and
		/// number-limit options also need the combined style. The last three lines must follow the
		/// lines that set the Enabled values they read.
		/// </summary>
		private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radTextBoxLoggingDirectory.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radButtonLoggingDirectoryBrowse.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radDropDownListLoggingFormat.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radCheckBoxLoggingLimitSize.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radSpinEditorLoggingSize.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radCheckBoxLoggingLimitSize.Checked;
			this.radRadioButtonLoggingByUser.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radRadioButtonLoggingCombined.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
			this.radCheckBoxLoggingNewFile.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked;
			this.radCheckBoxLoggingLimitNumber.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked;
			this.radSpinEditorLoggingNumber.Enabled = this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked;
			this.radDropDownListLoggingInterval.Enabled = this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked;

		}

		/// <summary>
		/// The size spinner needs both flat-file logging and the size limit to be on.
		/// </summary>
		private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radSpinEditorLoggingSize.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radCheckBoxLoggingLimitSize.Checked;
		}

		/// <summary>
		/// Reads the limit box's Enabled rather than the flat-file checkbox, because that already
		/// reflects both flat-file logging and the combined style.
		/// </summary>
		private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radSpinEditorLoggingNumber.Enabled = this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked;
		}

		/// <summary>
		/// Both message texts are editable only while sending NDRs on failure is checked. Their
		/// contents are still saved on OK when it is not.
		/// </summary>
		private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radTextBoxNotificationsFailureMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
			this.radTextBoxNotificationsInvalidAddressMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
		}

		/// <summary>
		/// Enables every reminder field together. The account name, password, interval and template
		/// are saved on OK whether reminders are enabled or not.
		/// </summary>
		private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			this.radTextBoxRemindersAccountName.Enabled = this.radCheckBoxRemindersEnable.Checked;
			this.radTextBoxRemindersAccountPassword.Enabled = this.radCheckBoxRemindersEnable.Checked;
			this.radSpinEditorRemindersScanInterval.Enabled = this.radCheckBoxRemindersEnable.Checked;
			this.radTextBoxRemindersMessageTemplate.Enabled = this.radCheckBoxRemindersEnable.Checked;
		}

		/// <summary>
		/// Each click uses a new address dialog. Its text box and spinner are read after ShowDialog
		/// returns, and the row is added only on OK.
		/// </summary>
		private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
		{
			FrmAddressSpaceProperties form = new FrmAddressSpaceProperties();
			if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				GridViewRowInfo newRow = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
				this.radGridViewAddressSpaceRoutes.Rows.Add(newRow);
				newRow.Cells["TemplateColumn"].Value = form.radTextBoxAddress.Text;
				// The cost is stored as the spinner's decimal Value. OK converts it to an integer
				// when the routes are saved.
				newRow.Cells["CostColumn"].Value = form.radSpinEditorCost.Value;
			}
		}

		/// <summary>
		/// Deletes the current row without asking. The connector's routes change only when OK
		/// rebuilds routingList from the remaining rows.
		/// </summary>
		private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
		{
			if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
			{
				this.radGridViewAddressSpaceRoutes.CurrentRow.Delete();
			}
		}

		/// <summary>
		/// Loads the current row into a new address dialog and writes the edited values back only
		/// on OK. An empty address cell casts to a null string, and an empty cost cell converts to
		/// 0.
		/// </summary>
		private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
		{
			if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
			{
				FrmAddressSpaceProperties form = new FrmAddressSpaceProperties();
				GridViewRowInfo currentRow = this.radGridViewAddressSpaceRoutes.CurrentRow;
				form.radTextBoxAddress.Text = (String)currentRow.Cells["TemplateColumn"].Value;
				form.radSpinEditorCost.Value = System.Convert.ToInt32(currentRow.Cells["CostColumn"].Value);
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					currentRow.Cells["TemplateColumn"].Value = form.radTextBoxAddress.Text;
					currentRow.Cells["CostColumn"].Value = form.radSpinEditorCost.Value;
				}
			}
		}

		/// <summary>
		/// Writes every control back to the connector, then calls SaveProperties. Values from
		/// disabled controls are saved too. Integer settings go through Convert.ToInt32 on the
		/// editors' decimal values, which rounds halves to the even number: 2.5 becomes 2 and 3.5
		/// becomes 4.
		/// </summary>
		private void radButtonOK_Click(object sender, EventArgs e)
		{
			connector.retries = Convert.ToInt32(radSpinEditorGeneralRetries.Value);
			connector.maximumSplits = Convert.ToInt32(radSpinEditorMaximumSplits.Value);
			connector.messageFormat = radTextBoxGeneralMessageFormat.Text;
			connector.autoSignatureSeparator = radTextBoxGeneralAutoSignatureSeparator.Text;
			connector.heartbeatInterval = Convert.ToInt32(radSpinEditorGeneralHeartbeatInterval.Value);
			connector.autoExport = radCheckBoxGeneralAutoExport.Checked;
			connector.autoExportTime = radDateTimePickerGeneralAutoExportTime.Value;
			connector.serialNumber = radTextBoxGeneralSerialNumber.Text;

			connector.modemsAreaCode = radTextBoxModemsAreaCode.Text;
			connector.modemsDialingPrefix = radTextBoxModemsDialingPrefix.Text;
			// The modem list is cleared and refilled from the on-screen items. The saved order is
			// the order shown, and deleted modems are gone. The Modem objects are the same
			// instances the list items hold.
			connector.modemList.Clear();
			foreach (RadListDataItem item in this.radListControlModemsList.Items)
			{
				Modem modem = (Modem)item.Value;
				connector.modemList.Add(modem);
			}

			connector.loggingEnabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			connector.loggingDirectory = radTextBoxLoggingDirectory.Text;
			connector.loggingNewFile = radCheckBoxLoggingNewFile.Checked;
			connector.loggingLimitNumber = radCheckBoxLoggingLimitNumber.Checked;
			connector.loggingLimitSize = radCheckBoxLoggingLimitSize.Checked;
			connector.loggingSize = Convert.ToInt32(radSpinEditorLoggingSize.Value);
			connector.loggingNumber = Convert.ToInt32(radSpinEditorLoggingNumber.Value);
			connector.loggingFormat = radDropDownListLoggingFormat.SelectedIndex;
			connector.loggingInterval = radDropDownListLoggingInterval.SelectedIndex;
			// Saved as 0 for by user and 1 otherwise, matching how Load reads the style.
			if (this.radRadioButtonLoggingByUser.IsChecked == true)
			{
				connector.loggingStyle = 0;
			}
			else
			{
				connector.loggingStyle = 1;
			}
			connector.progressLoggingEnabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
			connector.progressLoggingDirectory = radTextBoxLoggingMessageProgressDirectory.Text;
			connector.smtpLoggingEnabled = radCheckBoxLoggingSMTPEnabled.Checked;
			connector.smtpLoggingDirectory = radTextBoxLoggingSMTPDirectory.Text;

			connector.sendNDROnFailures = radCheckBoxNotificationsNDROnFailure.Checked;
			connector.ndrFailureMessage = radTextBoxNotificationsFailureMessage.Text;
			connector.ndrInvalidAddressMessage = radTextBoxNotificationsInvalidAddressMessage.Text;

			connector.primaryServer = radTextBoxDatabasesPrimaryServer.Text;

			connector.remindersEnabled = radCheckBoxRemindersEnable.Checked;
			connector.remindersAccountName = radTextBoxRemindersAccountName.Text;
			connector.remindersAccountPassword = radTextBoxRemindersAccountPassword.Text;
			connector.remindersScanInterval = Convert.ToInt32(radSpinEditorRemindersScanInterval.Value);
			connector.remindersMessageTemplate = radTextBoxRemindersMessageTemplate.Text;

			connector.addressType = radTextBoxAddressSpaceType.Text;
			if (this.radRadioButtonAddressSpaceScopeOrganization.IsChecked == true)
			{
				connector.addressSpaceScope = 0;
			}
			else
			{
				connector.addressSpaceScope = 1;
			}

			// Routes are rebuilt as new Route objects in grid row order. An empty address cell
			// gives a null addressTemplate, and an empty cost gives 0.
			connector.routingList.Clear();
			foreach (GridViewRowInfo row in this.radGridViewAddressSpaceRoutes.Rows)
			{
				Route route = new Route();
				route.addressTemplate = (String)row.Cells["TemplateColumn"].Value;
				route.cost = System.Convert.ToInt32(row.Cells["CostColumn"].Value);
				connector.routingList.Add(route);
			}

			// Saving happens only after every field and both lists hold the dialog's values.
			connector.SaveProperties();
		}

		/// <summary>
		/// Opens the compiled help file beside the executable at the topic for the selected tab.
		/// The General tab, and any page not matched below, gets the general topic.
		/// </summary>
		private void radButtonHelp_Click(object sender, EventArgs e)
		{
			
			string topic = "";
			if (this.radPageViewProperties.SelectedPage == this.radPageViewPageAddressSpace)
			{
				topic = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm";
			}
			else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageDatabases)
			{
				topic = "Databases_Tab_(PageMaster_ex_Server_Properties).htm";
			}
			else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageLogging)
			{
				topic = "Logging_Tab_(PageMaster_ex_Server_Properties).htm";
			}
			else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageModems)
			{
				topic = "ModemsTab_(PageMaster_ex_Server_Properties).htm";
			}
			else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageNotifications)
			{
				topic = "Notification_Tab_(PageMaster_ex_Server_Properties).htm";
			}
			else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageReminders)
			{
				topic = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm";
			}
			else
			{
				topic = "General_Tab_(PageMaster_ex_Server_Properties).htm";
			}

			System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + @"\PMServerAdmin.chm", HelpNavigator.Topic, topic);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the component container. A finalizer call
			// (disposing false) leaves it alone, and the base class still runs either way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}


}
