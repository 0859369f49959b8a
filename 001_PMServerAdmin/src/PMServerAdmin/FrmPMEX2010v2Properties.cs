/*
 * Edits a connector's settings in a tabbed dialog. On load, each connector field is copied into a
 * matching control, the modem list and route grid are filled, and the license label and header
 * icon are set. While the dialog is open, toggle handlers enable dependent controls only when
 * their parent options are on, and sub-dialogs add or edit modems and routes. The OK handler
 * copies every control back into the same connector object, rebuilds its modem and route lists in
 * the order shown, and calls SaveProperties. The connector field is the state that load, the
 * handlers and save all share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PMServerAdmin
{
    public partial class FrmPMEX2010v2Properties : Form
    {
        /// <summary>
        /// The connector being edited. Load reads from it and OK writes back into this same
        /// instance, so the caller sees the changes in its own object. It is also passed to the
        /// modem dialog and used to compare the computer name in the folder-browse handlers.
        /// </summary>
        Connector connector;

        /// <summary>
        /// Container for designer-created components. Dispose releases it when the form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPageView radPageViewProperties;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageGeneral;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageModems;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageLogging;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageNotifications;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageReminders;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageDatabases;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2Way;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageAddressSpace;
        private Telerik.WinControls.UI.RadDateTimePicker radDateTimePickerGeneralAutoExportTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelGeneralLicenseDetails;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTextBox radTextBoxGeneralAutoSignatureSeparator;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorGeneralRetries;
        private Telerik.WinControls.UI.RadTextBox radTextBoxGeneralMessageFormat;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorMaximumSplits;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxGeneralAutoExport;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxGeneralMessageHandling;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxGeneralLicensing;
        private Telerik.WinControls.UI.RadTextBox radTextBoxGeneralSerialNumber;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxGeneralBackupAndMonitoring;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorGeneralHeartbeatInterval;
        private Telerik.WinControls.RootRadElement object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button buttonModemsDelete;
        private System.Windows.Forms.Button buttonModemsAdd;
        private System.Windows.Forms.Button buttonModemsDown;
        private System.Windows.Forms.Button buttonModemsUp;
        private Telerik.WinControls.UI.RadListControl radListControlModemsList;
        private Telerik.WinControls.UI.RadTextBox radTextBoxModemsAreaCode;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadTextBox radTextBoxModemsDialingPrefix;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxLoggingFlatFile;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton radButtonLoggingMessageProgressDirectoryBrowse;
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingMessageProgressDirectory;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingMessageProgressEnabled;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingLimitSize;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxLoggingSMTP;
        private Telerik.WinControls.UI.RadButton radButtonLoggingSMTPDirectoryBrowse;
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingSMTPDirectory;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingSMTPEnabled;
        private System.Windows.Forms.Label label15;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorLoggingNumber;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingLimitNumber;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingNewFile;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListLoggingInterval;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonLoggingByUser;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonLoggingCombined;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorLoggingSize;
        private Telerik.WinControls.UI.RadButton radButtonLoggingDirectoryBrowse;
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingDirectory;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListLoggingFormat;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingFlatFileEnabled;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadButton radButtonLoggingSQLBuild;
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingSQLConnectionString;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingSQLEnabled;
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingFileNameFormat;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxLoggingSQLFailNoConnection;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private Telerik.WinControls.UI.RadTextBox radTextBoxNotificationsInvalidAddressMessage;
        private Telerik.WinControls.UI.RadTextBox radTextBoxNotificationsFailureMessage;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxNotificationsNDROnFailure;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorRemindersScanInterval;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadTextBox radTextBoxRemindersAccountPassword;
        private System.Windows.Forms.Label label20;
        private Telerik.WinControls.UI.RadTextBox radTextBoxRemindersAccountName;
        private System.Windows.Forms.Label label21;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxRemindersEnable;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox radTextBoxRemindersMessageTemplate;
        private System.Windows.Forms.Label label23;
        private Telerik.WinControls.UI.RadTextBox radTextBoxDatabasesPrimaryServer;
        private System.Windows.Forms.Label label24;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox2WayMultipleReplies;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditor2WaySNPPLifetime;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditor2WayWCTPLifetime;
        private System.Windows.Forms.Label label28;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditor2WaySNPPPollingInterval;
        private System.Windows.Forms.Label label26;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditor2WayWCTPPollingInterval;
        private System.Windows.Forms.Label label25;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonAddressSpaceScopeOrganization;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonAddressSpaceScopeRoutingGroup;
        private System.Windows.Forms.Button buttonAddressSpaceDelete;
        private System.Windows.Forms.Button buttonAddressSpaceAdd;
        private Telerik.WinControls.UI.RadTextBox radTextBoxAddressSpaceType;
        private System.Windows.Forms.Label label29;
        private Telerik.WinControls.UI.RadGridView radGridViewAddressSpaceRoutes;
        /// <summary>
        /// A single folder dialog is shared by the three browse handlers. Each handler sets its own
        /// Description before showing it, so the prompt text matches the box it fills.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadButton radButtonHelp;

        /// <summary>
        /// The connector is stored before InitializeComponent runs, so it is already set when any
        /// handler wired during initialization or at Load reads it.
        /// </summary>
        public FrmPMEX2010v2Properties(Connector connectorToEdit)
        {
            connector = connectorToEdit;
            InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Copies every connector setting into its control, tab by tab. It also builds the route
        /// grid columns here rather than in the designer. The license lookup runs under a wait
        /// cursor because it may take time.
        /// </summary>
        private void FrmPMEX2010v2Properties_Load(object sender, EventArgs e)
        {
            //General
            radSpinEditorGeneralRetries.Value = connector.retries;
            radSpinEditorMaximumSplits.Value = connector.maximumSplits;
            radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
            radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
            radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
            radTextBoxGeneralSerialNumber.Text = connector.serialNumber;
            
            //Get the license count and status
            Cursor.Current = Cursors.WaitCursor;
            // Called before the license description and compliance check below. Its return value
            // is not used here.
            connector.GetDeviceCount();
            // The label is built from the stored serial number. Later edits to the serial box
            // refresh it through the TextChanged handler.
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
            // The licensing group header shows image 0 when the connector reports compliance and
            // image 1 otherwise.
            if (connector.IsLicenseCompliant() == true)
                radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
            else
                radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
            
            Cursor.Current = Cursors.Default;

            //Modems
            radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
            radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;
            Telerik.WinControls.UI.RadListDataItem item;
            // Each list item holds the Modem object itself as its Value and shows its ToString
            // text. The OK handler casts Value back to Modem, so every item added to this list
            // must carry a Modem.
            foreach (Modem modem in connector.modemList)
            {
                item = new Telerik.WinControls.UI.RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                radListControlModemsList.Items.Add(item);
            }

            //Logging
            radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            radSpinEditorLoggingSize.Value = connector.loggingSize;
            radSpinEditorLoggingNumber.Value = connector.loggingNumber;
            // Format and interval are stored as plain item indexes, so the order of the drop-down
            // items must match the numbers saved in the connector. OK writes SelectedIndex back
            // the same way.
            radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
            // A logging style of 0 selects per-user files, and any other value selects a combined
            // file. OK writes back only 0 or 1.
            if (connector.loggingStyle == 0)
                radRadioButtonLoggingByUser.IsChecked = true;
            else
                radRadioButtonLoggingCombined.IsChecked = true;
            radCheckBoxLoggingMessageProgressEnabled.Checked = connector.progressLoggingEnabled;
            radTextBoxLoggingMessageProgressDirectory.Text = connector.progressLoggingDirectory;
            radCheckBoxLoggingSMTPEnabled.Checked = connector.smtpLoggingEnabled;
            radTextBoxLoggingSMTPDirectory.Text = connector.smtpLoggingDirectory;
            radCheckBoxLoggingSQLEnabled.Checked = connector.sqlLoggingEnabled;
            radCheckBoxLoggingSQLFailNoConnection.Checked = connector.sqlLoggingFailStartupIfNoConnection;
            radTextBoxLoggingSQLConnectionString.Text = connector.sqlLoggingConnectionString;
            // Runs after the style radios, the new-file box and the interval are set, because it
            // reads all three to choose the file name pattern shown.
            SetLogFileTemplate();
            
            //Notifications
            radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
            radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
            radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;
            
            //Databases
            radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;
            
            //2 Way
            radSpinEditor2WayWCTPPollingInterval.Value = connector.twoWayPollingIntervalWCTP;
            radSpinEditor2WaySNPPPollingInterval.Value = connector.twoWayPollingIntervalSNPP;
            radSpinEditor2WayWCTPLifetime.Value = connector.twoWayRepliesLifetimeWCTP;
            radSpinEditor2WaySNPPLifetime.Value = connector.twoWayRepliesLifetimeSNPP;
            radCheckBox2WayMultipleReplies.Checked = connector.twoWayRepliesMulti;
            
            //Reminders
            radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
            radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            //Address Space
            radTextBoxAddressSpaceType.Text = connector.addressType;
            // A scope of 0 selects the organization radio, and any other value selects the routing
            // group radio. OK writes 0 or 1 back.
            if (connector.addressSpaceScope == 0)
                radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            else
                radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
            //Address Space - Routes
            radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

            // The column names TemplateColumn and CostColumn are the keys that the add, edit and
            // OK handlers use to reach cells. Renaming a column here means changing every one of
            // those lookups. The two widths, 273 and 40, size the grid's columns.
            Telerik.WinControls.UI.GridViewTextBoxColumn templateColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            templateColumn.Name = "TemplateColumn";
            templateColumn.HeaderText = "Address";
            templateColumn.MaxLength = 500;
            templateColumn.TextAlignment = ContentAlignment.TopLeft;
            templateColumn.Width = 273;
            radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(templateColumn);

            Telerik.WinControls.UI.GridViewDecimalColumn costColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            costColumn.Name = "CostColumn";
            costColumn.HeaderText = "Cost";
            costColumn.Width = 40;
            radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(costColumn);

            Telerik.WinControls.UI.GridViewRowInfo rowInfo;
            foreach (Route route in connector.routingList)
            {
                // Each row is added to the grid before its cells are filled. The values are then
                // set on the row object that is already in the grid.
                rowInfo = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(rowInfo);
                rowInfo.Cells["TemplateColumn"].Value = route.addressTemplate;
                rowInfo.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Gives the current cell orange top and bottom borders. For every other cell it clears the
        /// locally set border values so the theme defaults return. Without the reset branch, a
        /// recycled cell element would keep the highlight after focus moves.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderTopShadowColor = Color.FromArgb(255, 245, 162);
                e.CellElement.BorderBottomColor = Color.FromArgb(255, 190, 106);
                e.CellElement.BorderBottomShadowColor = Color.FromArgb(255, 245, 162);
            }
            else
            {
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // A non-null parent template means the cell belongs to a child view. The header height
            // of 25 is applied there too, to match the master table set up on load.
            if (e.CellElement.ViewTemplate.Parent != null)
                e.CellElement.TableElement.TableHeaderHeight = 25;
        }

        /// <summary>
        /// The export time picker is usable only while auto export is checked.
        /// </summary>
        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
        }

        /// <summary>
        /// Re-evaluates the license description on every keystroke, using the text as typed rather
        /// than the saved serial number. The saved value changes only on OK.
        /// </summary>
        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
        {
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
        }

        /// <summary>
        /// A fresh Modem is edited in the modem dialog. It is added to the list only when the
        /// dialog returns OK, so cancelling discards it. It reaches the connector's modem list only
        /// when this form's OK handler runs.
        /// </summary>
        private void buttonModemsAdd_Click(object sender, EventArgs e)
        {
            Modem newModem = new Modem();
            FrmModemProperties modemProperties = new FrmModemProperties(connector, ref newModem);
            if (modemProperties.ShowDialog() == DialogResult.OK)
            {
                Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                item.Value = newModem;
                item.Text = newModem.ToString();
                radListControlModemsList.Items.Add(item);
            }
        }

        /// <summary>
        /// Opens the selected modem in the modem dialog. A double-click with nothing selected
        /// (index -1) does nothing.
        /// </summary>
        private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex < 0)
                return;
            Modem modemToEdit = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
            FrmModemProperties modemProperties = new FrmModemProperties(connector, ref modemToEdit);
            // On OK only the display text is refreshed, from modemToEdit as the dialog left it.
            // The item's Value is not reassigned here.
            if (modemProperties.ShowDialog() == DialogResult.OK)
                radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modemToEdit.ToString();
        }

        /// <summary>
        /// Index 0 is excluded because the first item cannot move up. The index is captured before
        /// Remove because removing the item changes SelectedIndex. Example: with three items and
        /// index 2 selected, the item is removed and reinserted at 1, then reselected so repeated
        /// clicks keep moving it.
        /// </summary>
        private void buttonModemsUp_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex > 0)
            {
                Telerik.WinControls.UI.RadListDataItem itemToMoveUp = radListControlModemsList.SelectedItem;
                int itemIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(itemToMoveUp);
                radListControlModemsList.Items.Insert(itemIndex - 1, itemToMoveUp);
                radListControlModemsList.SelectedItem = itemToMoveUp;
            }
        }

        private void buttonModemsDown_Click(object sender, EventArgs e)
        {
            // The last item is excluded by the Count - 1 bound. Example: with three items and
            // index 0 selected, removal leaves two, and inserting at 1 puts the item in the
            // middle. Because the bound holds, index + 1 never exceeds the shortened count.
            if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1)
            {
                Telerik.WinControls.UI.RadListDataItem itemToMoveDown = radListControlModemsList.SelectedItem;
                int itemIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(itemToMoveDown);
                radListControlModemsList.Items.Insert(itemIndex + 1, itemToMoveDown);
                radListControlModemsList.SelectedItem = itemToMoveDown;
            }
        }

        /// <summary>
        /// Removes only the list entry. The connector's modem list is rebuilt from the remaining
        /// items when OK is pressed.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedItem != null)
            {
                radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
            }
        }

        /// <summary>
        /// Opens the system data link dialog through late-bound COM, created from ProgIDs, to build
        /// the SQL logging connection string. If either ProgID is not registered, GetTypeFromProgID
        /// returns null and CreateInstance throws. The outer catch traces that error and leaves the
        /// text box as it was.
        /// </summary>
        private void radButtonLoggingSQLBuild_Click(object sender, EventArgs e)
        {
            Type dataLinksType;
            Type connectionType;
            object dataLinks;
            try
            {
                connectionType = Type.GetTypeFromProgID("ADODB.Connection");
                dataLinksType = Type.GetTypeFromProgID("DataLinks");

                dataLinks = Activator.CreateInstance(dataLinksType);
                // A non-empty box is edited in place. A temporary connection object gets the
                // current string, PromptEdit shows the dialog for it, and the string is read back
                // only if the user accepts.
                if (radTextBoxLoggingSQLConnectionString.Text.Length > 0)
                {
                    object connection;
                    object[] parameter;
                    object accepted;
                    try
                    {
                        connection = Activator.CreateInstance(connectionType);
                        TypeDescriptor.GetProperties(connection)["ConnectionString"].SetValue(connection, radTextBoxLoggingSQLConnectionString.Text);
                        parameter = new object[1];
                        parameter[0] = connection;
                        accepted = dataLinksType.InvokeMember("PromptEdit", BindingFlags.InvokeMethod | BindingFlags.Instance, null, dataLinks, parameter);
                        if (Convert.ToBoolean(accepted))
                        {
                            string newconnstr = TypeDescriptor.GetProperties(connection)["ConnectionString"].GetValue(connection).ToString();
                            radTextBoxLoggingSQLConnectionString.Text = newconnstr;
                        }
                    }
                    catch (Exception fe)
                    {
                        Trace.WriteLine(fe.Message);
                        radTextBoxLoggingSQLConnectionString.Text = "";
                    }
                }
                else if (radTextBoxLoggingSQLConnectionString.Text.Length == 0)
                {
                    object newConnectionObj = dataLinksType.InvokeMember("PromptNew", BindingFlags.InvokeMethod | BindingFlags.Instance, null, dataLinks, null);
                    if (newConnectionObj != null)
                    {
                        string newconnstr = TypeDescriptor.GetProperties(newConnectionObj)["ConnectionString"].GetValue(newConnectionObj).ToString();
                        if (newconnstr != null)
                            radTextBoxLoggingSQLConnectionString.Text = newconnstr;
                    }
                }
            }
            catch (Exception se)
            {
                Trace.WriteLine(se.Message);
            }
        }

        /// <summary>
        /// A folder dialog browses the machine this program runs on. Browsing is therefore refused
        /// when the connector's computer name differs from the local machine name, compared
        /// case-insensitively. The user can still type a path by hand.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote check as the log directory browse, here filling the SMTP log directory.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote check as the log directory browse, here filling the message progress log
        /// directory.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shows a sample log file name for the current settings; it is display only and is never
        /// written to the connector. Per-user style gives a fixed per-recipient name. Combined
        /// style with a new file per period picks a pattern by interval index: 0 adds year, month
        /// and day, 1 adds year and week, 2 adds year and month. Any other index, including -1 for
        /// no selection, clears the box. Combined without new files gives one fixed name. If
        /// neither radio is checked, the text is left unchanged.
        /// </summary>
        private void SetLogFileTemplate()
        {
            if (radRadioButtonLoggingByUser.IsChecked == true)
            {
                radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
            }
            if (radRadioButtonLoggingCombined.IsChecked == true)
            {
                if (radCheckBoxLoggingNewFile.Checked)
                {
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
        /// Keeps the sample file name in step with the chosen rollover interval.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetLogFileTemplate();
        }

        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The interval list is usable only when the new-file box is both enabled and checked.
            // A disabled but checked box, such as in per-user style, therefore still disables it.
            radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled) && radCheckBoxLoggingNewFile.Checked;
            SetLogFileTemplate();
        }

        /// <summary>
        /// Clears the other radio when this one is checked so only one style is selected, then
        /// refreshes the sample file name.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingByUser.IsChecked == true)
                radRadioButtonLoggingCombined.IsChecked = false;
            SetLogFileTemplate();
        }

        /// <summary>
        /// The new-file and limit-number options apply only to combined logging with flat file
        /// logging on. The order matters: each dependent control reads the Enabled state computed
        /// on the line before it, so the number spinner follows the limit box and the interval list
        /// follows the new-file box.
        /// </summary>
        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingCombined.IsChecked == true)
                radRadioButtonLoggingByUser.IsChecked = false;

            radCheckBoxLoggingNewFile.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radRadioButtonLoggingCombined.IsChecked == true);
            radCheckBoxLoggingLimitNumber.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radRadioButtonLoggingCombined.IsChecked == true);
            radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled) && (radCheckBoxLoggingLimitNumber.Checked);
            radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled) && radCheckBoxLoggingNewFile.Checked;
            SetLogFileTemplate();
        }

        /// <summary>
        /// The SMTP directory box and its browse button follow the SMTP logging check box.
        /// </summary>
        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
            radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
        }

        /// <summary>
        /// The progress directory box and its browse button follow the progress logging check box.
        /// </summary>
        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
            radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        /// <summary>
        /// The connection string, its build button and the fail-on-no-connection option follow the
        /// SQL logging check box.
        /// </summary>
        private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingSQLConnectionString.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radCheckBoxLoggingSQLFailNoConnection.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radButtonLoggingSQLBuild.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
        }

        /// <summary>
        /// Master switch for flat file logging. Every flat file control is enabled from it, and
        /// options with a second condition combine it with their own box or radio. As in the
        /// combined radio handler, the last four lines depend on the order shown, since later ones
        /// read Enabled values set just above.
        /// </summary>
        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radSpinEditorLoggingSize.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radCheckBoxLoggingLimitSize.Checked);
            radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingNewFile.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radRadioButtonLoggingCombined.IsChecked == true);
            radCheckBoxLoggingLimitNumber.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radRadioButtonLoggingCombined.IsChecked == true);
            radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled) && (radCheckBoxLoggingLimitNumber.Checked);
            radDropDownListLoggingInterval.Enabled = (radCheckBoxLoggingNewFile.Enabled) && radCheckBoxLoggingNewFile.Checked;
        }

        /// <summary>
        /// The size spinner needs both flat file logging and the size limit box checked.
        /// </summary>
        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radSpinEditorLoggingSize.Enabled = (radCheckBoxLoggingFlatFileEnabled.Checked) && (radCheckBoxLoggingLimitSize.Checked);
        }

        /// <summary>
        /// Uses the limit box's Enabled state instead of the flat file box directly. That state
        /// already includes the flat file and combined-style conditions set by the other handlers.
        /// </summary>
        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radSpinEditorLoggingNumber.Enabled = (radCheckBoxLoggingLimitNumber.Enabled) && (radCheckBoxLoggingLimitNumber.Checked);
        }

        /// <summary>
        /// Both notification message boxes follow the send-on-failure check box.
        /// </summary>
        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
            radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
        }

        /// <summary>
        /// All reminder fields follow the enable box; their values are kept and saved either way.
        /// </summary>
        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radTextBoxRemindersAccountName.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersAccountPassword.Enabled = radCheckBoxRemindersEnable.Checked;
            radSpinEditorRemindersScanInterval.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersMessageTemplate.Enabled = radCheckBoxRemindersEnable.Checked;
        }

        /// <summary>
        /// The route dialog exposes its address box and cost spinner directly, and their values are
        /// read after it closes with OK. The cost cell receives the spinner's value as is; OK
        /// converts it to an int when saving.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
        {
            FrmAddressSpaceProperties addressSpaceProperties = new FrmAddressSpaceProperties();
            if (addressSpaceProperties.ShowDialog() == DialogResult.OK)
            {
                Telerik.WinControls.UI.GridViewRowInfo rowInfo = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(rowInfo);
                rowInfo.Cells["TemplateColumn"].Value = addressSpaceProperties.radTextBoxAddress.Text;
                rowInfo.Cells["CostColumn"].Value = addressSpaceProperties.radSpinEditorCost.Value;
            }
        }

        /// <summary>
        /// Deletes the grid's current row, if any. The connector's route list is rebuilt from the
        /// remaining rows on OK.
        /// </summary>
        private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                radGridViewAddressSpaceRoutes.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Loads the current row into a route dialog and writes the values back only on OK.
        /// Convert.ToInt32 turns an empty cost cell into 0, so a blank cost opens as zero.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                FrmAddressSpaceProperties addressSpaceProperties = new FrmAddressSpaceProperties();
                Telerik.WinControls.UI.GridViewRowInfo rowInfo = radGridViewAddressSpaceRoutes.CurrentRow;
                addressSpaceProperties.radTextBoxAddress.Text = (string)rowInfo.Cells["TemplateColumn"].Value;
                addressSpaceProperties.radSpinEditorCost.Value = Convert.ToInt32(rowInfo.Cells["CostColumn"].Value);
                if (addressSpaceProperties.ShowDialog() == DialogResult.OK)
                {
                    rowInfo.Cells["TemplateColumn"].Value = addressSpaceProperties.radTextBoxAddress.Text;
                    rowInfo.Cells["CostColumn"].Value = addressSpaceProperties.radSpinEditorCost.Value;
                }
            }
        }

        /// <summary>
        /// Writes every control back into the connector and then calls SaveProperties as the last
        /// step, so the save sees all of the new values. Dependent fields are saved even when their
        /// controls are disabled.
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
            // The modem list is cleared and refilled from the list items. The connector ends up
            // with exactly the modems shown, in the order set with the up and down buttons.
            connector.modemList.Clear();
            Modem modem;
            foreach (Telerik.WinControls.UI.RadListDataItem item in radListControlModemsList.Items)
            {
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
            if (radRadioButtonLoggingByUser.IsChecked == true)
                connector.loggingStyle = 0;
            else
                connector.loggingStyle = 1;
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
            
            //Database Tab
            connector.primaryServer = radTextBoxDatabasesPrimaryServer.Text;
            
            //2WayTab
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

            //Address Space
            connector.addressType = radTextBoxAddressSpaceType.Text;
            if (radRadioButtonAddressSpaceScopeOrganization.IsChecked == true)
                connector.addressSpaceScope = 0;
            else
                connector.addressSpaceScope = 1;

            // Routes are rebuilt as new Route objects from the grid rows. An empty address cell
            // becomes a null template, and an empty cost becomes 0 through Convert.ToInt32.
            connector.routingList.Clear();
            Route route;
            foreach (Telerik.WinControls.UI.GridViewRowInfo row in radGridViewAddressSpaceRoutes.Rows)
            {
                route = new Route();
                route.addressTemplate = (string)row.Cells["TemplateColumn"].Value;
                route.cost = Convert.ToInt32(row.Cells["CostColumn"].Value);
                connector.routingList.Add(route);
            }

            connector.SaveProperties();
        }

        /// <summary>
        /// Picks the help topic for the selected tab. The General topic is the default when no
        /// other page matches. The help file is opened from the application's startup folder.
        /// </summary>
        private void radButtonHelp_Click(object sender, EventArgs e)
        {
            //Point to correct help topic file
            string helpFile = "General_Tab_(PageMaster_ex_Server_Properties).htm";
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

            //Launch help in standard way
            Help.ShowHelp(this, Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, helpFile);
        }

        #endregion

        /// <summary>
        /// Disposes the designer components when the form is disposed explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
