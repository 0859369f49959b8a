/*
 * Shows and edits the settings of a single Connector object as a tabbed Windows Forms property
 * sheet. The tabs are General, Modems, Logging, Notifications, Reminders, Databases, 2-Way and
 * Address Space. The Load handler copies each connector field into its control, checks licensing,
 * fills the modem list and builds the address-space routes grid in code. While the form is open,
 * the toggle handlers enable or disable dependent controls, and the modem and route buttons open
 * modal dialogs that change only the on-screen lists. The OK handler writes every control back to
 * the connector, rebuilds its modem and route lists from what is on screen, and then calls
 * SaveProperties.
 */
namespace PMServerAdmin
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Reflection;
    using Telerik.WinControls;
    using System.Drawing;
    using System.ComponentModel;
    using System.Diagnostics;
    using Telerik.WinControls.UI;

    public partial class FrmPMEX2013v1Properties : System.Windows.Forms.Form
    {
        /// <summary>
        /// The connector handed to the constructor; Load reads its fields into the controls and the
        /// OK handler writes them back, so both handlers work on this same reference.
        /// </summary>
        Connector connector;

        /// <summary>
        /// Container for designer-created components, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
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
        private RootRadElement object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a;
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
        private RadSpinEditor radSpinEditorRemindersScanInterval;
        private Label label22;
        private RadTextBox radTextBoxRemindersAccountPassword;
        private Label label20;
        private RadTextBox radTextBoxRemindersAccountName;
        private Label label21;
        private RadLabel radLabel1;
        private RadCheckBox radCheckBoxRemindersEnable;
        private RadLabel radLabel2;
        private RadTextBox radTextBoxRemindersMessageTemplate;
        private Label label23;
        private RadTextBox radTextBoxDatabasesPrimaryServer;
        private Label label24;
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
        private RadGroupBox radGroupBox6;
        private RadRadioButton radRadioButtonAddressSpaceScopeOrganization;
        private RadRadioButton radRadioButtonAddressSpaceScopeRoutingGroup;
        private Button buttonAddressSpaceDelete;
        private Button buttonAddressSpaceAdd;
        private RadTextBox radTextBoxAddressSpaceType;
        private Label label29;
        private RadGridView radGridViewAddressSpaceRoutes;
        /// <summary>
        /// Shared by all three folder Browse handlers; each one sets Description before showing it,
        /// so the prompt always matches the directory being chosen.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private RadButton radButtonOK;
        private RadButton radButtonCancel;
        private RadButton radButtonHelp;

        /// <summary>
        /// The connector is stored here and is needed before the form is shown, because the Load
        /// handler and most event handlers read it.
        /// </summary>
        public FrmPMEX2013v1Properties(Connector connectorToEdit)
        {
            connector = connectorToEdit;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills every tab from the connector in one pass. The order matters in places: the logging
        /// radio buttons, the new-file check box and the interval list must be set before
        /// SetLogFileTemplate runs, because it reads them to choose the file name example. The
        /// routes grid columns are created before any route rows are added.
        /// </summary>
        private void FrmPMEX2013v1Properties_Load(object sender, System.EventArgs e)
        {
            this.radSpinEditorGeneralRetries.Value = connector.retries;
            this.radSpinEditorMaximumSplits.Value = connector.maximumSplits;
            this.radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            this.radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
            this.radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
            this.radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            this.radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
            this.radTextBoxGeneralSerialNumber.Text = connector.serialNumber;

            // Count Paging Server devices
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The return value is not used here; the call comes before IsLicenseCompliant so the
            // device count is taken first.
            connector.GetDeviceCount();
           // The description comes from the stored serial number; the TextChanged handler later
           // recomputes it from whatever the user types.
           this.labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
            // Header image index 0 is used when the connector reports compliance and index 1
            // otherwise, so the licensing group shows a different icon for each state.
            if (connector.IsLicenseCompliant())
            {
                this.radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
            }
            else
            {
                this.radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            this.radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
            this.radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;

            // Each list item keeps the Modem object itself in Value and its ToString in Text. The
            // double-click editor and the OK handler read the Modem back out of Value, so an item
            // must never be added without one.
            foreach (Modem modem in connector.modemList)
            {
                RadListDataItem item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                this.radListControlModemsList.Items.Add(item);
            }

            this.radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            this.radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            this.radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            this.radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            this.radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            this.radSpinEditorLoggingSize.Value = connector.loggingSize;
            this.radSpinEditorLoggingNumber.Value = connector.loggingNumber;
            // The stored integers are used directly as list positions; for the interval list,
            // positions 0, 1 and 2 map to the daily, weekly and monthly cases in
            // SetLogFileTemplate.
            this.radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            this.radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;

            // loggingStyle 0 selects per-user logging and any other value selects combined
            // logging; the OK handler writes back 0 or 1 to match.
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

            this.radCheckBoxLoggingSQLEnabled.Checked = connector.sqlLoggingEnabled;
            this.radCheckBoxLoggingSQLFailNoConnection.Checked = connector.sqlLoggingFailStartupIfNoConnection;
            this.radTextBoxLoggingSQLConnectionString.Text = connector.sqlLoggingConnectionString;

            // Runs only after both radio buttons, the new-file box and the interval have their
            // loaded values, so the file name example matches the stored settings.
            this.SetLogFileTemplate();

            this.radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
            this.radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
            this.radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;

            this.radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;

            this.radSpinEditor2WayWCTPPollingInterval.Value = connector.twoWayPollingIntervalWCTP;
            this.radSpinEditor2WaySNPPPollingInterval.Value = connector.twoWayPollingIntervalSNPP;

            this.radSpinEditor2WayWCTPLifetime.Value = connector.twoWayRepliesLifetimeWCTP;
            this.radSpinEditor2WaySNPPLifetime.Value = connector.twoWayRepliesLifetimeSNPP;
            this.radCheckBox2WayMultipleReplies.Checked = connector.twoWayRepliesMulti;

            this.radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            this.radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            this.radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            this.radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
            this.radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            this.radTextBoxAddressSpaceType.Text = connector.addressType;
            // Scope 0 selects Organization and any other stored value selects Routing Group; OK
            // writes 0 or 1 back.
            if (connector.addressSpaceScope == 0)
            {
                this.radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            }
            else
            {
                this.radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
            }

            // Grid appearance is set in code: a 25-pixel header, 20-pixel rows, no row header
            // column and no column-header context menu.
            this.radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            this.radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

            // The column names "TemplateColumn" and "CostColumn" are the keys used by every cell
            // lookup in the add, edit and OK handlers, so a rename must be made in all of those
            // places.
            GridViewTextBoxColumn templateColumn = new GridViewTextBoxColumn();
            templateColumn.Name = "TemplateColumn";
            templateColumn.HeaderText = "Address";
            // Limits the address template to 500 characters when it is edited in the grid.
            templateColumn.MaxLength = 500;
            templateColumn.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            templateColumn.Width = 273;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(templateColumn);

            // Cost uses a decimal column, so the OK and edit handlers convert the cell value with
            // Convert.ToInt32 rather than casting it.
            GridViewDecimalColumn costColumn = new GridViewDecimalColumn();
            costColumn.Name = "CostColumn";
            costColumn.HeaderText = "Cost";
            costColumn.Width = 40;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(costColumn);

            // Each route becomes one grid row; the row is added to the grid first and its cells
            // are filled after, the same order the add handler uses.
            foreach (Route route in connector.routingList)
            {
                GridViewRowInfo row;
                row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);
                row.Cells["TemplateColumn"].Value = route.addressTemplate;
                row.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Draws a four-sided border, with set top and bottom colors, around the current cell only.
        /// Grid cell elements are reused for other cells as the grid scrolls, so the else branch
        /// clears those local values. Without it the highlight would stay on whatever cell the
        /// element is reused for.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.BorderBoxStyle = BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderTopShadowColor = Color.FromArgb(255, 245, 162);
                e.CellElement.BorderBottomColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderBottomShadowColor = Color.FromArgb(255, 245, 162);
            }
            else
            {
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, ValueResetFlags.Local);
            }

            // Cells that belong to a child template (one with a parent) also get the 25-pixel
            // header height, matching what Load sets on the master table.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        /// <summary>
        /// The export time can be edited only while automatic export is checked.
        /// </summary>
        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            this.radDateTimePickerGeneralAutoExportTime.Enabled = this.radCheckBoxGeneralAutoExport.Checked;
        }

        /// <summary>
        /// Recomputes the license description from the typed text on every change, so the label
        /// tracks the field live; connector.serialNumber itself changes only when OK is pressed.
        /// </summary>
        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, System.EventArgs e)
        {
            this.labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(this.radTextBoxGeneralSerialNumber.Text);
        }

        /// <summary>
        /// A new Modem is handed by reference to the modem dialog and is added to the list only
        /// when the dialog returns OK; on cancel it is dropped. connector.modemList is not touched
        /// until the OK handler rebuilds it.
        /// </summary>
        private void buttonModemsAdd_Click(object sender, System.EventArgs e)
        {
            Modem modem = new Modem();
            FrmModemProperties dialog = new FrmModemProperties(connector, ref modem);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RadListDataItem item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                this.radListControlModemsList.Items.Add(item);
            }
        }

        private void radListControlModemsList_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click with nothing selected leaves SelectedIndex at -1; returning here
            // avoids indexing Items with it.
            if (radListControlModemsList.SelectedIndex < 0)
            {
                return;
            }
            // The Modem object is taken from the selected item's Value, the same object Load or
            // the Add handler stored there.
            Modem modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
            FrmModemProperties dialog = new FrmModemProperties(connector, ref modem);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // After OK only the displayed text is refreshed from modem.ToString(), so the list
                // shows the edited details.
                radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
            }
        }

        /// <summary>
        /// Moves the selected modem up one place; the guard SelectedIndex &gt; 0 skips both "no
        /// selection" (-1) and the first item.
        /// </summary>
        private void buttonModemsUp_Click(object sender, System.EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex > 0)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                // The index is read before Remove because removing the item changes the selection.
                // Example: item at index 2 is removed and reinserted at 1, then reselected so
                // repeated clicks keep moving it.
                int index = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(index - 1, item);
                radListControlModemsList.SelectedItem = item;
            }
        }

        private void buttonModemsDown_Click(object sender, System.EventArgs e)
        {
            // Moves the selected modem down one place only when there is a selection and it is not
            // the last item. Example: with 3 items, index 1 is reinserted at 2, while index 2 is
            // left alone.
            if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                int index = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(index + 1, item);
                radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Removes the item from the on-screen list only; the connector's modem list is rebuilt
        /// from this list when OK is pressed.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            if (radListControlModemsList.SelectedItem != null)
            {
                radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
            }
        }

        /// <summary>
        /// Opens the OLE DB Data Link dialog through COM late binding, using the DataLinks and
        /// ADODB.Connection ProgIDs. If the text box already has a connection string, it is loaded
        /// into a Connection object and edited with PromptEdit. Otherwise PromptNew starts a blank
        /// wizard. The outer catch writes any failure, such as an unregistered ProgID making
        /// Type.GetTypeFromProgID return null, to the trace output and leaves the text unchanged.
        /// </summary>
        private void radButtonLoggingSQLBuild_Click(object sender, System.EventArgs e)
        {
            Type dataLinksType, connectionType;
            object datalinks;

            try
            {
                dataLinksType = System.Type.GetTypeFromProgID("DataLinks");
                connectionType = System.Type.GetTypeFromProgID("ADODB.Connection");
                datalinks = System.Activator.CreateInstance(dataLinksType);

                // If an existing connection string is present, include it as a pre-filled starting point
                if (this.radTextBoxLoggingSQLConnectionString.Text.Length > 0)
                {
                    try
                    {
                        object connection = System.Activator.CreateInstance(connectionType);
                        // The COM Connection has no compile-time type here, so its
                        // ConnectionString property is set by name through TypeDescriptor.
                        global::System.ComponentModel.TypeDescriptor.GetProperties(connection)["ConnectionString"].SetValue(connection, this.radTextBoxLoggingSQLConnectionString.Text);

                        object[] paramsArr = new object[1];
                        paramsArr[0] = connection;
                        // PromptEdit edits the passed Connection in place and returns a value that
                        // Convert.ToBoolean treats as true only when the user confirms; only then
                        // is the string read back.
                        object ok = dataLinksType.InvokeMember("PromptEdit", BindingFlags.Instance | BindingFlags.InvokeMethod, null, datalinks, paramsArr);

                        if (System.Convert.ToBoolean(ok))
                        {
                            string connectionString =
                                global::System.ComponentModel.TypeDescriptor.GetProperties(connection)["ConnectionString"].GetValue(connection).ToString();
                            this.radTextBoxLoggingSQLConnectionString.Text = connectionString;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure while editing an existing string is traced and the text box
                        // is cleared, so the user starts over with the new-connection wizard on
                        // the next click.
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                        this.radTextBoxLoggingSQLConnectionString.Text = "";
                    }
                }
                // Otherwise launch a wizard to give the user one
                else if (this.radTextBoxLoggingSQLConnectionString.Text.Length == 0)
                {
                    // PromptNew returns a new connection object, or null if the user cancels, in
                    // which case the text box keeps its current value.
                    object dataLink = dataLinksType.InvokeMember("PromptNew", BindingFlags.Instance | BindingFlags.InvokeMethod, null, datalinks, null);
                    if (dataLink != null)
                    {
                        string connectionString =
                            global::System.ComponentModel.TypeDescriptor.GetProperties(dataLink)["ConnectionString"].GetValue(dataLink).ToString();

                        if (connectionString != null)
                        {
                            this.radTextBoxLoggingSQLConnectionString.Text = connectionString;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The folder dialog browses only the local machine's disks. When the connector's computer
        /// name differs from this machine's name (compared ignoring case), a message tells the user
        /// to type the path, and no dialog is shown.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName +
                                " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                                ", or run administration directly on " + connector.computerName + ".",
                                 System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote-computer check as the flat-file browse; on the local machine the chosen path
        /// goes into the SMTP log directory box.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName +
                                " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                                ", or run administration directly on " + connector.computerName + ".",
                                 System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote-computer check as the other browse handlers; the chosen path goes into the
        /// message progress log directory box.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, System.EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName +
                                " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                                ", or run administration directly on " + connector.computerName + ".",
                                 System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Sets the read-only example of the log file name from the current logging choices.
        /// Per-user gives one fixed pattern. Combined with a new file per interval picks by
        /// interval position: 0 daily, 1 weekly, 2 monthly, and any other position leaves the text
        /// empty. Combined without new files gives a single fixed name. If neither radio button is
        /// checked the text is left as it was. The text is only for display and is not saved in the
        /// OK handler.
        /// </summary>
        private void SetLogFileTemplate()
        {
            if (this.radRadioButtonLoggingByUser.IsChecked)
            {
                this.radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
            }

            if (this.radRadioButtonLoggingCombined.IsChecked)
            {
                if (this.radCheckBoxLoggingNewFile.Checked)
                {
                    switch (this.radDropDownListLoggingInterval.SelectedIndex)
                    {
                        case 0: // Daily
                            this.radTextBoxLoggingFileNameFormat.Text = "PMEXDyyyymmdd.log";
                            break;
                        case 1: // Weekly
                            this.radTextBoxLoggingFileNameFormat.Text = "PMEXWyyyyww.log";
                            break;
                        case 2: // Monthly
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
        /// Changing the interval changes the example name for combined, new-file logging.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            this.SetLogFileTemplate();
        }

        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The interval list is enabled only when the new-file box is both enabled and checked.
            // Because the new-file box is enabled only for combined flat-file logging, this check
            // carries that whole chain down to the interval list.
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked);
            this.SetLogFileTemplate();
        }

        /// <summary>
        /// The two logging radio buttons are kept mutually exclusive here: checking one clears the
        /// other. The template is refreshed after either change.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (this.radRadioButtonLoggingByUser.IsChecked)
            {
                this.radRadioButtonLoggingCombined.IsChecked = false;
            }
            this.SetLogFileTemplate();
        }

        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (this.radRadioButtonLoggingCombined.IsChecked)
            {
                this.radRadioButtonLoggingByUser.IsChecked = false;
            }
            // These assignments must stay in this order. The next-file and limit-number boxes are
            // enabled first, from flat-file logging plus combined style. The number spinner and
            // the interval list are then enabled from the Enabled values just assigned. Example:
            // switching to per-user disables the limit-number box, so the spinner is disabled even
            // if the box is still checked.
            this.radCheckBoxLoggingNewFile.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked);
            this.radCheckBoxLoggingLimitNumber.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked);
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked);
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked);
            this.SetLogFileTemplate();
        }
        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The SMTP directory box and its Browse button follow the SMTP logging check box.
            this.radTextBoxLoggingSMTPDirectory.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
            this.radButtonLoggingSMTPDirectoryBrowse.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
        }

        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The progress log directory box and its Browse button follow the message progress
            // check box.
            this.radTextBoxLoggingMessageProgressDirectory.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The connection string, the fail-on-startup option and the Build button are usable
            // only while SQL logging is checked.
            this.radTextBoxLoggingSQLConnectionString.Enabled = this.radCheckBoxLoggingSQLEnabled.Checked;
            this.radCheckBoxLoggingSQLFailNoConnection.Enabled = this.radCheckBoxLoggingSQLEnabled.Checked;
            this.radButtonLoggingSQLBuild.Enabled = this.radCheckBoxLoggingSQLEnabled.Checked;
        }

        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            this.radTextBoxLoggingDirectory.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radButtonLoggingDirectoryBrowse.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radDropDownListLoggingFormat.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radCheckBoxLoggingLimitSize.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radSpinEditorLoggingSize.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radCheckBoxLoggingLimitSize.Checked);
            this.radRadioButtonLoggingByUser.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radRadioButtonLoggingCombined.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radCheckBoxLoggingNewFile.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked);
            this.radCheckBoxLoggingLimitNumber.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radRadioButtonLoggingCombined.IsChecked);
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked);
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled && this.radCheckBoxLoggingNewFile.Checked);
        }

        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The size spinner needs both flat-file logging and Limit Size checked.
            this.radSpinEditorLoggingSize.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked && this.radCheckBoxLoggingLimitSize.Checked);
        }

        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Uses the limit-number box's Enabled state as well as its Checked state, so the
            // spinner stays disabled when the box is disabled for per-user or non-flat-file
            // logging.
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled && this.radCheckBoxLoggingLimitNumber.Checked);
        }

        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Both failure message text boxes are editable only while failures are set to send a
            // report.
            this.radTextBoxNotificationsFailureMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
            this.radTextBoxNotificationsInvalidAddressMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
        }

        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // All reminder settings become usable or read-only together with the Enable check box.
            this.radTextBoxRemindersAccountName.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radTextBoxRemindersAccountPassword.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radSpinEditorRemindersScanInterval.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radTextBoxRemindersMessageTemplate.Enabled = this.radCheckBoxRemindersEnable.Checked;
        }

        /// <summary>
        /// Opens an empty route dialog; on OK a new row is added and then filled from the dialog's
        /// address text and cost. On cancel nothing changes.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, System.EventArgs e)
        {
            FrmAddressSpaceProperties dialog = new FrmAddressSpaceProperties();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                GridViewRowInfo row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);
                row.Cells["TemplateColumn"].Value = dialog.radTextBoxAddress.Text;
                row.Cells["CostColumn"].Value = dialog.radSpinEditorCost.Value;
            }
        }

        private void radButtonAddressSpaceDelete_Click(object sender, System.EventArgs e)
        {
            // Deletes the current row if there is one; the connector's route list changes only
            // when OK rebuilds it.
            if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                this.radGridViewAddressSpaceRoutes.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Edits the current route in the route dialog, preloaded from the row's cells; the row is
        /// updated only when the dialog returns OK.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                FrmAddressSpaceProperties dialog = new FrmAddressSpaceProperties();
                GridViewRowInfo row = this.radGridViewAddressSpaceRoutes.CurrentRow;

                dialog.radTextBoxAddress.Text = (string)row.Cells["TemplateColumn"].Value;
                // The cost cell may hold a decimal or an integer, so it is converted to int for
                // the dialog's spinner; a null cell converts to 0.
                dialog.radSpinEditorCost.Value = System.Convert.ToInt32(row.Cells["CostColumn"].Value);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    row.Cells["TemplateColumn"].Value = dialog.radTextBoxAddress.Text;
                    row.Cells["CostColumn"].Value = dialog.radSpinEditorCost.Value;
                }
            }
        }

        /// <summary>
        /// Writes every tab back to the connector and then calls SaveProperties. Each spinner's
        /// decimal Value is passed through Convert.ToInt32, which rounds to the nearest whole
        /// number. The modem and route lists are cleared and rebuilt in on-screen order, so Up/Down
        /// moves and deletes take effect only here. SaveProperties runs last so it sees all the new
        /// values.
        /// </summary>
        private void radButtonOK_Click(object sender, EventArgs e)
        {
            connector.retries = System.Convert.ToInt32(radSpinEditorGeneralRetries.Value);
            connector.maximumSplits = System.Convert.ToInt32(radSpinEditorMaximumSplits.Value);
            connector.messageFormat = radTextBoxGeneralMessageFormat.Text;
            connector.autoSignatureSeparator = radTextBoxGeneralAutoSignatureSeparator.Text;
            connector.heartbeatInterval = System.Convert.ToInt32(radSpinEditorGeneralHeartbeatInterval.Value);
            connector.autoExport = radCheckBoxGeneralAutoExport.Checked;
            connector.autoExportTime = radDateTimePickerGeneralAutoExportTime.Value;
            connector.serialNumber = radTextBoxGeneralSerialNumber.Text;

            connector.modemsAreaCode = radTextBoxModemsAreaCode.Text;
            connector.modemsDialingPrefix = radTextBoxModemsDialingPrefix.Text;

            // The list is rebuilt from the Modem objects stored in each item's Value, in display
            // order.
            connector.modemList.Clear();
            foreach (RadListDataItem item in radListControlModemsList.Items)
            {
                Modem modem = (Modem)item.Value;
                connector.modemList.Add(modem);
            }

            connector.loggingEnabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            connector.loggingDirectory = this.radTextBoxLoggingDirectory.Text;
            connector.loggingNewFile = this.radCheckBoxLoggingNewFile.Checked;
            connector.loggingLimitNumber = this.radCheckBoxLoggingLimitNumber.Checked;
            connector.loggingLimitSize = this.radCheckBoxLoggingLimitSize.Checked;
            connector.loggingSize = System.Convert.ToInt32(this.radSpinEditorLoggingSize.Value);
            connector.loggingNumber = System.Convert.ToInt32(this.radSpinEditorLoggingNumber.Value);
            connector.loggingFormat = this.radDropDownListLoggingFormat.SelectedIndex;
            connector.loggingInterval = this.radDropDownListLoggingInterval.SelectedIndex;

            // Per-user is written as 0 and combined as 1, the reverse of the mapping Load reads.
            if (this.radRadioButtonLoggingByUser.IsChecked)
            {
                connector.loggingStyle = 0;
            }
            else
            {
                connector.loggingStyle = 1;
            }
            connector.progressLoggingEnabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
            connector.progressLoggingDirectory = this.radTextBoxLoggingMessageProgressDirectory.Text;

            connector.smtpLoggingEnabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
            connector.smtpLoggingDirectory = this.radTextBoxLoggingSMTPDirectory.Text;

            connector.sqlLoggingEnabled = this.radCheckBoxLoggingSQLEnabled.Checked;
            connector.sqlLoggingFailStartupIfNoConnection = this.radCheckBoxLoggingSQLFailNoConnection.Checked;
            connector.sqlLoggingConnectionString = this.radTextBoxLoggingSQLConnectionString.Text;

            connector.sendNDROnFailures = this.radCheckBoxNotificationsNDROnFailure.Checked;
            connector.ndrFailureMessage = this.radTextBoxNotificationsFailureMessage.Text;
            connector.ndrInvalidAddressMessage = this.radTextBoxNotificationsInvalidAddressMessage.Text;

            connector.primaryServer = this.radTextBoxDatabasesPrimaryServer.Text;

            connector.twoWayPollingIntervalWCTP = System.Convert.ToInt32(this.radSpinEditor2WayWCTPPollingInterval.Value);
            connector.twoWayPollingIntervalSNPP = System.Convert.ToInt32(this.radSpinEditor2WaySNPPPollingInterval.Value);
            connector.twoWayRepliesLifetimeWCTP = System.Convert.ToInt32(this.radSpinEditor2WayWCTPLifetime.Value);
            connector.twoWayRepliesLifetimeSNPP = System.Convert.ToInt32(this.radSpinEditor2WaySNPPLifetime.Value);
            connector.twoWayRepliesMulti = this.radCheckBox2WayMultipleReplies.Checked;

            connector.remindersEnabled = this.radCheckBoxRemindersEnable.Checked;
            connector.remindersAccountName = this.radTextBoxRemindersAccountName.Text;
            connector.remindersAccountPassword = this.radTextBoxRemindersAccountPassword.Text;
            connector.remindersScanInterval = System.Convert.ToInt32(this.radSpinEditorRemindersScanInterval.Value);
            connector.remindersMessageTemplate = this.radTextBoxRemindersMessageTemplate.Text;

            connector.addressType = this.radTextBoxAddressSpaceType.Text;

            // Organization scope is written as 0 and Routing Group as 1, matching the mapping used
            // in Load.
            if (this.radRadioButtonAddressSpaceScopeOrganization.IsChecked)
            {
                connector.addressSpaceScope = 0;
            }
            else
            {
                connector.addressSpaceScope = 1;
            }

            // Each grid row becomes a new Route. A null address cell stays null after the string
            // cast, and a null cost converts to 0.
            connector.routingList.Clear();
            foreach (GridViewRowInfo row in this.radGridViewAddressSpaceRoutes.Rows)
            {
                Route route = new Route();
                route.addressTemplate = (string)row.Cells["TemplateColumn"].Value;
                route.cost = Convert.ToInt32(row.Cells["CostColumn"].Value);
                connector.routingList.Add(route);
            }

            // Called only after every field and both lists are updated.
            connector.SaveProperties();
        }

        /// <summary>
        /// Picks the help topic that matches the selected tab, falling back to the General topic
        /// for any other page. It then opens that topic in PMServerAdmin.chm from the application's
        /// startup folder.
        /// </summary>
        private void radButtonHelp_Click(object sender, EventArgs e)
        {
            string helpTopic;

            if (this.radPageViewProperties.SelectedPage == this.radPageViewPage2Way)
            { helpTopic = "2-Way_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageAddressSpace)
            { helpTopic = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageDatabases)
            { helpTopic = "Databases_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageLogging)
            { helpTopic = "Logging_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageModems)
            { helpTopic = "ModemsTab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageNotifications)
            { helpTopic = "Notification_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else if (this.radPageViewProperties.SelectedPage == this.radPageViewPageReminders)
            { helpTopic = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm"; }
            else
            { helpTopic = "General_Tab_(PageMaster_ex_Server_Properties).htm"; }
            Help.ShowHelp (this, System.Windows.Forms.Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, helpTopic); 
        }

        /// <summary>
        /// Standard form disposal: the designer component container is disposed only on explicit
        /// disposal, and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
