/*
 * Provides a tabbed Windows Forms dialog for viewing and editing the settings of the Connector
 * passed to its constructor. On Load it copies each connector setting into a matching control,
 * builds the address-space grid's two named columns, and fills the modem list and route grid from
 * the connector's lists. While the dialog is open, toggle handlers keep dependent controls enabled
 * or disabled, and the modem and route buttons open child dialogs that change only this form's
 * list and grid. The OK handler copies every control back into the connector, rebuilds its modem
 * and routing lists in on-screen order, and then calls SaveProperties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace PMServerAdmin
{
	public partial class FrmPMEX2010v1Properties : Form
	{
		/// <summary>
		/// The connector being edited: Load reads from it, and only the OK handler writes back to
		/// it and saves it.
		/// </summary>
		Connector connector;

		private System.ComponentModel.IContainer components;
		private RadPageView radPageViewProperties;
		private RadPageViewPage radPageViewPageGeneral;
		private RadPageViewPage radPageViewPageModems;
		private RadPageViewPage radPageViewPageLogging;
		private RadPageViewPage radPageViewPageNotifications;
		private RadPageViewPage radPageViewPageReminders;
		private RadPageViewPage radPageViewPageDatabases;
		private RadPageViewPage radPageViewPage2Way;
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
		private RootRadElement object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a;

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
		private RadGroupBox radGroupBox3;
		private RadButton radButtonLoggingSQLBuild;
		private RadTextBox radTextBoxLoggingSQLConnectionString;
		private System.Windows.Forms.Label label16;
		private RadCheckBox radCheckBoxLoggingSQLEnabled;
		private RadTextBox radTextBoxLoggingFileNameFormat;
		private System.Windows.Forms.Label label17;
		private RadGroupBox radGroupBox2;
		private RadCheckBox radCheckBoxLoggingSQLFailNoConnection;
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
		private RadGroupBox radGroupBox5;
		private RadCheckBox radCheckBox2WayMultipleReplies;
		private RadSpinEditor radSpinEditor2WaySNPPLifetime;
		private System.Windows.Forms.Label label27;
		private RadSpinEditor radSpinEditor2WayWCTPLifetime;
		private System.Windows.Forms.Label label28;
		private RadGroupBox radGroupBox4;
		private RadSpinEditor radSpinEditor2WaySNPPPollingInterval;
		private System.Windows.Forms.Label label26;
		private RadSpinEditor radSpinEditor2WayWCTPPollingInterval;
		private System.Windows.Forms.Label label25;
		private RadGroupBox radGroupBox6;
		private RadRadioButton radRadioButtonAddressSpaceScopeOrganization;
		private RadRadioButton radRadioButtonAddressSpaceScopeRoutingGroup;
		private System.Windows.Forms.Button buttonAddressSpaceDelete;
		private System.Windows.Forms.Button buttonAddressSpaceAdd;
		private RadTextBox radTextBoxAddressSpaceType;
		private System.Windows.Forms.Label label29;
		private RadGridView radGridViewAddressSpaceRoutes;
		private FolderBrowserDialog folderBrowserDialog1;
		private RadButton radButtonOK;
		private RadButton radButtonCancel;
		private RadButton radButtonHelp;
	
		/// <summary>
		/// The connector is stored before InitializeComponent, so it is already set by the time the
		/// Load handler runs.
		/// </summary>
		public FrmPMEX2010v1Properties(Connector connectorToEdit)
		{
			connector = connectorToEdit;
			InitializeComponent();
		}
	
		/// <summary>
		/// Fills every tab from the connector. The address-space grid columns are created here
		/// rather than in the designer, so the names "TemplateColumn" and "CostColumn" used by the
		/// add, edit and OK handlers depend on this method having run.
		/// </summary>
		private void FrmPMEX2010v1Properties_Load(object sender, EventArgs e)
		{
			//General Tab
			radSpinEditorGeneralRetries.Value = connector.retries;
			radSpinEditorMaximumSplits.Value = connector.maximumSplits;
			radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
			radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
			radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
			radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
			radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
			radTextBoxGeneralSerialNumber.Text = connector.serialNumber;
			
			// The wait cursor covers the two connector calls below, which run before the license
			// label and header icon are set.
			Cursor.Current = Cursors.WaitCursor;
			connector.GetDeviceCount();
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);

			// Header image 0 marks a license-compliant connector and image 1 a non-compliant one;
			// this icon is set only here and does not follow later edits to the serial number.
			if (connector.IsLicenseCompliant()) { radGroupBoxGeneralLicensing.HeaderImageIndex = 0; }
			else { radGroupBoxGeneralLicensing.HeaderImageIndex = 1; }

			Cursor.Current = Cursors.Default;

			//Modems Tab
			radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
			radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;

			// Each list item keeps the Modem object itself in Value and its ToString text for
			// display; the OK handler casts Value back to Modem to rebuild connector.modemList.
			foreach (Modem modem in connector.modemList) {
				RadListDataItem tempItem = new RadListDataItem();
				tempItem.Value = modem;
				tempItem.Text = modem.ToString();
				radListControlModemsList.Items.Add(tempItem);
			}

			//Logging Tab
			radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
			radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
			radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
			radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
			radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
			radSpinEditorLoggingSize.Value = connector.loggingSize;
			radSpinEditorLoggingNumber.Value = connector.loggingNumber;
			// The format and interval settings are stored as list indexes, so the order of the
			// drop-down items must match the stored numbers.
			radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
			radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;

			// Only 0 means per-user logging; any other stored value selects combined logging. The
			// OK handler writes back 0 or 1, so a stored 2 is saved as 1.
			if (connector.loggingStyle == 0) { radRadioButtonLoggingByUser.IsChecked = true; }
			else { radRadioButtonLoggingCombined.IsChecked = true; }

			radCheckBoxLoggingMessageProgressEnabled.Checked = connector.progressLoggingEnabled;
			radTextBoxLoggingMessageProgressDirectory.Text = connector.progressLoggingDirectory;
			radCheckBoxLoggingSMTPEnabled.Checked = connector.smtpLoggingEnabled;
			radTextBoxLoggingSMTPDirectory.Text = connector.smtpLoggingDirectory;
			radCheckBoxLoggingSQLEnabled.Checked = connector.sqlLoggingEnabled;
			radCheckBoxLoggingSQLFailNoConnection.Checked = connector.sqlLoggingFailStartupIfNoConnection;
			radTextBoxLoggingSQLConnectionString.Text = connector.sqlLoggingConnectionString;
			// Called explicitly once the style, new-file and interval controls are loaded, so the
			// file-name preview matches the loaded settings.
			SetLogFileTemplate();

			//Notifications Tab
			radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
			radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
			radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;
		
			//Reminders Tab
			radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
			radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
			radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
			radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
			radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

			//Databases Tab
			radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;

			//2-Way Tab
			radSpinEditor2WayWCTPPollingInterval.Value = connector.twoWayPollingIntervalWCTP;
			radSpinEditor2WaySNPPPollingInterval.Value = connector.twoWayPollingIntervalSNPP;
			radSpinEditor2WayWCTPLifetime.Value = connector.twoWayRepliesLifetimeWCTP;
			radSpinEditor2WaySNPPLifetime.Value = connector.twoWayRepliesLifetimeSNPP;
			radCheckBox2WayMultipleReplies.Checked = connector.twoWayRepliesMulti;

			//Address Space Tab
			radTextBoxAddressSpaceType.Text = connector.addressType;
			// Only 0 selects organization scope; any other value selects routing-group scope and
			// is saved back as 1.
			if (connector.addressSpaceScope == 0) { radRadioButtonAddressSpaceScopeOrganization.IsChecked = true; }
			else { radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true; }

			radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
			radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
			radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
			radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

			// MaxLength limits typed address templates to 500 characters in the grid editor.
			GridViewTextBoxColumn templateColumn = new GridViewTextBoxColumn();
			templateColumn.Name = "TemplateColumn";
			templateColumn.HeaderText = "Address";
			templateColumn.MaxLength = 500;
			templateColumn.TextAlignment = ContentAlignment.TopLeft;
			templateColumn.Width = 273;
			radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(templateColumn);

			GridViewDecimalColumn costColumn = new GridViewDecimalColumn();
			costColumn.Name = "CostColumn";
			costColumn.HeaderText = "Cost";
			costColumn.Width = 40;
			radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(costColumn);

			GridViewRowInfo tempRow;
			// Each row is added to the grid before its cells are filled, and cells are addressed
			// by column name rather than by position.
			foreach (Route route in connector.routingList) {
				tempRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
				radGridViewAddressSpaceRoutes.Rows.Add(tempRow);
				tempRow.Cells["TemplateColumn"].Value = route.addressTemplate;
				tempRow.Cells["CostColumn"].Value = route.cost;
			}
		}
	
		/// <summary>
		/// Draws top and bottom borders only on the current cell. Because the grid reuses cell
		/// elements as it scrolls and redraws, the else branch clears those local border values so
		/// the highlight does not carry over to another cell.
		/// </summary>
		private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			if (e.CellElement.IsCurrent)
			{
				e.CellElement.BorderBoxStyle = BorderBoxStyle.FourBorders;
				e.CellElement.BorderTopColor = Color.FromArgb(((byte)(255)), ((byte)(190)), ((byte)(106)));
				e.CellElement.BorderTopShadowColor = Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(162)));
				e.CellElement.BorderBottomColor = Color.FromArgb(((byte)(255)), ((byte)(190)), ((byte)(106)));
				e.CellElement.BorderBottomShadowColor = Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(162)));
			}
			else
			{
				e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, ValueResetFlags.Local);
			}
			// A cell in a child template also gets the 25-pixel header height that Load sets on
			// the main table.
			if (e.CellElement.ViewTemplate.Parent != null)
			{
				e.CellElement.TableElement.TableHeaderHeight = 25;
			}
		}

		/// <summary>
		/// The export time picker is usable only while automatic export is checked.
		/// </summary>
		private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
		}

		/// <summary>
		/// Describes the license of the serial number as it is typed, without saving it; the
		/// connector's serial number changes only when OK is clicked.
		/// </summary>
		private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
		{
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
		}

		/// <summary>
		/// A fresh Modem is passed by reference to the modem dialog, and whatever modem holds after
		/// OK is added to the end of the list. Cancel adds nothing, and connector.modemList is not
		/// touched until OK.
		/// </summary>
		private void buttonModemsAdd_Click(object sender, EventArgs e)
		{
			Modem modem = new Modem();
			FrmModemProperties modemProperties = new FrmModemProperties(connector, ref modem);
			if (modemProperties.ShowDialog() == DialogResult.OK) {
				RadListDataItem tempItem = new RadListDataItem();
				tempItem.Value = modem;
				tempItem.Text = modem.ToString();
				radListControlModemsList.Items.Add(tempItem);
			}
		}

		/// <summary>
		/// Edits the selected modem in the modem dialog; with no selection, SelectedIndex is -1 and
		/// the method returns at once.
		/// </summary>
		private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
		{
			if (radListControlModemsList.SelectedIndex < 0) {
				return;
			}

			Modem modem;
			modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;

			FrmModemProperties modemProperties = new FrmModemProperties(connector, ref modem);
			if (modemProperties.ShowDialog() == DialogResult.OK) {
				// After OK only the item's display text is refreshed from modem; the item's Value
				// is not reassigned here.
				radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
			}
		}

		/// <summary>
		/// Moves the selected modem one place up. For example, with the item at index 2 it is
		/// removed and reinserted at index 1; an item at index 0, or no selection (-1), is left
		/// alone.
		/// </summary>
		private void buttonModemsUp_Click(object sender, EventArgs e)
		{
			if (radListControlModemsList.SelectedIndex > 0) {
				RadListDataItem item = radListControlModemsList.SelectedItem;
				int index = radListControlModemsList.SelectedIndex;
				radListControlModemsList.Items.Remove(item);
				radListControlModemsList.Items.Insert(index - 1, item);
				// The item is selected again because removing it from the list drops the
				// selection.
				radListControlModemsList.SelectedItem = item;
			}
		}

		/// <summary>
		/// Moves the selected modem one place down. With three items, the item at index 1 goes to
		/// index 2, while the last item (index 2 = Count - 1) or no selection leaves the list
		/// unchanged.
		/// </summary>
		private void buttonModemsDown_Click(object sender, EventArgs e)
		{
			if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1) {
				RadListDataItem item = radListControlModemsList.SelectedItem;
				int index = radListControlModemsList.SelectedIndex;
				radListControlModemsList.Items.Remove(item);
				radListControlModemsList.Items.Insert(index + 1, item);
				radListControlModemsList.SelectedItem = item;
			}
		}

		/// <summary>
		/// Removes the selected modem from the on-screen list only; the OK handler's rebuild of
		/// connector.modemList is what drops it from the connector.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (radListControlModemsList.SelectedItem != null) {
        radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
      }
		}

    /// <summary>
    /// Opens the Windows data-link dialog through COM late binding to build the SQL logging
    /// connection string. If a ProgID is not registered, GetTypeFromProgID returns null,
    /// CreateInstance throws, and the outer catch only traces the message.
    /// </summary>
    private void radButtonLoggingSQLBuild_Click(object sender, EventArgs e)
    {
      Type DataLinksClass, ADOConnectionClass;
      object DataLinks, oADOConnection;
      string connectionString;
      object[] args = new object[1];

      try {
        ADOConnectionClass = Type.GetTypeFromProgID("ADODB.Connection");
        DataLinksClass = Type.GetTypeFromProgID("DataLinks");
        DataLinks = Activator.CreateInstance(DataLinksClass);

        // With existing text, an ADO Connection object is preloaded with that string and passed to
        // PromptEdit, so the dialog opens already filled in; a true result means the user
        // confirmed, and the edited string is read back.
        if (radTextBoxLoggingSQLConnectionString.Text.Length > 0) {
        	try {
          	oADOConnection = Activator.CreateInstance(ADOConnectionClass);
          	TypeDescriptor.GetProperties(oADOConnection)["ConnectionString"].SetValue(oADOConnection, radTextBoxLoggingSQLConnectionString.Text);
          	args[0] = oADOConnection;
          	object isDialogOk = DataLinksClass.InvokeMember("PromptEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, DataLinks, args);
          	if (Convert.ToBoolean(isDialogOk)) {
            	connectionString = TypeDescriptor.GetProperties(oADOConnection)["ConnectionString"].GetValue(oADOConnection).ToString();
            	radTextBoxLoggingSQLConnectionString.Text = connectionString;
          	}
        	} catch (Exception e1) {
          	Trace.WriteLine(e1.Message);
          	// If the existing string cannot be loaded or edited, the failure is traced and the
          	// text box is cleared, so the next click opens the empty-string path.
          	radTextBoxLoggingSQLConnectionString.Text = "";
        	}
        }

        else if (radTextBoxLoggingSQLConnectionString.Text.Length == 0) {
          oADOConnection = DataLinksClass.InvokeMember("PromptNew", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, DataLinks, null);
          if (oADOConnection != null) {
            connectionString = TypeDescriptor.GetProperties(oADOConnection)["ConnectionString"].GetValue(oADOConnection).ToString();
            if (connectionString != null) {
              radTextBoxLoggingSQLConnectionString.Text = connectionString;
            }
          }
        }
      } catch (Exception e2) {
        Trace.WriteLine(e2.Message);
      }
    }

    /// <summary>
    /// The folder dialog only shows folders on the machine running this program. The names are
    /// compared case-insensitively, so a connector computer name of "SRV01" matches a local machine
    /// name of "srv01" and browsing is allowed; any other name shows the message and returns.
    /// </summary>
    private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
    {
      if (string.Compare(connector.computerName, Environment.MachineName, true) != 0) {
        MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  " +
          "You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      // folderBrowserDialog1 is shared by all three browse buttons, so each handler sets its own
      // Description before showing it.
      folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
      if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
        radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
      }
    }

    /// <summary>
    /// Applies the same local-machine check as the log directory browse, then fills the SMTP log
    /// directory.
    /// </summary>
    private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
    {
      if (string.Compare(connector.computerName, Environment.MachineName, true) != 0) {
        MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  " +
          "You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
      if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
        radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
      }
    }

    /// <summary>
    /// Applies the same local-machine check, then fills the message progress log directory.
    /// </summary>
    private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
    {
      if (string.Compare(connector.computerName, Environment.MachineName, true) != 0) {
        MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  " +
          "You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
      if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
        radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
      }
    }

    /// <summary>
    /// Sets the read-only preview of the log file name from the style, the new-file option and the
    /// interval. Per-user style gives a fixed name; combined style without a new file gives a
    /// single file name; combined style with a new file picks a dated pattern by interval index 0,
    /// 1 or 2. For example, combined style with index 1 gives the weekly pattern. Any other index,
    /// such as -1 when nothing is selected, clears the text. If neither radio button is checked,
    /// the text is left as it was.
    /// </summary>
    private void SetLogFileTemplate()
    {
      if (radRadioButtonLoggingByUser.IsChecked) {
        radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
      }

      if (radRadioButtonLoggingCombined.IsChecked) {
        if (radCheckBoxLoggingNewFile.Checked) {
          switch (radDropDownListLoggingInterval.SelectedIndex) {
            case 0:
              radTextBoxLoggingFileNameFormat.Text = "PMEXDyyyymmdd.log";
              break;
            case 1:
              radTextBoxLoggingFileNameFormat.Text = "PMEXWyyyyww.log";
              break;
            case 2:
              radTextBoxLoggingFileNameFormat.Text = "PMEXMyyyymm.log";
              break;
            default:
              radTextBoxLoggingFileNameFormat.Text = "";
              break;
          }
        } else {
          radTextBoxLoggingFileNameFormat.Text = "PMEX.log";
        }
      }
    }

    /// <summary>
    /// Keeps the file-name preview in step with the chosen rollover interval.
    /// </summary>
    private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
    {
			SetLogFileTemplate();
    }

    private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			// The interval applies only when the new-file option is both available and checked; &
			// on two bools evaluates both sides and gives the logical AND.
			radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & radCheckBoxLoggingNewFile.Checked;
			SetLogFileTemplate();
    }

    /// <summary>
    /// Unchecks the combined option explicitly so the two style buttons stay mutually exclusive,
    /// then refreshes the file-name preview.
    /// </summary>
    private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      if (radRadioButtonLoggingByUser.IsChecked) {
        radRadioButtonLoggingCombined.IsChecked = false;
      }
      SetLogFileTemplate();
    }

    /// <summary>
    /// Besides keeping the style buttons exclusive, this handler recomputes the options that apply
    /// only to combined logging.
    /// </summary>
    private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      if (radRadioButtonLoggingCombined.IsChecked) {
        radRadioButtonLoggingByUser.IsChecked = false;
      }
      
			// The new-file and limit-number options need flat-file logging enabled and combined
			// style. Their Enabled values are set first because the next two lines read them.
			radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radRadioButtonLoggingCombined.IsChecked;
			radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radRadioButtonLoggingCombined.IsChecked;
			radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
			radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & radCheckBoxLoggingNewFile.Checked;

			SetLogFileTemplate();
    }

    /// <summary>
    /// The SMTP directory and its browse button are usable only while SMTP logging is checked.
    /// </summary>
    private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
			radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
    }

    /// <summary>
    /// The progress log directory and its browse button follow the progress logging check box.
    /// </summary>
    private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
			radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
    }

    /// <summary>
    /// The connection string, its build button and the fail-on-no-connection option follow the SQL
    /// logging check box.
    /// </summary>
    private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radTextBoxLoggingSQLConnectionString.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
			radCheckBoxLoggingSQLFailNoConnection.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
			radButtonLoggingSQLBuild.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
    }

    /// <summary>
    /// Turning flat-file logging on or off cascades through every dependent control. The order
    /// matters: new-file and limit-number Enabled are set before the lines that read them. For
    /// example, with flat-file off, new-file is disabled, so the interval list is disabled even if
    /// new-file is checked.
    /// </summary>
    private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radCheckBoxLoggingLimitSize.Checked;
			radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radRadioButtonLoggingCombined.IsChecked;
			radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radRadioButtonLoggingCombined.IsChecked;
			radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
			radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & radCheckBoxLoggingNewFile.Checked;
    }

    /// <summary>
    /// The size spinner needs both flat-file logging and the size limit checked.
    /// </summary>
    private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radCheckBoxLoggingLimitSize.Checked;
    }

    /// <summary>
    /// Uses the limit-number check box's Enabled value, which already reflects flat-file and
    /// combined style, plus its own check state.
    /// </summary>
    private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
			radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
    }

    /// <summary>
    /// Both NDR message texts are editable only while sending NDRs on failure is checked.
    /// </summary>
    private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
		radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
		radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
    }

    /// <summary>
    /// All reminder fields follow the reminders enable check box.
    /// </summary>
    private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
		radTextBoxRemindersAccountName.Enabled = radCheckBoxRemindersEnable.Checked;
		radTextBoxRemindersAccountPassword.Enabled = radCheckBoxRemindersEnable.Checked;
		radSpinEditorRemindersScanInterval.Enabled = radCheckBoxRemindersEnable.Checked;
		radTextBoxRemindersMessageTemplate.Enabled = radCheckBoxRemindersEnable.Checked;
    }

		/// <summary>
		/// Adds a route row from the address-space dialog after OK; the spinner's value is stored
		/// in the cost cell, and nothing is added on Cancel.
		/// </summary>
		private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
		{
			FrmAddressSpaceProperties addressSpaceProperties = new FrmAddressSpaceProperties();
			if (addressSpaceProperties.ShowDialog() == DialogResult.OK) {
				GridViewRowInfo tempRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
				radGridViewAddressSpaceRoutes.Rows.Add(tempRow);
				tempRow.Cells["TemplateColumn"].Value = addressSpaceProperties.radTextBoxAddress.Text;
				tempRow.Cells["CostColumn"].Value = addressSpaceProperties.radSpinEditorCost.Value;
			}
		}

		/// <summary>
		/// Deletes the current grid row, if any; connector.routingList changes only when OK
		/// rebuilds it.
		/// </summary>
		private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
		{
			if (radGridViewAddressSpaceRoutes.CurrentRow != null) {
				radGridViewAddressSpaceRoutes.CurrentRow.Delete();
			}
		}
	
		/// <summary>
		/// Preloads the address-space dialog with the current row's address and cost and writes
		/// both back only after OK. An empty cost cell converts to 0, since Convert.ToInt32 returns
		/// 0 for null.
		/// </summary>
		private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
		{
			FrmAddressSpaceProperties addressSpaceProperties;
			GridViewRowInfo row;
			if (radGridViewAddressSpaceRoutes.CurrentRow != null) {
				addressSpaceProperties = new FrmAddressSpaceProperties();

				row = radGridViewAddressSpaceRoutes.CurrentRow;
				addressSpaceProperties.radTextBoxAddress.Text = (string)row.Cells["TemplateColumn"].Value;
				addressSpaceProperties.radSpinEditorCost.Value = Convert.ToInt32(row.Cells["CostColumn"].Value);

				if (addressSpaceProperties.ShowDialog() == DialogResult.OK) {
					row.Cells["TemplateColumn"].Value = addressSpaceProperties.radTextBoxAddress.Text;
					row.Cells["CostColumn"].Value = addressSpaceProperties.radSpinEditorCost.Value;
				}
			}
		}

		/// <summary>
		/// Copies every tab back into the connector and saves. Spinner values are decimals
		/// converted with Convert.ToInt32, which rounds to the nearest even integer, so 2.5 gives
		/// 2.
		/// </summary>
		private void radButtonOK_Click(object sender, EventArgs e)
		{
			//General Tab
			connector.retries = Convert.ToInt32(radSpinEditorGeneralRetries.Value);
			connector.maximumSplits = Convert.ToInt32(radSpinEditorMaximumSplits.Value);
			connector.messageFormat = radTextBoxGeneralMessageFormat.Text;
			connector.autoSignatureSeparator = radTextBoxGeneralAutoSignatureSeparator.Text;
			connector.heartbeatInterval = Convert.ToInt32(radSpinEditorGeneralHeartbeatInterval.Value);
			connector.autoExport = radCheckBoxGeneralAutoExport.Checked;
			connector.autoExportTime = radDateTimePickerGeneralAutoExportTime.Value;
			connector.serialNumber = radTextBoxGeneralSerialNumber.Text;

			//Modems Tab
			connector.modemsAreaCode = radTextBoxModemsAreaCode.Text;
			connector.modemsDialingPrefix = radTextBoxModemsDialingPrefix.Text;
			// The list is cleared and refilled from the on-screen items, so the order set with the
			// up and down buttons becomes connector.modemList's order.
			connector.modemList.Clear();
			Modem modem;
			foreach (RadListDataItem item in radListControlModemsList.Items) {
				modem = (Modem)item.Value;
				connector.modemList.Add(modem);
			}

			//Logging Tab
			connector.loggingEnabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			connector.loggingDirectory = radTextBoxLoggingDirectory.Text;
			connector.loggingNewFile = radCheckBoxLoggingNewFile.Checked;
			connector.loggingLimitNumber = radCheckBoxLoggingLimitNumber.Checked;
			connector.loggingLimitSize = radCheckBoxLoggingLimitSize.Checked;
			connector.loggingSize = Convert.ToInt32(radSpinEditorLoggingSize.Value);
			connector.loggingNumber = Convert.ToInt32(radSpinEditorLoggingNumber.Value);
			connector.loggingFormat = radDropDownListLoggingFormat.SelectedIndex;
			connector.loggingInterval = radDropDownListLoggingInterval.SelectedIndex;
			if (radRadioButtonLoggingByUser.IsChecked) { connector.loggingStyle = 0; }
			else { connector.loggingStyle = 1; }
			connector.progressLoggingEnabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
			connector.progressLoggingDirectory = radTextBoxLoggingMessageProgressDirectory.Text;
			connector.smtpLoggingEnabled = radCheckBoxLoggingSMTPEnabled.Checked;
			connector.smtpLoggingDirectory = radTextBoxLoggingSMTPDirectory.Text;
			connector.sqlLoggingEnabled = radCheckBoxLoggingSQLEnabled.Checked;
			connector.sqlLoggingFailStartupIfNoConnection = radCheckBoxLoggingSQLFailNoConnection.Checked;
			connector.sqlLoggingConnectionString = radTextBoxLoggingSQLConnectionString.Text;

			//Notifications Tab
			connector.sendNDROnFailures = radCheckBoxNotificationsNDROnFailure.Checked;
			connector.ndrFailureMessage = radTextBoxNotificationsFailureMessage.Text;
			connector.ndrInvalidAddressMessage = radTextBoxNotificationsInvalidAddressMessage.Text;

			//Databases Tab
			connector.primaryServer = radTextBoxDatabasesPrimaryServer.Text;

			//2-Way Tab
			connector.twoWayPollingIntervalWCTP = Convert.ToInt32(radSpinEditor2WayWCTPPollingInterval.Value);
			connector.twoWayPollingIntervalSNPP = Convert.ToInt32(radSpinEditor2WaySNPPPollingInterval.Value);
			connector.twoWayRepliesLifetimeWCTP = Convert.ToInt32(radSpinEditor2WayWCTPLifetime.Value);
			connector.twoWayRepliesLifetimeSNPP = Convert.ToInt32(radSpinEditor2WaySNPPLifetime.Value);
			connector.twoWayRepliesMulti = radCheckBox2WayMultipleReplies.Checked;

			//Reminders Tab
			connector.remindersEnabled = radCheckBoxRemindersEnable.Checked;
			connector.remindersAccountName = radTextBoxRemindersAccountName.Text;
			connector.remindersAccountPassword = radTextBoxRemindersAccountPassword.Text;
			connector.remindersScanInterval = Convert.ToInt32(radSpinEditorRemindersScanInterval.Value);
			connector.remindersMessageTemplate = radTextBoxRemindersMessageTemplate.Text;

			//Address Space Tab
			connector.addressType = radTextBoxAddressSpaceType.Text;
			if (radRadioButtonAddressSpaceScopeOrganization.IsChecked) { connector.addressSpaceScope = 0; }
			else { connector.addressSpaceScope = 1; }
			// Each grid row becomes a new Route. A row with an empty address cell gets a null
			// template, and an empty cost cell gives cost 0.
			connector.routingList.Clear();
			Route route;
			foreach (GridViewRowInfo row in radGridViewAddressSpaceRoutes.Rows) {
				route = new Route();
				route.addressTemplate = (string)row.Cells["TemplateColumn"].Value;
				route.cost = Convert.ToInt32(row.Cells["CostColumn"].Value);
				connector.routingList.Add(route);
			}
		
			// Called last, so every field above is set before the connector saves them.
			connector.SaveProperties();
		}

		/// <summary>
		/// Chooses the help topic from the selected tab; the General tab, and any page not listed,
		/// falls through to the General topic.
		/// </summary>
		private void radButtonHelp_Click(object sender, EventArgs e)
		{
			string topicString;
			if (radPageViewProperties.SelectedPage == radPageViewPage2Way)
				topicString = "2-Way_Tab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageAddressSpace)
				topicString = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageDatabases)
				topicString = "Databases_Tab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageLogging)
				topicString = "Logging_Tab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageModems)
				topicString = "ModemsTab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageNotifications)
				topicString = "Notification_Tab_(PageMaster_ex_Server_Properties).htm";
			else if (radPageViewProperties.SelectedPage == radPageViewPageReminders)
				topicString = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm";
			else
				topicString = "General_Tab_(PageMaster_ex_Server_Properties).htm";

			// The help file is expected next to the executable, in Application.StartupPath.
			Help.ShowHelp(this, Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, topicString);
		}
	
		/// <summary>
		/// Disposes the designer's component container only when called from Dispose rather than
		/// from the finalizer, and then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
