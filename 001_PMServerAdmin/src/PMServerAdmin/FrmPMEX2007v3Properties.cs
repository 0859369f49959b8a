/*
 * Shows a tabbed dialog for editing one connector's settings. The Load handler copies every
 * connector field into the controls on the General, Modems, Logging, Notifications, Databases,
 * 2-Way, Reminders and Address Space tabs, and builds the route grid columns at run time. While
 * the dialog is open, edits stay in the controls: the modem list holds Modem objects as item
 * values, and the grid holds route rows. The toggle handlers keep dependent controls enabled or
 * disabled, and they keep the suggested log file name current. The OK handler writes every control
 * back into the same connector, rebuilds its modem and route lists, and calls SaveProperties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using System.ServiceProcess;

using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace PMServerAdmin
{
    public partial class FrmPMEX2007v3Properties : Form
    {
        /// <summary>
        /// The object being edited. Load only reads from it. The OK handler writes back into this
        /// same instance, so the caller sees the changes without any copy being returned.
        /// </summary>
        private Connector connector;

        /// <summary>
        /// Container for the components that Dispose releases when the form is disposed with
        /// disposing set to true.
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
        /// <summary>
        /// Enabled only while the auto-export check box is checked (see its toggle handler).
        /// </summary>
        private RadDateTimePicker radDateTimePickerGeneralAutoExportTime;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Shows the connector's description of the serial number. It is filled at load and
        /// recomputed each time the serial number text changes.
        /// </summary>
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
        /// <summary>
        /// Its HeaderImageIndex is set to 0 when IsLicenseCompliant returns true at load and to 1
        /// otherwise. It is not updated again while the dialog is open.
        /// </summary>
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
        /// <summary>
        /// Each item's Value is a Modem object and its Text is that modem's ToString(). The OK
        /// handler saves the items in their display order.
        /// </summary>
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
        /// <summary>
        /// Display-only preview of the log file name pattern, written by SetLogFileTemplate from
        /// the style, new-file and interval controls.
        /// </summary>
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
        /// <summary>
        /// Its two columns, "TemplateColumn" and "CostColumn", are created in Load. Every handler
        /// that reads or writes cells depends on those exact names.
        /// </summary>
        private RadGridView radGridViewAddressSpaceRoutes;
        /// <summary>
        /// One dialog shared by all three directory browse handlers. Each handler resets
        /// Description before showing it.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private RadButton radButtonOK;
        private RadButton radButtonCancel;
        private RadButton radButtonHelp;

        /// <summary>
        /// Only stores the connector before building the controls. The connector is not read until
        /// Load runs, so the controls are still empty at this point.
        /// </summary>
        public FrmPMEX2007v3Properties(Connector connectorToEdit)
        {
            connector = connectorToEdit;
            InitializeComponent();
        }

        /// <summary>
        /// Copies the connector's values into the controls in tab order, then builds the route
        /// grid. Anything that must exist before the user interacts (grid columns, the file-name
        /// preview) is set up here rather than in the constructor.
        /// </summary>
        private void FrmPMEX2007v3Properties_Load(object sender, EventArgs e)
        {
            // Populate the form with this connector's propeties...

            // General tab...
            radSpinEditorGeneralRetries.Value = connector.retries;
            radSpinEditorMaximumSplits.Value = connector.maximumSplits;
            radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
            radSpinEditorGeneralHeartbeatInterval.Value = connector.heartbeatInterval;
            radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
            radTextBoxGeneralSerialNumber.Text = connector.serialNumber;

            // The wait cursor covers the connector calls for the device count and the license,
            // then the default cursor is restored after the compliance icon is chosen.
            Cursor.Current = Cursors.WaitCursor;
            // Called before the license description and compliance check. Its return value is
            // ignored here, so any effect it has is on state the connector keeps for those later
            // calls.
            connector.GetDeviceCount();
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
            // Compliance is judged only once, at load. Later edits to the serial number update the
            // description text but not this icon.
            if (connector.IsLicenseCompliant())
            {
                radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
            }
            else
            {
                radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
            }
            Cursor.Current = Cursors.Default;

            // Modems tab...
            radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
            radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;
            RadListDataItem item;
            // Each modem is wrapped in a list item that keeps the Modem object itself as Value.
            // The edit and OK handlers later cast Value back to Modem.
            foreach (Modem modem in connector.modemList)
            {
                item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                radListControlModemsList.Items.Add(item);
            }

            // Logging tab...
            radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            radSpinEditorLoggingSize.Value = connector.loggingSize;
            radSpinEditorLoggingNumber.Value = connector.loggingNumber;
            // The stored format and interval are plain indexes into the drop-down lists, so they
            // depend on the order of the list entries. The OK handler saves SelectedIndex back the
            // same way.
            radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
            // A loggingStyle of 0 selects per-user logging, and any other value selects combined.
            // For example, a stored 5 shows as combined and is saved back as 1.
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

            // Runs after the style radio buttons, the new-file check box and the interval are all
            // set, because it builds the preview from their current state.
            SetLogFileTemplate();

            // Notifications tab...
            radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
            radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
            radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;

            // Databases tab...
            radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;

            // 2-Way tab...
            radSpinEditor2WayWCTPPollingInterval.Value = connector.twoWayPollingIntervalWCTP;
            radSpinEditor2WaySNPPPollingInterval.Value = connector.twoWayPollingIntervalSNPP;
            radSpinEditor2WayWCTPLifetime.Value = connector.twoWayRepliesLifetimeWCTP;
            radSpinEditor2WaySNPPLifetime.Value = connector.twoWayRepliesLifetimeSNPP;
            radCheckBox2WayMultipleReplies.Checked = connector.twoWayRepliesMulti;

            // Reminders tab...
            radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            // The password is copied into the text box as plain text and read back unchanged by
            // the OK handler.
            radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            radSpinEditorRemindersScanInterval.Value = connector.remindersScanInterval;
            radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            // Address Space tab...
            radTextBoxAddressSpaceType.Text = connector.addressType;
            // An addressSpaceScope of 0 selects Organization, and any other value selects Routing
            // Group. The OK handler saves 0 or 1.
            if (connector.addressSpaceScope == 0)
            {
                radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            }
            else
            {
                radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
            }

            // Grid appearance is set before the columns and rows are added: a fixed header and row
            // height, no row header column, and no column-header context menu.
            radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

            GridViewRowInfo newRow;
            // The columns are built in code with fixed names. Cells are later addressed as
            // Cells["TemplateColumn"] and Cells["CostColumn"], so renaming a column here breaks
            // the add, edit and save handlers.
            GridViewTextBoxColumn templateColumn = new GridViewTextBoxColumn();
            templateColumn.Name = "TemplateColumn";
            templateColumn.HeaderText = "Address";
            // Address templates longer than 500 characters cannot be typed into this column.
            templateColumn.MaxLength = 500;
            templateColumn.TextAlignment = ContentAlignment.TopLeft;
            templateColumn.Width = 273;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(templateColumn);
            // A decimal column holds the cost. The OK handler converts it back to int with
            // Convert.ToInt32.
            GridViewDecimalColumn costColumn = new GridViewDecimalColumn();
            costColumn.Name = "CostColumn";
            costColumn.HeaderText = "Cost";
            costColumn.Width = 40;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(costColumn);

            // One grid row is added per route, in list order. The row is added to the grid first,
            // and its cells are then filled through the same row reference.
            foreach (Route route in connector.routingList)
            {
                newRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(newRow);
                newRow.Cells["TemplateColumn"].Value = route.addressTemplate;
                newRow.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Draws a border around the current cell only. Telerik reuses cell elements for different
        /// rows as the grid scrolls. The else branch therefore clears the locally set border
        /// values, so that a reused element does not keep the highlight from an earlier current
        /// cell.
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
                // ResetValue with ValueResetFlags.Local removes only the values set in the branch
                // above, so the theme's own border settings apply again.
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // A cell whose template has a parent belongs to a child table. Setting its header
            // height to 25 keeps child tables at the same header height as the master table set in
            // Load.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The export time matters only when auto export is on, so the picker's Enabled state
            // follows the check box.
            radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
        }

        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
        {
            // Recomputed from the typed text on every change, so the label reflects unsaved edits.
            // GetDeviceCount and the compliance icon are not refreshed here.
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
        }

        /// <summary>
        /// Creates an empty Modem and passes it by ref to the modem dialog, so the dialog may fill
        /// it or replace it. The local variable is added to the list only when the dialog returns
        /// OK. Cancel leaves the list unchanged. Nothing reaches connector.modemList until the OK
        /// handler runs.
        /// </summary>
        private void buttonModemsAdd_Click(object sender, EventArgs e)
        {
            Modem modem = new Modem();
            FrmModemProperties frm = new FrmModemProperties(connector, ref modem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RadListDataItem item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                radListControlModemsList.Items.Add(item);
            }
        }

        /// <summary>
        /// Opens the modem dialog for the selected item. Returns at once when nothing is selected
        /// (SelectedIndex is -1).
        /// </summary>
        private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex < 0)
            {
                return;
            }

            // The Modem stored as the item's Value is passed to the dialog. After OK only the
            // item's Text is refreshed from the local variable; the item's Value is not reassigned
            // in this method.
            Modem modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
            FrmModemProperties frm = new FrmModemProperties(connector, ref modem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
            }
        }

        private void buttonModemsUp_Click(object sender, EventArgs e)
        {
            // Index 0 cannot move up, so the guard also rules out -1, meaning no selection.
            if (radListControlModemsList.SelectedIndex > 0)
            {
                RadListDataItem currentItem = radListControlModemsList.SelectedItem;
                // The index is captured before Remove, because removing the item changes the
                // list's selection. With [A,B,C,D] and C selected (index 2), removing C gives
                // [A,B,D], and inserting at 1 gives [A,C,B,D].
                int newIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(currentItem);
                radListControlModemsList.Items.Insert(newIndex - 1, currentItem);
                // Reselecting the moved item keeps it highlighted, so repeated clicks keep moving
                // the same modem.
                radListControlModemsList.SelectedItem = currentItem;
            }
        }

        private void buttonModemsDown_Click(object sender, EventArgs e)
        {
            // The guard requires a selection that is not the last item. With 4 items, only indexes
            // 0 to 2 can move down.
            if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < (radListControlModemsList.Items.Count - 1))
            {
                RadListDataItem currentItem = radListControlModemsList.SelectedItem;
                // Same remove-then-insert as moving up, but one position later. With [A,B,C,D] and
                // B selected (index 1), removing B gives [A,C,D], and inserting at 2 gives
                // [A,C,B,D].
                int newIndex = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(currentItem);
                radListControlModemsList.Items.Insert(newIndex + 1, currentItem);
                radListControlModemsList.SelectedItem = currentItem;
            }
        }

        /// <summary>
        /// Removes the selected modem from the list only. It leaves connector.modemList until OK
        /// rebuilds that list from the remaining items. Does nothing when no item is selected.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedItem != null)
            {
                radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
            }
        }

        /// <summary>
        /// Builds the SQL logging connection string with the OLE DB Data Link dialog, using
        /// late-bound COM objects created from their ProgIDs. An existing string is edited through
        /// PromptEdit on an ADODB Connection. An empty box starts a new string through PromptNew.
        /// </summary>
        private void radButtonLoggingSQLBuild_Click(object sender, EventArgs e)
        {
            //
            // Handles invocation of the OLE DB property selection window.
            //
            Type DataLinkType;
            Type ADOConnectionType;
            object objDataLinks;
            object ADOConnection;
            try
            {
                // GetTypeFromProgID returns null when a ProgID is not registered. The
                // CreateInstance call then throws, and the outer catch only traces the message and
                // leaves the text box unchanged.
                ADOConnectionType = Type.GetTypeFromProgID("ADODB.Connection");
                DataLinkType = Type.GetTypeFromProgID("DataLinks");
                objDataLinks = Activator.CreateInstance(DataLinkType);

                // A non-empty box is loaded into a fresh ADODB Connection, so the dialog opens
                // pre-filled with the current settings.
                if (radTextBoxLoggingSQLConnectionString.Text.Length > 0)
                {
                    try
                    {
                        // Create an ADODB Connection instance and set the ConnectionString property...
                        ADOConnection = Activator.CreateInstance(ADOConnectionType);
                        // The property is set through TypeDescriptor because the COM object is
                        // only available as object, with no compiled interface to call.
                        TypeDescriptor.GetProperties(ADOConnection)["ConnectionString"].SetValue(ADOConnection, radTextBoxLoggingSQLConnectionString.Text);

                        // Invoke the PromptEdit method of the DataLinks interface to prompt the user for connection information.
                        object[] param=new object[1];
                        param[0]=ADOConnection;
                        // PromptEdit changes the passed connection in place and returns a value
                        // that Convert.ToBoolean turns into true when the user confirmed and false
                        // on cancel.
                        object returnVal = DataLinkType.InvokeMember("PromptEdit", BindingFlags.Instance | BindingFlags.InvokeMethod, null, objDataLinks, param);

                        // Set the connection string if the user completed data entry.
                        if (Convert.ToBoolean(returnVal))
                        {
                            // Need to use the built in variable in case the user modified it
                            string newConnection = TypeDescriptor.GetProperties(ADOConnection)["ConnectionString"].GetValue(ADOConnection).ToString();
                            radTextBoxLoggingSQLConnectionString.Text = newConnection;
                        }
                    }
                    catch (Exception err)
                    {
                        Trace.WriteLine(err.Message);
                        radTextBoxLoggingSQLConnectionString.Text = "";
                    }
                }
                else if (radTextBoxLoggingSQLConnectionString.Text.Length == 0)
                {
                    // Invoke the PromptNew method of the data links interface to prompt the user for connection information.
                    object myADOConnection = DataLinkType.InvokeMember("PromptNew", BindingFlags.Instance | BindingFlags.InvokeMethod, null, objDataLinks, null);

                    // Display the connection string in the property window.
                    if (myADOConnection != null)
                    {
                        String newConnection = TypeDescriptor.GetProperties(myADOConnection)["ConnectionString"].GetValue(myADOConnection).ToString();
                        if (newConnection != null)
                        {
                            radTextBoxLoggingSQLConnectionString.Text = newConnection;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Trace.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Lets the user pick the flat-file log directory. The folder dialog can only browse this
        /// machine, so the picker is offered only when the connector's computer name matches
        /// Environment.MachineName, compared case-insensitively. Otherwise a message tells the user
        /// to type the path by hand. Cancel leaves the text unchanged.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                // The user is connecting remotely, so inform that we can't browse on the other computer...
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector " +
                    "from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                    ", or run administration directly on " + connector.computerName + ".", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // We're running administration on the connector's machine, so we can browse folders...
                folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Same local-only check and shared folder dialog as the flat-file browse, but fills the
        /// SMTP log directory.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                // The user is connecting remotely, so inform that we can't browse on the other computer...
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector " +
                    "from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                    ", or run administration directly on " + connector.computerName + ".", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // We're running administration on the connector's machine, so we can browse folders...
                folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Same local-only check and shared folder dialog as the flat-file browse, but fills the
        /// message progress log directory.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (string.Compare(connector.computerName, Environment.MachineName, true) != 0)
            {
                // The user is connecting remotely, so inform that we can't browse on the other computer...
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector " +
                    "from a remote location.  You may either manually enter a valid directory on " + connector.computerName +
                    ", or run administration directly on " + connector.computerName + ".", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // We're running administration on the connector's machine, so we can browse folders...
                folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Derives the preview file name from the current controls. Per-user style always gives one
        /// fixed name. Combined style gives "PMEX.log" without new files, or, with new files, a
        /// name chosen by interval index. If neither radio button is checked, the text is left as
        /// it was.
        /// </summary>
        private void SetLogFileTemplate()
        {
            // Log file name is based on "logging style", "new file", and "interval"
            if (radRadioButtonLoggingByUser.IsChecked)
            {
                radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
            }

            if (radRadioButtonLoggingCombined.IsChecked)
            {
                if (radCheckBoxLoggingNewFile.Checked)
                {
                    // Indexes 0, 1 and 2 map to the three dated patterns. Any other value,
                    // including -1 when nothing is selected, blanks the preview. For example,
                    // combined style with new files and index 1 shows "PMEXWyyyyww.log".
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
        /// A new interval changes only the combined, new-file pattern, so the preview is rebuilt.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetLogFileTemplate();
        }

        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The interval list depends on both the new-file check box's Enabled state and its
            // Checked state. A checked box that is disabled, because flat-file logging is off or
            // per-user style is selected, still leaves the interval disabled.
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;
            SetLogFileTemplate();
        }

        /// <summary>
        /// Runs on both checking and unchecking. Only a check clears the other style button, which
        /// keeps at most one style selected. The preview is rebuilt either way.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingByUser.IsChecked)
            {
                radRadioButtonLoggingCombined.IsChecked = false;
            }

            SetLogFileTemplate();
        }

        /// <summary>
        /// Besides keeping the styles exclusive, this recomputes the options that exist only for
        /// combined logging.
        /// </summary>
        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingCombined.IsChecked)
            {
                radRadioButtonLoggingByUser.IsChecked = false;
            }

            // The assignments run parent first: new-file and limit-number before the controls that
            // depend on them. Each later line reads the Enabled value just written. For example,
            // with flat-file logging on and new-file checked, switching to per-user disables
            // new-file and so also disables the interval list.
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;

            SetLogFileTemplate();
        }

        /// <summary>
        /// The SMTP directory box and its browse button are usable only while SMTP logging is
        /// enabled. Their values are still saved on OK either way.
        /// </summary>
        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
            radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
        }

        /// <summary>
        /// The message progress directory box and browse button follow the progress logging check
        /// box.
        /// </summary>
        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
            radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        /// <summary>
        /// The connection string, its build button and the fail-on-no-connection option all follow
        /// the SQL logging check box.
        /// </summary>
        private void radCheckBoxLoggingSQLEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingSQLConnectionString.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radCheckBoxLoggingSQLFailNoConnection.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
            radButtonLoggingSQLBuild.Enabled = radCheckBoxLoggingSQLEnabled.Checked;
        }

        /// <summary>
        /// Turning flat-file logging on or off reapplies the whole chain of dependent Enabled
        /// states. As in the combined-style handler, the order matters because later lines read the
        /// Enabled values assigned on earlier lines.
        /// </summary>
        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            // The size spinner needs flat-file logging on and the size limit checked.
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked;
            radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;
        }

        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Uses the flat-file check box directly, since the size limit does not depend on
            // logging style.
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked;
        }

        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Uses this check box's own Enabled state, so a limit left checked under per-user
            // style keeps the spinner disabled.
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
        }

        /// <summary>
        /// The two failure-message boxes are editable only when failure notices are sent. Their
        /// text is saved on OK either way.
        /// </summary>
        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
            radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
        }

        /// <summary>
        /// All reminder settings follow the enable check box.
        /// </summary>
        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxRemindersAccountName.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersAccountPassword.Enabled = radCheckBoxRemindersEnable.Checked;
            radSpinEditorRemindersScanInterval.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersMessageTemplate.Enabled = radCheckBoxRemindersEnable.Checked;
        }

        /// <summary>
        /// Opens a blank address-space dialog and reads its public controls directly after OK. On
        /// cancel no row is added. The cost is stored as the spinner's value and becomes an int
        /// only on save.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
        {
            FrmAddressSpaceProperties frm = new FrmAddressSpaceProperties();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridViewRowInfo newRow = radGridViewAddressSpaceRoutes.Rows.NewRow();
                radGridViewAddressSpaceRoutes.Rows.Add(newRow);
                newRow.Cells["TemplateColumn"].Value = frm.radTextBoxAddress.Text;
                newRow.Cells["CostColumn"].Value = frm.radSpinEditorCost.Value;
            }
        }

        private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
        {
            // Deletes the current grid row at once, with no confirmation. Does nothing when there
            // is no current row. connector.routingList changes only when OK rebuilds it.
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                radGridViewAddressSpaceRoutes.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Edits the current route in a fresh dialog pre-filled from the row. Cells are written
        /// back only on OK.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                FrmAddressSpaceProperties frm = new FrmAddressSpaceProperties();
                GridViewRowInfo currentRow = radGridViewAddressSpaceRoutes.CurrentRow;
                // An empty address cell becomes null through the string cast. An empty cost cell
                // becomes 0, because Convert.ToInt32(null) returns 0.
                frm.radTextBoxAddress.Text = (string)currentRow.Cells["TemplateColumn"].Value;
                frm.radSpinEditorCost.Value = Convert.ToInt32(currentRow.Cells["CostColumn"].Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    currentRow.Cells["TemplateColumn"].Value = frm.radTextBoxAddress.Text;
                    currentRow.Cells["CostColumn"].Value = frm.radSpinEditorCost.Value;
                }
            }
        }

        /// <summary>
        /// Copies every control back into the connector, then persists through SaveProperties. The
        /// settings are copied even when their controls are disabled, so values the user disabled
        /// are kept rather than cleared.
        /// </summary>
        private void radButtonOK_Click(object sender, EventArgs e)
        {
            // Fetch the form elements and store in the passed-in connector object...

            // General tab...
            connector.retries = Convert.ToInt32(radSpinEditorGeneralRetries.Value);
            connector.maximumSplits = Convert.ToInt32(radSpinEditorMaximumSplits.Value);
            connector.messageFormat = radTextBoxGeneralMessageFormat.Text;
            connector.autoSignatureSeparator = radTextBoxGeneralAutoSignatureSeparator.Text;
            connector.heartbeatInterval = Convert.ToInt32(radSpinEditorGeneralHeartbeatInterval.Value);
            connector.autoExport = radCheckBoxGeneralAutoExport.Checked;
            connector.autoExportTime = radDateTimePickerGeneralAutoExportTime.Value;
            connector.serialNumber = radTextBoxGeneralSerialNumber.Text;

            // Modems tab...
            connector.modemsAreaCode = radTextBoxModemsAreaCode.Text;
            connector.modemsDialingPrefix = radTextBoxModemsDialingPrefix.Text;
            // The connector's modem list is cleared and refilled from the list items in display
            // order, so moves and deletions made in the dialog are applied here.
            connector.modemList.Clear();
            Modem modem;
            foreach (RadListDataItem item in radListControlModemsList.Items)
            {
                modem = (Modem)item.Value;
                connector.modemList.Add(modem);
            }

            // Logging tab...
            connector.loggingEnabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            connector.loggingDirectory = radTextBoxLoggingDirectory.Text;
            connector.loggingNewFile = radCheckBoxLoggingNewFile.Checked;
            connector.loggingLimitNumber = radCheckBoxLoggingLimitNumber.Checked;
            connector.loggingLimitSize = radCheckBoxLoggingLimitSize.Checked;
            connector.loggingSize = Convert.ToInt32(radSpinEditorLoggingSize.Value);
            connector.loggingNumber = Convert.ToInt32(radSpinEditorLoggingNumber.Value);
            // Stored as raw indexes. If no entry is selected, -1 is saved.
            connector.loggingFormat = radDropDownListLoggingFormat.SelectedIndex;
            connector.loggingInterval = radDropDownListLoggingInterval.SelectedIndex;
            // The saved style is normalised to 0 for per-user and 1 for combined.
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

            // Notifications tab...
            connector.sendNDROnFailures = radCheckBoxNotificationsNDROnFailure.Checked;
            connector.ndrFailureMessage = radTextBoxNotificationsFailureMessage.Text;
            connector.ndrInvalidAddressMessage = radTextBoxNotificationsInvalidAddressMessage.Text;

            // Databases tab...
            connector.primaryServer = radTextBoxDatabasesPrimaryServer.Text;

            // 2-Way tab...
            connector.twoWayPollingIntervalWCTP = Convert.ToInt32(radSpinEditor2WayWCTPPollingInterval.Value);
            connector.twoWayPollingIntervalSNPP = Convert.ToInt32(radSpinEditor2WaySNPPPollingInterval.Value);
            connector.twoWayRepliesLifetimeWCTP = Convert.ToInt32(radSpinEditor2WayWCTPLifetime.Value);
            connector.twoWayRepliesLifetimeSNPP = Convert.ToInt32(radSpinEditor2WaySNPPLifetime.Value);
            connector.twoWayRepliesMulti = radCheckBox2WayMultipleReplies.Checked;

            // Reminders tab...
            connector.remindersEnabled = radCheckBoxRemindersEnable.Checked;
            connector.remindersAccountName = radTextBoxRemindersAccountName.Text;
            connector.remindersAccountPassword = radTextBoxRemindersAccountPassword.Text;
            connector.remindersScanInterval = Convert.ToInt32(radSpinEditorRemindersScanInterval.Value);
            connector.remindersMessageTemplate = radTextBoxRemindersMessageTemplate.Text;

            // Address Space tab...
            connector.addressType = radTextBoxAddressSpaceType.Text;
            if (radRadioButtonAddressSpaceScopeOrganization.IsChecked)
            {
                connector.addressSpaceScope = 0;
            }
            else
            {
                connector.addressSpaceScope = 1;
            }
            // Routes are rebuilt as new Route objects from the grid rows in row order.
            connector.routingList.Clear();
            Route route;
            foreach (GridViewRowInfo row in radGridViewAddressSpaceRoutes.Rows)
            {
                route = new Route();
                // An empty address cell saves as null. Convert.ToInt32 on the decimal cost rounds
                // to the nearest integer, with ties going to the even neighbour, so 2.5 saves as
                // 2. An empty cost saves as 0.
                route.addressTemplate = (string)row.Cells["TemplateColumn"].Value;
                route.cost = Convert.ToInt32(row.Cells["CostColumn"].Value);
                connector.routingList.Add(route);
            }

            // Save the new settings...
            connector.SaveProperties();
        }

        /// <summary>
        /// Opens the help topic for the tab that is currently shown. The General tab, and any page
        /// not matched below, falls back to the General topic.
        /// </summary>
        private void radButtonHelp_Click(object sender, EventArgs e)
        {
            // Determine which help topic to show...
            string helpTopic;
            if (radPageViewProperties.SelectedPage == radPageViewPage2Way)
            {
                helpTopic = "2-Way_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageAddressSpace)
            {
                helpTopic = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageDatabases)
            {
                helpTopic = "Databases_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageLogging)
            {
                helpTopic = "Logging_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageModems)
            {
                helpTopic = "ModemsTab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageNotifications)
            {
                helpTopic = "Notification_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else if (radPageViewProperties.SelectedPage == radPageViewPageReminders)
            {
                helpTopic = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm";
            }
            else
            {
                helpTopic = "General_Tab_(PageMaster_ex_Server_Properties).htm";
            }

            // Open the help topic in the compiled HTML file...
            Help.ShowHelp(this, Application.StartupPath + @"\PMServerAdmin.chm", HelpNavigator.Topic, helpTopic);
        }

        /// <summary>
        /// Releases the designer component container along with the form, and only when disposing
        /// is true.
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
