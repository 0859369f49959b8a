/*
 * A tabbed properties dialog that copies every setting of one connector object into its controls
 * when the form loads, lets the user edit them, and writes them all back only when OK is clicked.
 * The modem list and the address-space routes are held as items in a list control and rows in a
 * grid while the dialog is open. On OK, the connector's own lists are cleared and rebuilt from
 * those controls, then SaveProperties is called, so Cancel leaves the connector's fields as they
 * were. Toggle handlers enable or disable dependent controls. SetLogFileTemplate keeps the
 * read-only log file name box in step with the logging choices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using Telerik.WinControls.UI;

namespace PMServerAdmin
{
    public partial class FrmPMEX2007v2Properties : Form
    {
        /// <summary>
        /// Takes the connector whose settings are shown and edited. The same object is read in Load
        /// and written in the OK handler.
        /// </summary>
        public FrmPMEX2007v2Properties(Connector connectorToEdit)
        {
            // The connector is stored before InitializeComponent, and Load reads it from there. It
            // is not null-checked, so a null argument fails when the form loads.
            connector = connectorToEdit;

            InitializeComponent();
        }

        /// <summary>
        /// Fills every tab from the connector. It runs once, when the form is first shown.
        /// </summary>
        private void FrmPMEX2007v2Properties_Load(object sender, System.EventArgs e)
        {
            // general tab
            radSpinEditorGeneralRetries.Value = connector.retries;
            // Spin editor values come from the connector's integer fields. The designer caps each
            // spin editor at 99999, which bounds what can be shown.
            radSpinEditorMaximumSplits.Value = connector.maximumSplits;
            radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;

            radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;

            // Setting Checked here can raise radCheckBoxGeneralAutoExport_ToggleStateChanged,
            // which enables or disables the time picker to match.
            radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;

            // Assigning the serial text can raise the TextChanged handler. The license description
            // is then set explicitly on the next lines in any case.
            radTextBoxGeneralSerialNumber.Text = connector.serialNumber;
            // The wait cursor covers the three connector calls below, which run before any other
            // tab is filled.
            Cursor.Current = Cursors.WaitCursor;
            // GetDeviceCount is called before GetLicenseDescription and IsLicenseCompliant. The
            // return value is not used here.
            connector.GetDeviceCount();
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);

            // Picks the licensing group header icon from the designer's image list. Index 0 is
            // used when compliant and index 1 when not; the list holds two images.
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

            // Each list item keeps the Modem object itself as its Value and its ToString as the
            // visible text. The OK handler casts Value back to Modem, so every item added must
            // carry a Modem.
            foreach (Modem modem in connector.modemList)
            {
                RadListDataItem listViewItem = new RadListDataItem();
                listViewItem.Value = modem;
                listViewItem.Text = modem.ToString();

                radListControlModemsList.Items.Add(listViewItem);
            }

            radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            radSpinEditorLoggingSize.Value = connector.loggingSize;
            radSpinEditorLoggingNumber.Value = connector.loggingNumber;
            // The index selects among the designer items Standard (0) and Extended (1).
            radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            // The index selects among Daily (0), Weekly (1) and Monthly (2). These same indices
            // drive the file name pattern in SetLogFileTemplate.
            radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
            // A loggingStyle of 0 selects one file per user. Any other value, not only 1, selects
            // the combined file. The OK handler writes back only 0 or 1.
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

            // Called after all logging controls are filled, so the read-only file name box
            // reflects the loaded style, new-file flag and interval.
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

            radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
            radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            radTextBoxAddressSpaceType.Text = connector.addressType;

            // A scope of 0 means organization. Any other value means routing group, mirrored on
            // save as 0 or 1.
            if (connector.addressSpaceScope == 0)
            {
                radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            }
            else
            {
                radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
            }

            // Grid layout is set in code rather than in the designer. The row header and column
            // header menu are switched off before columns are added.
            radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;
            // The column names TemplateColumn and CostColumn are the keys that the add, edit and
            // save code use to read and write cells. Renaming one here requires changing those
            // lookups too.
            GridViewTextBoxColumn templateColumn = new GridViewTextBoxColumn();
            templateColumn.Name = "TemplateColumn";
            templateColumn.HeaderText = "Address";			
            // Limits the editable address text to 500 characters in the grid editor.
            templateColumn.MaxLength = 500;
			templateColumn.TextAlignment = ContentAlignment.TopLeft;
            templateColumn.Width = 273;
            radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(templateColumn);
			// Cost uses a decimal column. Readers convert its value with Convert.ToInt32 before
			// storing it in a route.
			GridViewDecimalColumn costColumn = new GridViewDecimalColumn();
            costColumn.Name = "CostColumn";
            costColumn.HeaderText = "Cost";			
			costColumn.Width = 40;
            radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(costColumn);
          

            // One grid row is created for each route in connector order. That order is also the
            // order the OK handler writes back.
            foreach (Route route in connector.routingList)
            {
                // The row is added to the grid first and its cells filled afterwards, through the
                // same row object.
                GridViewRowInfo newRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(newRow);

                newRow.Cells["TemplateColumn"].Value = route.addressTemplate;
                newRow.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Draws top and bottom borders on the current cell only. The grid reuses cell elements as
        /// it scrolls and redraws, so every other cell has its local border values reset. Without
        /// the reset, a reused element would keep the highlight of a cell that is no longer
        /// current.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
                // The two colors give a darker outer line and a lighter shadow line on the top and
                // bottom edges. The left and right edges get no color here.
                e.CellElement.BorderTopColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderTopShadowColor = Color.FromArgb(255, 245, 162);
                e.CellElement.BorderBottomColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderBottomShadowColor = Color.FromArgb(255, 245, 162);
            }
            else
            {
                // ResetValue with the Local flag drops only the values set in this handler. Theme
                // styling for the cell is left in place.
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // For a cell that belongs to a template with a parent template, the header height is
            // forced to 25, the same value Load sets on the master table element.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        /// <summary>
        /// The export time can only be edited while automatic export is checked.
        /// </summary>
        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
        }

        /// <summary>
        /// Refreshes the license description on every keystroke using the typed text, not the
        /// stored serial number. The header icon set in Load is not changed here. The connector's
        /// serial number is written only on OK.
        /// </summary>
        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, System.EventArgs e)
        {
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
        }

        /// <summary>
        /// Opens the modem dialog on a new Modem passed by ref. On OK, the object tmpModem then
        /// refers to becomes the new list item's Value. On Cancel nothing is added.
        /// </summary>
        private void buttonModemsAdd_Click(object sender, System.EventArgs e)
        {
            Modem tmpModem = new Modem();
            FrmModemProperties frmModemAdd = new FrmModemProperties(connector, ref tmpModem);
            if (frmModemAdd.ShowDialog() == DialogResult.OK)
            {				
                RadListDataItem listViewItem = new RadListDataItem();
                listViewItem.Value = tmpModem;
                listViewItem.Text = tmpModem.ToString();
                radListControlModemsList.Items.Add(listViewItem);
            }
        }

        private void radListControlModemsList_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click with no selection (SelectedIndex -1) does nothing.
            if (radListControlModemsList.SelectedIndex < 0)
            {
                return;
            }

            // The object stored in the selected item is handed to the modem dialog by ref.
            Modem tmpModem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;

            FrmModemProperties frmModemEdit = new FrmModemProperties(connector, ref tmpModem);
		
            if (frmModemEdit.ShowDialog() == DialogResult.OK)
            {
                // On OK only the item's display text is recomputed from tmpModem. The list
                // position and selection stay the same.
                radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = tmpModem.ToString();
            }
        }

        /// <summary>
        /// Moves the selected modem one place up. The check skips both no selection (-1) and the
        /// first item (0). For example, with three items and index 2 selected, the item is removed
        /// and reinserted at index 1.
        /// </summary>
        private void buttonModemsUp_Click(object sender, System.EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex > 0)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                int itemIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(itemIndex - 1, item);
                // The item is reselected after the remove and insert, so repeated clicks keep
                // moving the same modem.
                radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Moves the selected modem one place down. It runs only when there is a selection that is
        /// not the last item. For example, with Count 3 and index 1 selected, the item is
        /// reinserted at index 2; with index 2 selected nothing happens.
        /// </summary>
        private void buttonModemsDown_Click(object sender, System.EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                int itemIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(itemIndex + 1, item);
                radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Removes the selected modem from the list only. The connector's modem list changes when
        /// OK rebuilds it.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            if (radListControlModemsList.SelectedItem != null)
            {
                radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
            }
        }

        /// <summary>
        /// Opens the system data link dialog through late-bound COM objects found by ProgID. A
        /// non-empty connection string is edited in place; an empty one starts a new connection.
        /// </summary>
        private void radButtonLoggingSQLBuild_Click(object sender, System.EventArgs e)
        {
            Type connectionType;
            Type dataLinksType;
            object dataLinks;

            // GetTypeFromProgID returns null when a ProgID is not registered. CreateInstance then
            // throws. The outer catch traces the message and leaves the text box unchanged.
            try
            {
                connectionType = Type.GetTypeFromProgID("ADODB.Connection");
                dataLinksType = Type.GetTypeFromProgID("DataLinks");
                dataLinks = Activator.CreateInstance(dataLinksType);

                if (radTextBoxLoggingSQLConnectionString.Text.Length > 0)
                {
                    try
                    {
                        object connection;
                        object[] promptArgs = new object[1];

                        // A temporary ADODB connection is created so the current text can be
                        // loaded into the dialog through its ConnectionString property, which is
                        // set and read via TypeDescriptor.
                        connection = Activator.CreateInstance(connectionType);
                        TypeDescriptor.GetProperties(connection)["ConnectionString"].SetValue(connection, radTextBoxLoggingSQLConnectionString.Text);
                        promptArgs[0] = connection;
                        // PromptEdit returns true when the user confirms. Only then is the
                        // possibly changed string read back from the same connection object.
                        if (Convert.ToBoolean(dataLinksType.InvokeMember("PromptEdit", System.Reflection.BindingFlags.Instance
                            | System.Reflection.BindingFlags.InvokeMethod, null, dataLinks, promptArgs)) == true)
                        {
                            radTextBoxLoggingSQLConnectionString.Text = TypeDescriptor.GetProperties(connection)["ConnectionString"].GetValue(connection).ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        // If anything in the edit path throws, for example because the existing
                        // string cannot be applied, the message is traced and the text box is
                        // cleared.
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                        radTextBoxLoggingSQLConnectionString.Text = "";
                    }
                }
                else if (radTextBoxLoggingSQLConnectionString.Text.Length == 0)
                {
                    object connection;

                    // PromptNew returns a new connection object, or null when the user cancels. In
                    // that case the text box keeps its empty value.
                    connection = dataLinksType.InvokeMember("PromptNew", System.Reflection.BindingFlags.Instance
                        | System.Reflection.BindingFlags.InvokeMethod, null, dataLinks, null);

                    if (connection != null)
                    {
                        string connectionString = TypeDescriptor.GetProperties(connection)["ConnectionString"].GetValue(connection).ToString();

                        if (connectionString != null)
                        {
                                radTextBoxLoggingSQLConnectionString.Text = connectionString;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The folder browser shows folders on the machine running this program. Browsing is
        /// refused when the connector's computer name differs, case-insensitively, from the local
        /// machine name, and the user is told to type a path on that computer instead.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The one folderBrowserDialog1 is shared by all three browse buttons, so each handler
            // sets its own Description before showing it.
            folderBrowserDialog1.Description = "Please select the folder in which to save log files.";

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed choice overwrites the directory text. Cancel keeps what was
                // typed.
                radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same local-machine check and shared dialog as the log directory browse, writing to the
        /// SMTP log directory box.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
            
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same local-machine check and shared dialog, writing to the message progress directory
        /// box.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
            
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Sets the read-only example file name from the current logging choices. A per-user choice
        /// gives a single fixed pattern. A combined choice gives a dated pattern per interval when
        /// new files are enabled, or a single fixed name otherwise. If neither radio button is
        /// checked, the text is left unchanged.
        /// </summary>
        void SetLogFileTemplate()
        {
            if (radRadioButtonLoggingByUser.IsChecked)
            {
                radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
            }

            if (radRadioButtonLoggingCombined.IsChecked)
            {
                if (radCheckBoxLoggingNewFile.Checked)
                {
                    // The cases follow the order of the interval list items: 0 Daily, 1 Weekly, 2
                    // Monthly. An index of -1, meaning nothing selected, falls to default and
                    // empties the box.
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
                    radTextBoxLoggingFileNameFormat.Text = "PMEX.log";
                }
            }
        }

        /// <summary>
        /// Keeps the shown file name in step when the interval changes.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetLogFileTemplate();
        }

        /// <summary>
        /// The interval list is usable only when the new-file box is both enabled and checked. The
        /// template is then recomputed.
        /// </summary>
        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & (radCheckBoxLoggingNewFile.Checked);
            SetLogFileTemplate();
        }

        /// <summary>
        /// The two radio buttons are kept exclusive in code: checking one unchecks the other, which
        /// raises that button's own handler too.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingByUser.IsChecked)
            {
                radRadioButtonLoggingCombined.IsChecked = false;
            }
            SetLogFileTemplate();
        }

        /// <summary>
        /// After making the combined choice exclusive, this recomputes which file-rotation controls
        /// are usable.
        /// </summary>
        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingCombined.IsChecked)
            {
                radRadioButtonLoggingByUser.IsChecked = false;
            }

            // New-file and keep-at-most apply only to a combined file with flat-file logging on.
            // The two lines after depend on these Enabled values, so the order matters. For
            // example, with logging on, combined checked and keep-at-most checked, the number
            // spinner becomes enabled; switching to per-user disables all four.
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & (radRadioButtonLoggingCombined.IsChecked);
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & (radRadioButtonLoggingCombined.IsChecked);
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & radCheckBoxLoggingNewFile.Checked;
            SetLogFileTemplate();
        }

        /// <summary>
        /// The SMTP directory and its browse button are usable only while SMTP logging is checked.
        /// </summary>
        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
            radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
        }

        /// <summary>
        /// The progress directory and its browse button follow the message progress checkbox.
        /// </summary>
        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
            radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        /// <summary>
        /// The connection string, the fail-startup option and the build button all follow the SQL
        /// logging checkbox.
        /// </summary>
        private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingSQLConnectionString.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radCheckBoxLoggingSQLFailNoConnection.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radButtonLoggingSQLBuild.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
        }

        /// <summary>
        /// Applies the full enable cascade for flat-file logging. Every dependent control is turned
        /// off when logging is off. Size, count and interval also need their own checkbox. Count
        /// and interval also require the combined style. Lines are ordered so each Enabled value
        /// read has already been updated above it.
        /// </summary>
        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radCheckBoxLoggingLimitSize.Checked;
            radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & (radRadioButtonLoggingCombined.IsChecked);
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & (radRadioButtonLoggingCombined.IsChecked);
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled & radCheckBoxLoggingNewFile.Checked;
        }

        /// <summary>
        /// The size spinner needs both flat-file logging and the limit-size box checked.
        /// </summary>
        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked & radCheckBoxLoggingLimitSize.Checked;
        }

        /// <summary>
        /// Uses the checkbox's Enabled state, which already folds in flat-file logging and the
        /// combined style, so a checked but disabled box still leaves the spinner off.
        /// </summary>
        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled & radCheckBoxLoggingLimitNumber.Checked;
        }

        /// <summary>
        /// Both message texts are editable only while non-delivery reports are switched on.
        /// </summary>
        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
            radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
        }

        /// <summary>
        /// All reminder fields follow the enable checkbox.
        /// </summary>
        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxRemindersAccountName.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersAccountPassword.Enabled = radCheckBoxRemindersEnable.Checked;
            radSpinEditorRemindersScanInterval.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersMessageTemplate.Enabled = radCheckBoxRemindersEnable.Checked;
        }

        /// <summary>
        /// Adds a route row only when the address dialog returns OK, copying its address text and
        /// cost into the named cells after the row is added.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, System.EventArgs e)
        {
            FrmAddressSpaceProperties frmAddressSpaceAdd = new FrmAddressSpaceProperties();

            if (frmAddressSpaceAdd.ShowDialog() == DialogResult.OK)
            {
                GridViewRowInfo newRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(newRow);
           
                newRow.Cells["TemplateColumn"].Value = frmAddressSpaceAdd.radTextBoxAddress.Text;
                newRow.Cells["CostColumn"].Value = frmAddressSpaceAdd.radSpinEditorCost.Value;
            }
        }
        /// <summary>
        /// Deletes the grid's current row if there is one. The connector's route list changes only
        /// on OK.
        /// </summary>
        private void radButtonAddressSpaceDelete_Click(object sender, System.EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                radGridViewAddressSpaceRoutes.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Edits the current row in the address dialog, pre-filled from its cells. Convert.ToInt32
        /// turns an empty cost cell (null) into 0. The cells are written back only on OK.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, System.EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                FrmAddressSpaceProperties frmAddressSpaceEdit = new FrmAddressSpaceProperties();

                GridViewRowInfo currentRow = radGridViewAddressSpaceRoutes.CurrentRow;
                
                frmAddressSpaceEdit.radTextBoxAddress.Text = (string)currentRow.Cells["TemplateColumn"].Value;
                frmAddressSpaceEdit.radSpinEditorCost.Value = Convert.ToInt32(currentRow.Cells["CostColumn"].Value);

                if (frmAddressSpaceEdit.ShowDialog() == DialogResult.OK)
                {
                    currentRow.Cells["TemplateColumn"].Value = frmAddressSpaceEdit.radTextBoxAddress.Text;
                    currentRow.Cells["CostColumn"].Value = frmAddressSpaceEdit.radSpinEditorCost.Value;
                }
            }
        }

        /// <summary>
        /// Copies every control back into the connector, then calls SaveProperties as the last
        /// step. The OK button also carries DialogResult.OK, so the form closes after this handler
        /// returns.
        /// </summary>
        private void radButtonOK_Click(object sender, System.EventArgs e)
        {
            // general tab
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

            // The connector's modem list is cleared and refilled in list-control order, so moves
            // made with the up and down buttons are kept. Every item's Value must be a Modem for
            // the cast to succeed.
            connector.modemList.Clear();
            foreach (RadListDataItem item in radListControlModemsList.Items)
            {
                Modem tmpModem = (Modem)item.Value;
                connector.modemList.Add(tmpModem);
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
            // Style is saved as 0 for per-user and 1 otherwise, matching how Load reads it.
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

            connector.remindersEnabled = radCheckBoxRemindersEnable.Checked;
            connector.remindersAccountName = radTextBoxRemindersAccountName.Text;
            connector.remindersAccountPassword = radTextBoxRemindersAccountPassword.Text;
            connector.remindersScanInterval = Convert.ToInt32(radSpinEditorRemindersScanInterval.Value);
            connector.remindersMessageTemplate = radTextBoxRemindersMessageTemplate.Text;
            
            connector.addressType = radTextBoxAddressSpaceType.Text;

            if (radRadioButtonAddressSpaceScopeOrganization.IsChecked)
            {
                connector.addressSpaceScope = 0;
            }
            else
            {
                connector.addressSpaceScope = 1;
            }

            // Routes are rebuilt from every grid row in display order. A cell left empty gives a
            // null template or a cost of 0 through the conversions.
            connector.routingList.Clear();
            foreach (GridViewRowInfo currentRow in radGridViewAddressSpaceRoutes.Rows)
            {	
                Route newRoute = new Route();
                newRoute.addressTemplate = (string)currentRow.Cells["TemplateColumn"].Value;
                newRoute.cost = Convert.ToInt32(currentRow.Cells["CostColumn"].Value); 
                connector.routingList.Add(newRoute);
            }

            connector.SaveProperties();
        }

        /// <summary>
        /// Chooses a help topic from the selected tab and opens it in the help file next to the
        /// executable. The General topic is the fallback for the General tab and any page not
        /// matched above.
        /// </summary>
        private void radButtonHelp_Click(object sender, System.EventArgs e)
        {
            string helpFile;

            if (radPageViewProperties.SelectedPage == radPageViewPage2Way)
            {
                helpFile = "2-Way_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageAddressSpace)
            {
                helpFile = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageDatabases)
            {
                helpFile = "Databases_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageLogging)
            {
                helpFile = "Logging_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageModems)
            {
                helpFile = "ModemsTab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageNotifications)
            {
                helpFile = "Notification_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageReminders)
            {
                helpFile = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else
            {
                helpFile = "General_Tab_(PageMaster_ex_Server_Properties).htm";
            }

            // The help file path is built from Application.StartupPath, so the file is looked up
            // in the folder the program was started from.
            Help.ShowHelp(this, Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, helpFile);
        }
    }
}
