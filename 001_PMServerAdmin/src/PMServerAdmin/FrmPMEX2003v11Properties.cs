/*
 * Edits the settings of one Connector in a tabbed dialog. The Load handler copies the connector's
 * fields into the controls on the General, Modems, Logging, Notifications, Databases, Reminders
 * and Address Space pages. The OK handler copies every control back onto the same connector and
 * then calls SaveProperties. Toggle handlers keep dependent controls enabled only while their
 * parent options are on, and SetLogFileTemplate shows the log file name pattern implied by the
 * logging style and rollover interval. Modems and address-space routes are edited in child dialogs
 * and held in a list control and a grid until OK rebuilds the connector's lists from them, in
 * display order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace PMServerAdmin
{
    public partial class FrmPMEX2003v11Properties : Form
    {
        /// <summary>
        /// The connector being edited. Load reads from it, the child modem dialogs receive it, and
        /// the OK handler writes every page back to it before saving.
        /// </summary>
        private Connector connector;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPageView radPageViewProperties;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageGeneral;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageModems;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageLogging;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageNotifications;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageReminders;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageDatabases;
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
        /// <summary>
        /// Supplies the licensing group header icons. Load picks index 0 when the license is
        /// compliant and index 1 when it is not.
        /// </summary>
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
        private Telerik.WinControls.UI.RadTextBox radTextBoxLoggingFileNameFormat;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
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
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonAddressSpaceScopeOrganization;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonAddressSpaceScopeRoutingGroup;
        private System.Windows.Forms.Button buttonAddressSpaceDelete;
        private System.Windows.Forms.Button buttonAddressSpaceAdd;
        private Telerik.WinControls.UI.RadTextBox radTextBoxAddressSpaceType;
        private System.Windows.Forms.Label label29;
        private Telerik.WinControls.UI.RadGridView radGridViewAddressSpaceRoutes;
        /// <summary>
        /// One folder dialog shared by all three Browse buttons. Each handler sets its own
        /// Description before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadButton radButtonHelp;

        /// <summary>
        /// Keeps a reference to the caller's connector rather than a copy, so the values written in
        /// the OK handler land on the caller's object.
        /// </summary>
        public FrmPMEX2003v11Properties(Connector connectorToEdit)
        {
            connector = connectorToEdit;

            InitializeComponent();
        }

        /// <summary>
        /// Fills every page from the connector when the form first loads. The grid columns are
        /// created here as well, so the column names used by the route handlers exist only after
        /// this runs.
        /// </summary>
        private void FrmPMEX2003v11Properties_Load(object sender, EventArgs e)
        {
            // General Tab

            radSpinEditorGeneralRetries.Value = (decimal)connector.retries;
            radSpinEditorMaximumSplits.Value = (decimal)connector.maximumSplits;
            radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
            radSpinEditorGeneralHeartbeatInterval.Value = (decimal)connector.heartbeatInterval;
            radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
            radTextBoxGeneralSerialNumber.Text = connector.serialNumber;

            // The license lookups below run under a wait cursor, which is restored once the
            // compliance icon has been chosen.
            Cursor.Current = Cursors.WaitCursor;
            connector.GetDeviceCount();
            // The description is built from the stored serial number. Later edits to the serial
            // box refresh this label through the TextChanged handler.
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
            // The compliance result only chooses the header icon. It is not recomputed when the
            // serial number changes.
            if (connector.IsLicenseCompliant())
                radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
            else
                radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
            Cursor.Current = Cursors.Default;

            // Modems Tab

            radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
            radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;

            // Each list item keeps the Modem object itself in Value and its ToString text for
            // display. The OK handler reads Value back, so the list order becomes the order of
            // connector.modemList.
            RadListDataItem item;
            foreach (Modem modem in connector.modemList)
            {
                item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                radListControlModemsList.Items.Add(item);
            }

            // Logging Tab

            radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            radSpinEditorLoggingSize.Value = (decimal)connector.loggingSize;
            radSpinEditorLoggingNumber.Value = (decimal)connector.loggingNumber;
            // The format and interval fields are stored as plain list positions, so they depend on
            // the order of the items in the two drop-down lists.
            radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
            // loggingStyle 0 means one file per user and any other value means combined. The OK
            // handler writes back 0 or 1 with the same meaning.
            if (connector.loggingStyle == 0)
                radRadioButtonLoggingByUser.IsChecked = true;
            else
                radRadioButtonLoggingCombined.IsChecked = true;

            radCheckBoxLoggingMessageProgressEnabled.Checked = connector.progressLoggingEnabled;
            radTextBoxLoggingMessageProgressDirectory.Text = connector.progressLoggingDirectory;
            radCheckBoxLoggingSMTPEnabled.Checked = connector.smtpLoggingEnabled;
            radTextBoxLoggingSMTPDirectory.Text = connector.smtpLoggingDirectory;

            // Called after the style, new-file and interval controls are set, so the file name box
            // matches the loaded settings.
            SetLogFileTemplate();

            // Notifications Tab

            radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
            radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
            radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;

            // Databases Tab

            radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;

            // Reminders Tab

            radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            radSpinEditorRemindersScanInterval.Value = (decimal)connector.remindersScanInterval;
            radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            // Address Space Tab

            radTextBoxAddressSpaceType.Text = connector.addressType;
            // addressSpaceScope 0 selects the organization scope and any other value selects the
            // routing group. OK writes back 0 or 1.
            if (connector.addressSpaceScope == 0)
                radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            else
                radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;

            // Grid layout is fixed in code: header and row heights are set, and the row header
            // column and the column header menu are turned off.
            radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;

            // The column names "TemplateColumn" and "CostColumn" are the keys every route handler
            // uses to read and write cells, so renaming one here means changing all of them.
            GridViewTextBoxColumn tc = new GridViewTextBoxColumn();
            tc.Name = "TemplateColumn";
            tc.HeaderText = "Address";
            tc.MaxLength = 500;
            tc.TextAlignment = ContentAlignment.TopLeft;
            tc.Width = 273;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(tc);

            GridViewDecimalColumn dc = new GridViewDecimalColumn();
            dc.Name = "CostColumn";
            dc.HeaderText = "Cost";
            dc.Width = 40;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(dc);

            // Each route becomes one row. The row is added to the grid first and its cells are
            // filled after, the same order the Add and edit handlers use.
            foreach (Route route in connector.routingList)
            {
                GridViewRowInfo row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);
                row.Cells["TemplateColumn"].Value = route.addressTemplate;
                row.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Draws a highlighted top and bottom border on the current cell. Grid cell elements are
        /// reused as rows scroll, so a cell that is not current must have its local border values
        /// cleared; otherwise the highlight would stay on whichever cell reuses that element.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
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
                // Resetting with ValueResetFlags.Local removes only the values set in the branch
                // above, letting the theme's own border settings apply again.
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, ValueResetFlags.Local);
            }
            // A non-null ViewTemplate.Parent marks a cell in a child template. Its table header is
            // given the same 25-pixel height that Load sets on the main table.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        /// <summary>
        /// The export time can be edited only while auto export is checked.
        /// </summary>
        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radDateTimePickerGeneralAutoExportTime.Enabled = radCheckBoxGeneralAutoExport.Checked;
        }

        /// <summary>
        /// Rebuilds the license description on every keystroke from the text as typed. The serial
        /// is stored on the connector only when OK is pressed.
        /// </summary>
        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
        {
            labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(radTextBoxGeneralSerialNumber.Text);
        }

        /// <summary>
        /// Builds a blank Modem and passes it by ref to the modem dialog. It is added to the end of
        /// the list only if the dialog returns OK; on cancel it is dropped.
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
        /// Opens the selected modem in the modem dialog. With nothing selected, SelectedIndex is
        /// negative and the handler returns.
        /// </summary>
        private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
        {
            Modem modem;
            FrmModemProperties frm;

            if (radListControlModemsList.SelectedIndex < 0)
                return;

            modem = (Modem)radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Value;
            frm = new FrmModemProperties(connector, ref modem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After OK only the displayed text is refreshed from modem.ToString(); the item
                // stays at the same position.
                radListControlModemsList.Items[radListControlModemsList.SelectedIndex].Text = modem.ToString();
            }
        }

        /// <summary>
        /// Moves the selected modem one place up by removing it and reinserting it one index
        /// earlier. For example, with A, B, C and C selected at index 2, C is removed and inserted
        /// at 1, giving A, C, B. The guard skips the first item and the no-selection case of -1.
        /// </summary>
        private void buttonModemsUp_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex > 0)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                int i = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(i - 1, item);
                // Reselects the moved item so repeated clicks keep moving the same modem.
                radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Moves the selected modem one place down. With A, B, C and A selected at index 0, removal
        /// leaves B, C, and inserting at 1 gives B, A, C. The guard excludes the last item and the
        /// case where nothing is selected.
        /// </summary>
        private void buttonModemsDown_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedIndex >= 0 && radListControlModemsList.SelectedIndex < radListControlModemsList.Items.Count - 1)
            {
                RadListDataItem item = radListControlModemsList.SelectedItem;
                int i = radListControlModemsList.SelectedIndex;
                radListControlModemsList.Items.Remove(item);
                radListControlModemsList.Items.Insert(i + 1, item);
                radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Removes the selected modem from the list only. connector.modemList changes when OK
        /// rebuilds it.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (radListControlModemsList.SelectedItem != null)
                radListControlModemsList.Items.Remove(radListControlModemsList.SelectedItem);
        }

        /// <summary>
        /// The folder dialog can only browse the machine running this program. The connector's
        /// computer name is therefore compared case-insensitively with the local machine name, and
        /// browsing is refused when they differ, leaving the path to be typed by hand.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // On cancel the directory box keeps its current text.
            folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote check as the log directory Browse button, but the chosen folder goes to the
        /// SMTP log directory box.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingSMTPDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote check again, with the chosen folder going to the message progress log
        /// directory box.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
        {
            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                radTextBoxLoggingMessageProgressDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shows the log file name pattern for the current logging settings; the text is for
        /// display and is not saved by OK. The two ifs are independent, so if neither style button
        /// is checked the box is left unchanged.
        /// </summary>
        private void SetLogFileTemplate()
        {
            // One log file per user

            if (radRadioButtonLoggingByUser.IsChecked)
                radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";

            // Combined log file

            if (radRadioButtonLoggingCombined.IsChecked)
            {
                // Combined logging with a new file per period picks a pattern from the interval
                // position; without rollover it uses one fixed file name.
                if (radCheckBoxLoggingNewFile.Checked)
                {
                    switch (radDropDownListLoggingInterval.SelectedIndex)
                    {
                        case 0: // Daily
                            radTextBoxLoggingFileNameFormat.Text = "PMEXDyyyymmdd.log";
                            break;
                        case 1: // Weekly
                            radTextBoxLoggingFileNameFormat.Text = "PMEXWyyyyww.log";
                            break;
                        case 2: // Monthly
                            radTextBoxLoggingFileNameFormat.Text = "PMEXMyyyymm.log";
                            break;
                        // Any other position, including -1 when no interval is selected, clears
                        // the box.
                        default:
                            radTextBoxLoggingFileNameFormat.Text = "";
                            break;
                    }
                }
                else
                    radTextBoxLoggingFileNameFormat.Text = "PMEX.log";
            }
        }

        /// <summary>
        /// Keeps the file name pattern in step with the chosen interval.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetLogFileTemplate();
        }

        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The interval list depends on both the Enabled and Checked state of the new-file box.
            // A new-file box that is checked but disabled, because logging is off or per-user,
            // still leaves the interval disabled.
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;

            SetLogFileTemplate();
        }

        /// <summary>
        /// The two style buttons are kept mutually exclusive in code: checking one clears the
        /// other, and each then refreshes the file name pattern.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingByUser.IsChecked)
                radRadioButtonLoggingCombined.IsChecked = false;

            SetLogFileTemplate();
        }

        /// <summary>
        /// Besides clearing the per-user button, this recomputes the options that exist only for
        /// combined logging.
        /// </summary>
        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (radRadioButtonLoggingCombined.IsChecked)
                radRadioButtonLoggingByUser.IsChecked = false;

            // Order matters here. The number spinner and interval list read the Enabled values
            // assigned on the lines just above, so moving them earlier would use stale states.
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;

            SetLogFileTemplate();
        }

        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingSMTPDirectory.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
            radButtonLoggingSMTPDirectoryBrowse.Enabled = radCheckBoxLoggingSMTPEnabled.Checked;
        }

        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingMessageProgressDirectory.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
            radButtonLoggingMessageProgressDirectoryBrowse.Enabled = radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        /// <summary>
        /// Cascades the flat-file switch down through every logging option. Options that need
        /// combined logging also require that style, and each spinner or list needs its own parent
        /// checkbox.
        /// </summary>
        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxLoggingDirectory.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radButtonLoggingDirectoryBrowse.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radDropDownListLoggingFormat.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radCheckBoxLoggingLimitSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked;

            radRadioButtonLoggingByUser.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            radRadioButtonLoggingCombined.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            // As in the combined handler, these four assignments must stay in this order because
            // each later line reads an Enabled value set before it.
            radCheckBoxLoggingNewFile.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radCheckBoxLoggingLimitNumber.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radRadioButtonLoggingCombined.IsChecked;
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
            radDropDownListLoggingInterval.Enabled = radCheckBoxLoggingNewFile.Enabled && radCheckBoxLoggingNewFile.Checked;
        }

        /// <summary>
        /// The size limit is editable only when flat-file logging is on and the size limit is
        /// checked.
        /// </summary>
        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radSpinEditorLoggingSize.Enabled = radCheckBoxLoggingFlatFileEnabled.Checked && radCheckBoxLoggingLimitSize.Checked;
        }

        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Uses the limit box's Enabled rather than the flat-file checkbox, so this spinner
            // also stays disabled when per-user logging is selected.
            radSpinEditorLoggingNumber.Enabled = radCheckBoxLoggingLimitNumber.Enabled && radCheckBoxLoggingLimitNumber.Checked;
        }

        /// <summary>
        /// Both NDR message texts can be edited only while sending NDRs on failure is checked.
        /// </summary>
        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxNotificationsFailureMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
            radTextBoxNotificationsInvalidAddressMessage.Enabled = radCheckBoxNotificationsNDROnFailure.Checked;
        }

        /// <summary>
        /// All reminder settings, including the account password, follow the reminders enable
        /// checkbox.
        /// </summary>
        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTextBoxRemindersAccountName.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersAccountPassword.Enabled = radCheckBoxRemindersEnable.Checked;
            radSpinEditorRemindersScanInterval.Enabled = radCheckBoxRemindersEnable.Checked;
            radTextBoxRemindersMessageTemplate.Enabled = radCheckBoxRemindersEnable.Checked;
        }

        /// <summary>
        /// Opens an empty route dialog. On OK a row is appended and its cells are filled straight
        /// from the dialog's address box and cost spinner.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
        {
            FrmAddressSpaceProperties frm = new FrmAddressSpaceProperties();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridViewRowInfo row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);

                row.Cells["TemplateColumn"].Value = frm.radTextBoxAddress.Text;
                row.Cells["CostColumn"].Value = frm.radSpinEditorCost.Value;
            }
        }

        /// <summary>
        /// Deletes the grid's current row. Like the modem list, the connector's routing list is
        /// rebuilt only when OK is pressed.
        /// </summary>
        private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
                radGridViewAddressSpaceRoutes.CurrentRow.Delete();
        }

        /// <summary>
        /// Edits the current row in the route dialog, pre-filled from its cells. The cells are
        /// written back only on OK, so cancelling leaves the row as it was.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
        {
            if (radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                FrmAddressSpaceProperties frm = new FrmAddressSpaceProperties();

                GridViewRowInfo row = radGridViewAddressSpaceRoutes.CurrentRow;

                frm.radTextBoxAddress.Text = (String)row.Cells["TemplateColumn"].Value;
                // Convert.ToInt32 turns an empty cost cell (null) into 0, so a row without a cost
                // opens with 0 in the spinner.
                frm.radSpinEditorCost.Value = System.Convert.ToInt32(row.Cells["CostColumn"].Value);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    row.Cells["TemplateColumn"].Value = frm.radTextBoxAddress.Text;
                    row.Cells["CostColumn"].Value = frm.radSpinEditorCost.Value;
                }
            }
        }

        /// <summary>
        /// Copies every page back onto the connector, then persists the result with SaveProperties.
        /// The save runs last so that all fields are set before it.
        /// </summary>
        private void radButtonOK_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves going
            // to the even value, so a fractional spinner value such as 2.5 would be stored as 2.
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

            // The modem list is cleared and refilled from the list control, so deletions and the
            // order set with Up and Down both take effect here.
            connector.modemList.Clear();
            Modem modem;
            foreach (RadListDataItem item in radListControlModemsList.Items)
            {
                modem = (Modem)item.Value;
                connector.modemList.Add(modem);
            }

            connector.loggingEnabled = radCheckBoxLoggingFlatFileEnabled.Checked;
            connector.loggingDirectory = radTextBoxLoggingDirectory.Text;
            connector.loggingNewFile = radCheckBoxLoggingNewFile.Checked;
            connector.loggingLimitNumber = radCheckBoxLoggingLimitNumber.Checked;
            connector.loggingLimitSize = radCheckBoxLoggingLimitSize.Checked;
            connector.loggingSize = System.Convert.ToInt32(radSpinEditorLoggingSize.Value);
            connector.loggingNumber = System.Convert.ToInt32(radSpinEditorLoggingNumber.Value);
            // SelectedIndex can be -1 when nothing is selected, and that value is stored as is.
            connector.loggingFormat = radDropDownListLoggingFormat.SelectedIndex;
            connector.loggingInterval = radDropDownListLoggingInterval.SelectedIndex;
            if (radRadioButtonLoggingByUser.IsChecked)
                connector.loggingStyle = 0;
            else
                connector.loggingStyle = 1;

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
            connector.remindersScanInterval = System.Convert.ToInt32(radSpinEditorRemindersScanInterval.Value);
            connector.remindersMessageTemplate = radTextBoxRemindersMessageTemplate.Text;

            connector.addressType = radTextBoxAddressSpaceType.Text;
            if (radRadioButtonAddressSpaceScopeOrganization.IsChecked)
                connector.addressSpaceScope = 0;
            else
                connector.addressSpaceScope = 1;
            // Routes are rebuilt as new Route objects, one per grid row in display order. An empty
            // address cell casts to a null template, and an empty cost converts to 0.
            connector.routingList.Clear();
            Route route;
            foreach (GridViewRowInfo row in radGridViewAddressSpaceRoutes.Rows)
            {
                route = new Route();
                route.addressTemplate = (String)row.Cells["TemplateColumn"].Value;
                route.cost = System.Convert.ToInt32(row.Cells["CostColumn"].Value);
                connector.routingList.Add(route);
            }

            connector.SaveProperties();
        }

        /// <summary>
        /// Opens the compiled help file next to the executable, at the topic for the page currently
        /// shown. Any page not matched below, including General, falls through to the General
        /// topic.
        /// </summary>
        private void radButtonHelp_Click(object sender, EventArgs e)
        {
            string node = "";

            if (radPageViewProperties.SelectedPage == radPageViewPageAddressSpace)
                node = "Address_Space_Tab_(PageMaster_ex_Server_Properties).htm";
            else if (radPageViewProperties.SelectedPage == radPageViewPageDatabases)
                node = "Databases_Tab_(PageMaster_ex_Server_Properties).htm";
            else if (radPageViewProperties.SelectedPage == radPageViewPageLogging)
                node = "Logging_Tab_(PageMaster_ex_Server_Properties).htm";
            else if (radPageViewProperties.SelectedPage == radPageViewPageModems)
                node = "ModemsTab_(PageMaster_ex_Server_Properties).htm";
            else if (radPageViewProperties.SelectedPage == radPageViewPageNotifications)
                node = "Notification_Tab_(PageMaster_ex_Server_Properties).htm";
            else if (radPageViewProperties.SelectedPage == radPageViewPageReminders)
                node = "Reminders_Tab_(PageMaster_ex_Server_Properties).htm";
            else
                node = "General_Tab_(PageMaster_ex_Server_Properties).htm";

            Help.ShowHelp(this, Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, node);
        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, along with the form.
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
