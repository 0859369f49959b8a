/*
 * Lets the user view and edit the settings of one Connector in a tabbed dialog. The Load handler
 * copies each connector field into its control, and the OK handler copies every control back and
 * then calls SaveProperties. In between, the toggle handlers enable a dependent control only while
 * the checkbox or radio that governs it is on, and SetLogFileTemplate rebuilds the sample log file
 * name from the logging style, new-file and interval choices. The modem list holds Modem objects
 * as item values, so adding, editing, reordering and deleting modems all act on that list until OK
 * rebuilds connector.modemList from it.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;

using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace PMServerAdmin
{
	public partial class FrmPMSVv2Properties : Form
	{
		/// <summary>
		/// Kept by reference, not copied: the Load handler reads from this object, the OK handler
		/// writes back into the caller's connector, and it is passed on to FrmModemProperties.
		/// </summary>
		private Connector connector;

		/// <summary>
		/// Disposed in Dispose when the form is disposed with disposing set to true.
		/// </summary>
		private IContainer components;

		private RadPageView radPageViewProperties;

		private RadPageViewPage radPageViewPageGeneral;

		private RadPageViewPage radPageViewPageModems;

		private RadPageViewPage radPageViewPageLogging;

		private RadPageViewPage radPageViewPageNotifications;

		private RadPageViewPage radPageViewPageDatabases;

		private RadDateTimePicker radDateTimePickerGeneralAutoExportTime;

		private Label label2;

		private Label label1;

		private Label labelGeneralLicenseDetails;

		private Label label8;

		private Label label7;

		private Label label6;

		private Label label4;

		private Label label3;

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

		private ImageList imageList1;

		private Button buttonModemsDelete;

		private Button buttonModemsAdd;

		private Button buttonModemsDown;

		private Button buttonModemsUp;

		private RadListControl radListControlModemsList;

		private RadTextBox radTextBoxModemsAreaCode;

		private Label label9;

		private RadTextBox radTextBoxModemsDialingPrefix;

		private Label label5;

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

		private Label label15;

		private RadSpinEditor radSpinEditorLoggingNumber;

		private RadCheckBox radCheckBoxLoggingLimitNumber;

		private RadCheckBox radCheckBoxLoggingNewFile;

		private RadDropDownList radDropDownListLoggingInterval;

		private RadRadioButton radRadioButtonLoggingByUser;

		private RadRadioButton radRadioButtonLoggingCombined;

		private Label label14;

		private RadSpinEditor radSpinEditorLoggingSize;

		private RadButton radButtonLoggingDirectoryBrowse;

		private RadTextBox radTextBoxLoggingDirectory;

		private Label label11;

		private Label label10;

		private RadDropDownList radDropDownListLoggingFormat;

		private RadCheckBox radCheckBoxLoggingFlatFileEnabled;

		private Label label13;

		private Label label12;

		private RadGroupBox radGroupBox3;

		private RadButton radButtonLoggingSQLBuild;

		private RadTextBox radTextBoxLoggingSQLConnectionString;

		private Label label16;

		private RadCheckBox radCheckBoxLoggingSQLEnabled;

		private RadTextBox radTextBoxLoggingFileNameFormat;

		private Label label17;

		private RadGroupBox radGroupBox2;

		private RadCheckBox radCheckBoxLoggingSQLFailNoConnection;

		private Label label19;

		private Label label18;

		private RadTextBox radTextBoxNotificationsInvalidAddressMessage;

		private RadTextBox radTextBoxNotificationsFailureMessage;

		private RadCheckBox radCheckBoxNotificationsNDROnFailure;

		private RadTextBox radTextBoxDatabasesPrimaryServer;

		private Label label24;

		private RadPageViewPage radPageViewPage2Way;

		private RadGroupBox radGroupBox5;

		private RadCheckBox radCheckBox2WayMultipleReplies;

		private RadSpinEditor radSpinEditor2WaySNPPLifetime;

		private Label label27;

		private RadSpinEditor radSpinEditor2WayWCTPLifetime;

		private Label label28;

		private RadGroupBox radGroupBox4;

		private RadSpinEditor radSpinEditor2WaySNPPPollingInterval;

		private Label label26;

		private RadSpinEditor radSpinEditor2WayWCTPPollingInterval;

		private Label label25;

		/// <summary>
		/// Shared by all three browse handlers, and each one sets Description before showing it, so
		/// the prompt always matches the field being filled.
		/// </summary>
		private FolderBrowserDialog folderBrowserDialog1;

		private RadButton radButtonOK;

		private RadButton radButtonCancel;

		private RadButton radButtonHelp;

		public FrmPMSVv2Properties(Connector connectorToEdit)
		{
			// The connector is stored before InitializeComponent runs, so it is already set by the
			// time the Load handler reads it.
			connector = connectorToEdit;
			InitializeComponent();
		}

		private void FrmPMSVv2Properties_Load(object sender, EventArgs e)
		{
			// Fills every tab from the connector's current values; spin editors take numbers, text
			// boxes take strings and checkboxes take booleans.
			radSpinEditorGeneralRetries.Value = connector.retries;
			radSpinEditorMaximumSplits.Value = connector.maximumSplits;
			radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
			radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
			radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
			radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
			radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
			radTextBoxGeneralSerialNumber.Text = connector.serialNumber;
			// The wait cursor covers only the two license calls below and is put back to the
			// default right after them.
			Cursor.Current = Cursors.WaitCursor;
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
			// Header image 0 marks a compliant license and image 1 a non-compliant one; this icon
			// is set only here, not when the serial number is edited.
			if (connector.IsLicenseCompliant())
			{
				radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
			}
			else
			{
				radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
			}
			Cursor.Current = Cursors.Default;
			radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
			radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;
			// Each modem becomes a list item whose Value is the Modem object itself and whose Text
			// is modem.ToString(), so the OK handler can read the objects back in the order shown.
			foreach (Modem modem in connector.modemList)
			{
				RadListDataItem radListDataItem = new RadListDataItem();
				radListDataItem.Value = modem;
				radListDataItem.Text = modem.ToString();
				radListControlModemsList.Items.Add(radListDataItem);
			}
			radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
			radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
			radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
			radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
			radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
			radSpinEditorLoggingSize.Value = connector.loggingSize;
			radSpinEditorLoggingNumber.Value = connector.loggingNumber;
			// Format and interval are stored as dropdown indexes, so the order of items in those
			// lists must match the stored numbers.
			radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
			radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
			// A loggingStyle of 0 selects by-user logging and any other value selects combined;
			// the OK handler writes back only 0 or 1.
			if (connector.loggingStyle == 0)
			{
				radRadioButtonLoggingByUser.IsChecked = true;
			}
			else
			{
				radRadioButtonLoggingCombined.IsChecked = true;
			}
			radCheckBoxLoggingMessageProgressEnabled.Checked = connector.progressLoggingEnabled;
			radTextBoxLoggingMessageProgressDirectory.Text = connector.progressLoggingDirectory;
			radCheckBoxLoggingSMTPEnabled.Checked = connector.smtpLoggingEnabled;
			radTextBoxLoggingSMTPDirectory.Text = connector.smtpLoggingDirectory;
			radCheckBoxLoggingSQLEnabled.Checked = connector.sqlLoggingEnabled;
			radCheckBoxLoggingSQLFailNoConnection.Checked = connector.sqlLoggingFailStartupIfNoConnection;
			radTextBoxLoggingSQLConnectionString.Text = connector.sqlLoggingConnectionString;
			// Called after the style, new-file and interval controls are filled, because it reads
			// their state to choose the file name pattern.
			SetLogFileTemplate();
			radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
			radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
			radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;
			radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;
			radSpinEditor2WayWCTPPollingInterval.Value = connector.twoWayPollingIntervalWCTP;
			radSpinEditor2WaySNPPPollingInterval.Value = connector.twoWayPollingIntervalSNPP;
			radSpinEditor2WayWCTPLifetime.Value = connector.twoWayRepliesLifetimeWCTP;
			radSpinEditor2WaySNPPLifetime.Value = connector.twoWayRepliesLifetimeSNPP;
			radCheckBox2WayMultipleReplies.Checked = connector.twoWayRepliesMulti;
		}

		private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The export time can be edited only while automatic export is checked.
			radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
		}

		private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
		{
			// Re-evaluated on every text change from the typed text, not from the stored serial
			// number, so the description follows the edit live.
			labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
		}

		private void buttonModemsAdd_Click(object sender, EventArgs e)
		{
			// A fresh Modem is passed by ref to the editor and is added to the list only when the
			// editor returns OK; on any other result it is dropped.
			Modem modem = new Modem();
			FrmModemProperties frmModemProperties = new FrmModemProperties(connector, ref modem);
			if (frmModemProperties.ShowDialog() == DialogResult.OK)
			{
				RadListDataItem radListDataItem = new RadListDataItem();
				radListDataItem.Value = modem;
				radListDataItem.Text = modem.ToString();
				radListControlModemsList.Items.Add(radListDataItem);
			}
		}

		private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
		{
			// A SelectedIndex below zero means no item is selected, so a double-click on empty
			// space opens nothing.
			if (radListControlModemsList.SelectedIndex < 0)
			{
				return;
			}
			// The item's Modem object is handed to the editor, and on OK only the item's text is
			// recomputed with modem.ToString().
			Modem modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
			FrmModemProperties frmModemProperties = new FrmModemProperties(connector, ref modem);
			if (frmModemProperties.ShowDialog() == DialogResult.OK)
			{
				radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
			}
		}

		private void buttonModemsUp_Click(object sender, EventArgs e)
		{
			// Index 0 cannot move up. The item is removed, reinserted one slot higher and
			// reselected, so repeated clicks keep moving the same modem; for example, with A,B,C
			// and C at index 2, removing it and inserting at 1 gives A,C,B.
			if (radListControlModemsList.SelectedIndex > 0)
			{
				RadListDataItem selectedItem = radListControlModemsList.SelectedItem;
				int selectedIndex = radListControlModemsList.SelectedIndex;
				radListControlModemsList.Items.Remove(selectedItem);
				radListControlModemsList.Items.Insert(selectedIndex - 1, selectedItem);
				radListControlModemsList.SelectedItem = selectedItem;
			}
		}

		private void buttonModemsDown_Click(object sender, EventArgs e)
		{
			// Needs a selection that is not the last item (index Count-1); for example, with A,B,C
			// and A at index 0, removing it gives B,C and inserting at 1 gives B,A,C.
			if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1)
			{
				RadListDataItem selectedItem = radListControlModemsList.SelectedItem;
				int selectedIndex = radListControlModemsList.SelectedIndex;
				radListControlModemsList.Items.Remove(selectedItem);
				radListControlModemsList.Items.Insert(selectedIndex + 1, selectedItem);
				radListControlModemsList.SelectedItem = selectedItem;
			}
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// Removes the modem only from the on-screen list; connector.modemList changes only
			// when OK rebuilds it.
			if (radListControlModemsList.SelectedItem != null)
			{
				radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
			}
		}

		private void radButtonLoggingSQLBuild_Click(object sender, EventArgs e)
		{
			// Builds or edits a connection string through COM objects found by ProgID and
			// late-bound calls; TypeDescriptor reads and writes the COM object's ConnectionString
			// property without a compile-time reference.
			Type connectionType;
			Type dataLinksType;
			object dataLinks;
			object connection;
			object result;
			object[] args = new object[1];
			try
			{
				// Type.GetTypeFromProgID returns null when a ProgID is not registered, and
				// Activator.CreateInstance then throws, which the outer catch only traces.
				connectionType = Type.GetTypeFromProgID("ADODB.Connection");
				dataLinksType = Type.GetTypeFromProgID("DataLinks");
				dataLinks = Activator.CreateInstance(dataLinksType);
				// With existing text, that string seeds a connection object so the dialog opens
				// pre-filled for editing; with empty text, a blank dialog is shown instead.
				if (radTextBoxLoggingSQLConnectionString.Text.Length > 0)
				{
					try
					{
						connection = Activator.CreateInstance(connectionType);
						TypeDescriptor.GetProperties(connection)["ConnectionString"].SetValue(connection, radTextBoxLoggingSQLConnectionString.Text);
						args[0] = connection;
						// PromptEdit edits the passed connection in place and returns a value that
						// is true when the user accepts.
						result = dataLinksType.InvokeMember("PromptEdit", BindingFlags.Instance | BindingFlags.InvokeMethod, null, dataLinks, args);
						// Only an accepted edit is read back into the text box; a cancelled dialog
						// leaves the text unchanged.
						if (Convert.ToBoolean(result))
						{
							string text = TypeDescriptor.GetProperties(connection)["ConnectionString"].GetValue(connection).ToString();
							radTextBoxLoggingSQLConnectionString.Text = text;
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.Message);
						// Any failure while seeding or editing, such as a string the connection
						// object rejects, is traced and the text box is emptied.
						radTextBoxLoggingSQLConnectionString.Text = "";
					}
				}
				else if (radTextBoxLoggingSQLConnectionString.Text.Length == 0)
				{
					// PromptNew returns a new connection object, or null when the user cancels, so
					// the null check below leaves the text box empty on cancel.
					result = dataLinksType.InvokeMember("PromptNew", BindingFlags.Instance | BindingFlags.InvokeMethod, null, dataLinks, null);
					if (result != null)
					{
						string text = TypeDescriptor.GetProperties(result)["ConnectionString"].GetValue(result).ToString();
						if (text != null)
						{
							radTextBoxLoggingSQLConnectionString.Text = text;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Failures outside the edit branch, including missing COM registrations, are
				// traced and leave the text box unchanged.
				Trace.WriteLine(ex.Message);
			}
		}

		private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
		{
			// The folder dialog can only show local folders, so browsing is allowed only when the
			// connector's computer name matches this machine, ignoring case ("SERVER1" matches
			// "server1"); otherwise a message asks the user to type the path by hand.
			if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
					radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
				}
			}
		}

		private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
		{
			// Same local-machine rule as the log directory browse; only the dialog prompt and the
			// target text box differ.
			if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
					radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
				}
			}
		}

		private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
		{
			// Same local-machine rule again, here filling the message progress directory.
			if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
			{
				MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
					radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Picks the file name pattern shown for the current settings. The two style checks are
		/// separate ifs, so if neither radio is checked the text is left as it was.
		/// </summary>
		private void SetLogFileTemplate()
		{
			if (radRadioButtonLoggingByUser.IsChecked)
			{
				radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
			}
			if (radRadioButtonLoggingCombined.IsChecked)
			{
				if (radCheckBoxLoggingNewFile.Checked)
				{
					// Interval indexes 0, 1 and 2 give the three rolling patterns; any other
					// index, such as -1 when nothing is selected, leaves the pattern empty.
					switch (radDropDownListLoggingInterval.SelectedIndex)
					{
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
				}
				else
				{
					// Combined logging without a new file per interval writes to one fixed file
					// name.
					radTextBoxLoggingFileNameFormat.Text = "PMEX.log";
				}
			}
		}

		private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			// Keeps the sample file name in step with the chosen interval.
			SetLogFileTemplate();
		}

		private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The interval matters only when starting new files, so it is enabled only while the
			// new-file option is both enabled and checked.
			radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked);
			SetLogFileTemplate();
		}

		private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// Each style radio clears the other when it turns on, so at most one style is checked.
			if (radRadioButtonLoggingByUser.IsChecked)
			{
				radRadioButtonLoggingCombined.IsChecked = false;
			}
			SetLogFileTemplate();
		}

		private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			if (radRadioButtonLoggingCombined.IsChecked)
			{
				radRadioButtonLoggingByUser.IsChecked = false;
			}
			// New-file and limit-number apply only to combined flat-file logging. These two lines
			// must come before the next two, which read the Enabled values set here.
			radCheckBoxLoggingNewFile.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked == true);
			radCheckBoxLoggingLimitNumber.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked == true);
			// For example, with flat-file logging off, new-file is disabled, so the interval list
			// is disabled even when new-file is checked.
			radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked);
			radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked);
			SetLogFileTemplate();
		}

		private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The SMTP log directory and its browse button are usable only while SMTP logging is
			// enabled.
			radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
			radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
		}

		private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The progress log directory and its browse button follow the progress logging
			// checkbox.
			radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
			radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
		}

		private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The connection string, the fail-on-no-connection option and the build button all
			// follow the SQL logging checkbox.
			radTextBoxLoggingSQLConnectionString.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
			radCheckBoxLoggingSQLFailNoConnection.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
			radButtonLoggingSQLBuild.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
		}

		/// <summary>
		/// Turning flat-file logging on or off cascades through every option that depends on it;
		/// the size spin also needs limit-size checked.
		/// </summary>
		private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radSpinEditorLoggingSize.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked);
			radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
			// These two are set before the interval and number controls below, because those read
			// the Enabled values set here.
			radCheckBoxLoggingNewFile.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked == true);
			radCheckBoxLoggingLimitNumber.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked == true);
			radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked);
			radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked);
		}

		private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// The size limit is editable only when flat-file logging is on and limiting by size is
			// checked.
			radSpinEditorLoggingSize.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked);
		}

		private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// Follows both the Enabled and Checked state of limit-number, so it stays off whenever
			// limit-number is disabled by the style or flat-file settings.
			radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked);
		}

		private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			// Both message texts are editable only while failure notices are enabled.
			radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
			radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
		}

		private void radButtonOK_Click(object sender, EventArgs e)
		{
			// Convert.ToInt32 rounds each spin editor's decimal value to the nearest integer
			// before it is stored.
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
			// The connector's list is cleared and rebuilt in display order, so additions,
			// deletions and reordering all take effect here and nowhere earlier.
			connector.modemList.Clear();
			foreach (RadListDataItem item in radListControlModemsList.Items)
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
			// Writes 0 for by-user and 1 otherwise, matching how the Load handler reads
			// loggingStyle.
			if (radRadioButtonLoggingByUser.IsChecked)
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
			connector.sqlLoggingEnabled = radCheckBoxLoggingSQLEnabled.Checked;
			connector.sqlLoggingFailStartupIfNoConnection = radCheckBoxLoggingSQLFailNoConnection.Checked;
			connector.sqlLoggingConnectionString = radTextBoxLoggingSQLConnectionString.Text;
			connector.sendNDROnFailures = radCheckBoxNotificationsNDROnFailure.Checked;
			connector.ndrFailureMessage = radTextBoxNotificationsFailureMessage.Text;
			connector.ndrInvalidAddressMessage = radTextBoxNotificationsInvalidAddressMessage.Text;
			connector.primaryServer = radTextBoxDatabasesPrimaryServer.Text;
			connector.twoWayPollingIntervalWCTP = Convert.ToInt32(radSpinEditor2WayWCTPPollingInterval.Value);
			connector.twoWayPollingIntervalSNPP = Convert.ToInt32(radSpinEditor2WaySNPPPollingInterval.Value);
			connector.twoWayRepliesLifetimeWCTP = Convert.ToInt32(radSpinEditor2WayWCTPLifetime.Value);
			connector.twoWayRepliesLifetimeSNPP = Convert.ToInt32(radSpinEditor2WaySNPPLifetime.Value);
			connector.twoWayRepliesMulti = radCheckBox2WayMultipleReplies.Checked;
			// Called last, after every field has been assigned, so the save sees the complete set
			// of edited values.
			connector.SaveProperties();
		}

		private void radButtonHelp_Click(object sender, EventArgs e)
		{
			// The help topic follows the selected tab; the General topic is the fallback for the
			// General page and any other page.
			string helpTopic;
			if (radPageViewProperties.SelectedPage == radPageViewPage2Way)
			{
				helpTopic = "2-Way_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			else if (radPageViewProperties.SelectedPage == radPageViewPageDatabases)
			{
				helpTopic = "Databases_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			else if (radPageViewProperties.SelectedPage == radPageViewPageLogging)
			{
				helpTopic = "Logging_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			else if (radPageViewProperties.SelectedPage == radPageViewPageModems)
			{
				helpTopic = "Modems_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			else if (radPageViewProperties.SelectedPage == radPageViewPageNotifications)
			{
				helpTopic = "Notification_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			else
			{
				helpTopic = "General_Tab_(PageMaster_sv_Server_Properties).htm";
			}
			// The help file is looked up in the application's startup folder.
			Help.ShowHelp(this, Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, helpTopic);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's components before the base form's own cleanup.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
