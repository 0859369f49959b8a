/*
 * Edits one Connector's settings in a tabbed dialog. The constructor keeps the connector. The load
 * handler copies its fields into the controls of the General, Modems, Logging, Notifications,
 * Databases, Reminders and Address Space pages, and the OK handler copies them back and then calls
 * SaveProperties. This form assigns connector fields only in the OK handler, so until then edits
 * live in the controls alone. Toggle handlers enable or disable dependent controls and rebuild the
 * log file name preview, list and grid handlers edit modems and routes through child dialogs, and
 * the help button opens the help topic for the selected page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace PMServerAdmin
{
    public partial class FrmPMEX2007v1Properties : Form
    {
        /// <summary>
        /// The connector being edited. It is read when the form loads, written back when OK is
        /// clicked, and also asked for license text, compliance and its computer name while the
        /// form is open.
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
        /// One folder dialog serves all three browse buttons; each handler sets its own Description
        /// before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadButton radButtonHelp;

        /// <summary>
        /// The connector is stored before InitializeComponent runs, so every handler that later
        /// reads this.connector sees the object passed in here.
        /// </summary>
        public FrmPMEX2007v1Properties(Connector connectorToEdit)
        {
            this.connector = connectorToEdit;
            InitializeComponent();
        }

        /// <summary>
        /// Copies every connector setting into the controls, page by page, then builds the route
        /// grid's columns and rows. It must run before OK is clicked, because the OK handler reads
        /// the controls back without checking whether they were ever filled.
        /// </summary>
        private void FrmPMEX2007v1Properties_Load(object sender, EventArgs e)
        {
            // General tab page
            this.radSpinEditorGeneralRetries.Value = connector.retries;
            // The spin editor takes a decimal, so the integer setting is converted here and
            // converted back with Convert.ToInt32 on OK.
            this.radSpinEditorMaximumSplits.Value = Convert.ToDecimal(connector.maximumSplits);
            this.radTextBoxGeneralMessageFormat.Text = connector.messageFormat;
            this.radTextBoxGeneralAutoSignatureSeparator.Text = connector.autoSignatureSeparator;
            this.radSpinEditorGeneralHeartbeatInterval.Value = Convert.ToDecimal(connector.heartbeatInterval);
            this.radCheckBoxGeneralAutoExport.Checked = connector.autoExport;
            this.radDateTimePickerGeneralAutoExportTime.Value = connector.autoExportTime;
            this.radTextBoxGeneralSerialNumber.Text = connector.serialNumber;

            // The wait cursor covers the license calls that follow and is put back to the default
            // once the licensing header image has been chosen.
            Cursor.Current = Cursors.WaitCursor;
            // GetDeviceCount is called for its effect before the compliance check below, and its
            // return value is not used here.
            connector.GetDeviceCount();
            this.labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(connector.serialNumber);
            // Header image 0 is shown when the connector reports license compliance and image 1
            // otherwise. The choice is made only here, so editing the serial number later changes
            // the description label but not this image.
            if (connector.IsLicenseCompliant() == true)
            {
                this.radGroupBoxGeneralLicensing.HeaderImageIndex = 0;
            }
            else
            {
                this.radGroupBoxGeneralLicensing.HeaderImageIndex = 1;
            }
            Cursor.Current = Cursors.Default;

            // Modems tab page
            RadListDataItem item;
            this.radTextBoxModemsAreaCode.Text = connector.modemsAreaCode;
            this.radTextBoxModemsDialingPrefix.Text = connector.modemsDialingPrefix;
            // Each list item keeps the Modem itself as its Value and its ToString text as the
            // caption. The OK handler rebuilds connector.modemList from these Values in list
            // order, so the Up and Down buttons change the saved order.
            foreach (Modem modem in connector.modemList)
            {
                item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                this.radListControlModemsList.Items.Add(item);
            }

            // Logging tab page
            this.radCheckBoxLoggingFlatFileEnabled.Checked = connector.loggingEnabled;
            this.radTextBoxLoggingDirectory.Text = connector.loggingDirectory;
            this.radCheckBoxLoggingNewFile.Checked = connector.loggingNewFile;
            this.radCheckBoxLoggingLimitNumber.Checked = connector.loggingLimitNumber;
            this.radCheckBoxLoggingLimitSize.Checked = connector.loggingLimitSize;
            this.radSpinEditorLoggingSize.Value = connector.loggingSize;
            this.radSpinEditorLoggingNumber.Value = connector.loggingNumber;
            // The saved format and interval are stored as plain indexes into the drop-down lists,
            // and the same SelectedIndex values are written back on OK.
            this.radDropDownListLoggingFormat.SelectedIndex = connector.loggingFormat;
            this.radDropDownListLoggingInterval.SelectedIndex = connector.loggingInterval;
            // A loggingStyle of 0 selects per-user logging and any other value selects combined
            // logging. On OK the style is written back as 0 or 1, so a stored value such as 2 is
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
            // Called after the style radios, the new-file checkbox and the interval list are set,
            // because the name template is derived from all three.
            SetLogFileTemplate();

            // Notifications tab page
            this.radCheckBoxNotificationsNDROnFailure.Checked = connector.sendNDROnFailures;
            this.radTextBoxNotificationsFailureMessage.Text = connector.ndrFailureMessage;
            this.radTextBoxNotificationsInvalidAddressMessage.Text = connector.ndrInvalidAddressMessage;

            // Databases tab page
            this.radTextBoxDatabasesPrimaryServer.Text = connector.primaryServer;

            // Reminders tab page
            this.radCheckBoxRemindersEnable.Checked = connector.remindersEnabled;
            this.radTextBoxRemindersAccountName.Text = connector.remindersAccountName;
            this.radTextBoxRemindersAccountPassword.Text = connector.remindersAccountPassword;
            this.radSpinEditorRemindersScanInterval.Value = Convert.ToDecimal(connector.remindersScanInterval);
            this.radTextBoxRemindersMessageTemplate.Text = connector.remindersMessageTemplate;

            // Address Space tab page
            this.radTextBoxAddressSpaceType.Text = connector.addressType;
            // As with loggingStyle, 0 picks organization scope and any other value picks routing
            // group scope. OK writes back only 0 or 1.
            if (connector.addressSpaceScope == 0)
            {
                this.radRadioButtonAddressSpaceScopeOrganization.IsChecked = true;
            }
            else
            {
                this.radRadioButtonAddressSpaceScopeRoutingGroup.IsChecked = true;
            }
            // The route grid's look and its two columns are set up in code here, not by the
            // designer. The column names "TemplateColumn" and "CostColumn" are the keys every
            // other handler uses to reach cells, so renaming one means changing all of them.
            this.radGridViewAddressSpaceRoutes.TableElement.TableHeaderHeight = 25;
            this.radGridViewAddressSpaceRoutes.TableElement.RowHeight = 20;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.AllowColumnHeaderContextMenu = false;
            GridViewTextBoxColumn column;
            column = new GridViewTextBoxColumn();
            column.Name = "TemplateColumn";
            column.HeaderText = "Address";
            column.MaxLength = 500;
            column.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // Fixed widths: 273 for the address and 40 for the cost.
            column.Width = 273;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(column);
            // Cost uses a decimal column, so cells hold decimal values; every reader passes them
            // through Convert.ToInt32.
            GridViewDecimalColumn decimalColumn;
            decimalColumn = new GridViewDecimalColumn();
            decimalColumn.Name = "CostColumn";
            decimalColumn.HeaderText = "Cost";
            decimalColumn.Width = 40;
            this.radGridViewAddressSpaceRoutes.MasterTemplate.Columns.Add(decimalColumn);
            GridViewRowInfo row;
            // Each route becomes one row. The row is added to the grid first and its cells are
            // then filled through the same row object, the same order used by the Add button
            // handler.
            foreach (Route route in connector.routingList)
            {
                row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);
                row.Cells["TemplateColumn"].Value = route.addressTemplate;
                row.Cells["CostColumn"].Value = route.cost;
            }
        }

        /// <summary>
        /// Draws four borders on the current cell, with explicit top and bottom border and shadow
        /// colors. Any other cell has those local values reset. The grid reuses cell elements for
        /// different cells as it scrolls, so without the reset a recycled element would keep the
        /// highlight after the current cell moves.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.IsCurrent == true)
            {
                e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(106)))));
                e.CellElement.BorderTopShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(162)))));
                e.CellElement.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(106)))));
                e.CellElement.BorderBottomShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(162)))));
            }
            else
            {
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
            // A cell whose template has a parent belongs to a nested view, and its table header
            // height is forced to 25 to match the height set on the main table at load.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        #region General Tab Page

        /// <summary>
        /// The export time can only be edited while auto export is ticked. Its value is still saved
        /// on OK even when the picker is disabled.
        /// </summary>
        private void radCheckBoxGeneralAutoExport_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radDateTimePickerGeneralAutoExportTime.Enabled = this.radCheckBoxGeneralAutoExport.Checked;
        }

        /// <summary>
        /// Recomputes the license description on every keystroke from the text as typed. The
        /// connector's own serial number is not changed until OK.
        /// </summary>
        private void radTextBoxGeneralSerialNumber_TextChanged(object sender, EventArgs e)
        {
            this.labelGeneralLicenseDetails.Text = connector.GetLicenseDescription(this.radTextBoxGeneralSerialNumber.Text);
        }

        #endregion

        #region Modems Tab Page

        /// <summary>
        /// Creates an empty Modem and hands it to the modem dialog by reference. Only when the
        /// dialog returns OK is a list item added, holding whatever Modem the variable refers to
        /// afterwards, so a cancelled dialog adds nothing.
        /// </summary>
        private void buttonModemsAdd_Click(object sender, EventArgs e)
        {
            FrmModemProperties frmModemProperties;
            RadListDataItem item;
            Modem modem = new Modem();
            frmModemProperties = new FrmModemProperties(connector, ref modem);
            if (frmModemProperties.ShowDialog() == DialogResult.OK)
            {
                item = new RadListDataItem();
                item.Value = modem;
                item.Text = modem.ToString();
                this.radListControlModemsList.Items.Add(item);
            }
        }

        /// <summary>
        /// Opens the modem dialog for the selected item. A double-click with nothing selected
        /// (SelectedIndex -1) does nothing.
        /// </summary>
        private void radListControlModemsList_DoubleClick(object sender, EventArgs e)
        {
            FrmModemProperties frmModemProperties;
            if (this.radListControlModemsList.SelectedIndex < 0)
            {
                return;
            }
            Modem modem = (Modem)this.radListControlModemsList.Items[this.radListControlModemsList.SelectedIndex].Value;
            frmModemProperties = new FrmModemProperties(connector, ref modem);
            if (frmModemProperties.ShowDialog() == DialogResult.OK)
            {
                // Only the caption is refreshed from modem.ToString(); the item's Value is not
                // reassigned here.
                this.radListControlModemsList.Items[this.radListControlModemsList.SelectedIndex].Text = modem.ToString();
            }
        }

        /// <summary>
        /// Moves the selected modem one place toward the top. An index of 0 (already first) or -1
        /// (no selection) fails the check and nothing moves. For example, the item at index 2 is
        /// removed and reinserted at 1, then reselected so repeated clicks keep moving the same
        /// modem.
        /// </summary>
        private void buttonModemsUp_Click(object sender, EventArgs e)
        {
            int index;
            RadListDataItem item;
            if (this.radListControlModemsList.SelectedIndex > 0)
            {
                item = this.radListControlModemsList.SelectedItem;
                index = this.radListControlModemsList.SelectedIndex;
                this.radListControlModemsList.Items.Remove(item);
                this.radListControlModemsList.Items.Insert(index - 1, item);
                this.radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Moves the selected modem one place toward the bottom. The check needs a selection that
        /// is not the last item: with 4 items, index 3 is refused. For index 1, removal leaves 3
        /// items, and inserting at 2 puts it just after the modem that was at index 2.
        /// </summary>
        private void buttonModemsDown_Click(object sender, EventArgs e)
        {
            int index;
            RadListDataItem item;
            if (this.radListControlModemsList.SelectedIndex >= 0 && this.radListControlModemsList.SelectedIndex < this.radListControlModemsList.Items.Count - 1)
            {
                item = this.radListControlModemsList.SelectedItem;
                index = this.radListControlModemsList.SelectedIndex;
                this.radListControlModemsList.Items.Remove(item);
                this.radListControlModemsList.Items.Insert(index + 1, item);
                this.radListControlModemsList.SelectedItem = item;
            }
        }

        /// <summary>
        /// Removes the selected modem from the list only. The connector's modem list is cleared and
        /// rebuilt from the list on OK, so the deletion takes effect then.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (this.radListControlModemsList.SelectedItem != null)
            {
                this.radListControlModemsList.Items.Remove(this.radListControlModemsList.SelectedItem);
            }
        }

        #endregion

        #region Logging Tab Page

        /// <summary>
        /// The folder browser can only show the local file system. If the connector's computer name
        /// differs from this machine's name, compared case-insensitively, the user is told to type
        /// the path instead and the dialog is not shown.
        /// </summary>
        private void radTextBoxLoggingDirectoryBrowse_Click(object sender, EventArgs e)
        {
            // Unfortunately, the folder browser is not available for browsing remote computers.

            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.folderBrowserDialog1.Description = "Please select the folder in which to save log files.";
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.radTextBoxLoggingDirectory.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote-computer check as the flat-file browse button, but the chosen folder goes to
        /// the SMTP log directory box.
        /// </summary>
        private void radButtonLoggingSMTPDirectoryBrowse_Click(object sender, EventArgs e)
        {
            // Unfortunately, the folder browser is not available for browsing remote computers.

            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.folderBrowserDialog1.Description = "Please select the folder in which to save the SMTP log file.";
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.radTextBoxLoggingSMTPDirectory.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same remote-computer check again, but the chosen folder goes to the message progress log
        /// directory box.
        /// </summary>
        private void radButtonLoggingMessageProgressDirectoryBrowse_Click(object sender, EventArgs e)
        {
            // Unfortunately, the folder browser is not available for browsing remote computers.

            if (String.Compare(connector.computerName, System.Environment.MachineName, true) != 0)
            {
                MessageBox.Show("Unable to browse folders on " + connector.computerName + " when administering the connector from a remote location.  You may either manually enter a valid directory on " + connector.computerName + ", or run administration directly on " + connector.computerName + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.folderBrowserDialog1.Description = "Please select the folder in which to save message progress log files.";
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.radTextBoxLoggingMessageProgressDirectory.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Fills the read-only preview of the log file name from the current controls. Per-user
        /// style always gives one fixed template. Combined style gives a fixed single-file template
        /// when new files are off, and otherwise one template for each interval index 0, 1 or 2.
        /// Any other index, including -1 when nothing is selected, clears the preview. If neither
        /// radio is checked, the text is left as it was.
        /// </summary>
        private void SetLogFileTemplate()
        {
            if (this.radRadioButtonLoggingByUser.IsChecked == true)
            {
                this.radTextBoxLoggingFileNameFormat.Text = "PMEXRecipientDisplayName.log";
            }
            if (this.radRadioButtonLoggingCombined.IsChecked == true)
            {
                if (this.radCheckBoxLoggingNewFile.Checked == true)
                {
                    switch (this.radDropDownListLoggingInterval.SelectedIndex)
                    {
                        case 0:
                            this.radTextBoxLoggingFileNameFormat.Text = "PMEXDyyyymmdd.log";
                            break;
                        case 1:
                            this.radTextBoxLoggingFileNameFormat.Text = "PMEXWyyyyww.log";
                            break;
                        case 2:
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
        /// Changing the interval changes the dated template, so the preview is rebuilt.
        /// </summary>
        private void radDropDownListLoggingInterval_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetLogFileTemplate();
        }

        /// <summary>
        /// The interval list only matters when a new file is started per interval, so it needs the
        /// new-file checkbox to be both enabled and checked. Reading Enabled keeps the list off
        /// when flat-file logging or combined style is off.
        /// </summary>
        private void radCheckBoxLoggingNewFile_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled == true && this.radCheckBoxLoggingNewFile.Checked == true);
            SetLogFileTemplate();
        }

        /// <summary>
        /// Keeps the two style buttons exclusive by clearing Combined when By User is checked. The
        /// enabled states tied to combined style are recomputed in the Combined button's own
        /// handler, not here.
        /// </summary>
        private void radRadioButtonLoggingByUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.radRadioButtonLoggingByUser.IsChecked == true)
            {
                this.radRadioButtonLoggingCombined.IsChecked = false;
            }
            SetLogFileTemplate();
        }

        /// <summary>
        /// Combined style enables the new-file and limit-number options, but only while flat-file
        /// logging is on. The order matters: the number spinner and the interval list are derived
        /// from the Enabled values set on the two lines before them. If they were computed first
        /// they would read stale states.
        /// </summary>
        private void radRadioButtonLoggingCombined_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (this.radRadioButtonLoggingCombined.IsChecked == true)
            {
                this.radRadioButtonLoggingByUser.IsChecked = false;
            }
            this.radCheckBoxLoggingNewFile.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radRadioButtonLoggingCombined.IsChecked == true);
            this.radCheckBoxLoggingLimitNumber.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radRadioButtonLoggingCombined.IsChecked == true);
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled == true && this.radCheckBoxLoggingLimitNumber.Checked == true);
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled == true && this.radCheckBoxLoggingNewFile.Checked == true);
            SetLogFileTemplate();
        }

        /// <summary>
        /// The SMTP directory box and its browse button follow the SMTP logging checkbox.
        /// </summary>
        private void radCheckBoxLoggingSMTPEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTextBoxLoggingSMTPDirectory.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
            this.radButtonLoggingSMTPDirectoryBrowse.Enabled = this.radCheckBoxLoggingSMTPEnabled.Checked;
        }

        /// <summary>
        /// The progress log directory box and its browse button follow the progress logging
        /// checkbox.
        /// </summary>
        private void radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTextBoxLoggingMessageProgressDirectory.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Enabled = this.radCheckBoxLoggingMessageProgressEnabled.Checked;
        }

        /// <summary>
        /// Turns the whole flat-file group on or off. Options that depend on a second setting
        /// combine both conditions, for example the size spinner needs flat-file logging and the
        /// size limit. The last four lines form a chain: new-file and limit-number first, then the
        /// spinner and interval list read the Enabled values just set, so their order must be kept.
        /// </summary>
        private void radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTextBoxLoggingDirectory.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radButtonLoggingDirectoryBrowse.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radDropDownListLoggingFormat.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radCheckBoxLoggingLimitSize.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radSpinEditorLoggingSize.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radCheckBoxLoggingLimitSize.Checked == true);
            this.radRadioButtonLoggingByUser.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radRadioButtonLoggingCombined.Enabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            this.radCheckBoxLoggingNewFile.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radRadioButtonLoggingCombined.IsChecked == true);
            this.radCheckBoxLoggingLimitNumber.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radRadioButtonLoggingCombined.IsChecked == true);
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled == true && this.radCheckBoxLoggingLimitNumber.Checked == true);
            this.radDropDownListLoggingInterval.Enabled = (this.radCheckBoxLoggingNewFile.Enabled == true && this.radCheckBoxLoggingNewFile.Checked == true);
        }

        /// <summary>
        /// The size spinner needs both flat-file logging and the size limit. Unticking the limit
        /// disables it even while flat-file logging is on.
        /// </summary>
        private void radCheckBoxLoggingLimitSize_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radSpinEditorLoggingSize.Enabled = (this.radCheckBoxLoggingFlatFileEnabled.Checked == true && this.radCheckBoxLoggingLimitSize.Checked == true);
        }

        /// <summary>
        /// Uses the checkbox's Enabled state rather than the flat-file checkbox, because that state
        /// already includes both flat-file logging and combined style.
        /// </summary>
        private void radCheckBoxLoggingLimitNumber_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radSpinEditorLoggingNumber.Enabled = (this.radCheckBoxLoggingLimitNumber.Enabled == true && this.radCheckBoxLoggingLimitNumber.Checked == true);
        }

        #endregion

        #region Notifications Tab Page

        /// <summary>
        /// Both failure message boxes are editable only while failure notices are switched on.
        /// Their text is saved either way.
        /// </summary>
        private void radCheckBoxNotificationsNDROnFailure_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTextBoxNotificationsFailureMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
            this.radTextBoxNotificationsInvalidAddressMessage.Enabled = this.radCheckBoxNotificationsNDROnFailure.Checked;
        }

        #endregion
        
        #region Reminders Tab Page

        /// <summary>
        /// The account name, password, scan interval and message template all follow the reminders
        /// checkbox.
        /// </summary>
        private void radCheckBoxRemindersEnable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.radTextBoxRemindersAccountName.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radTextBoxRemindersAccountPassword.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radSpinEditorRemindersScanInterval.Enabled = this.radCheckBoxRemindersEnable.Checked;
            this.radTextBoxRemindersMessageTemplate.Enabled = this.radCheckBoxRemindersEnable.Checked;
        }

        #endregion

        #region Address Space Tab Page

        /// <summary>
        /// Opens an empty address space dialog. On OK it appends a row with the typed address and
        /// the chosen cost. A cancelled dialog adds no row. The grid only changes the connector
        /// when OK is clicked on this form.
        /// </summary>
        private void radButtonAddressSpaceAdd_Click(object sender, EventArgs e)
        {
            FrmAddressSpaceProperties frmAddressSpaceProperties = new FrmAddressSpaceProperties();
            GridViewRowInfo row;
            if (frmAddressSpaceProperties.ShowDialog() == DialogResult.OK)
            {
                row = this.radGridViewAddressSpaceRoutes.Rows.NewRow();
                this.radGridViewAddressSpaceRoutes.Rows.Add(row);
                row.Cells["TemplateColumn"].Value = frmAddressSpaceProperties.radTextBoxAddress.Text;
                row.Cells["CostColumn"].Value = frmAddressSpaceProperties.radSpinEditorCost.Value;
            }
        }

        /// <summary>
        /// Deletes the grid's current row, if there is one. The route list is rebuilt from the
        /// remaining rows on OK.
        /// </summary>
        private void radButtonAddressSpaceDelete_Click(object sender, EventArgs e)
        {
            if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                this.radGridViewAddressSpaceRoutes.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Edits the current route in the address space dialog, preloaded with the row's values.
        /// Cells are written back only when the dialog returns OK.
        /// </summary>
        private void radGridViewAddressSpaceRoutes_DoubleClick(object sender, EventArgs e)
        {
            FrmAddressSpaceProperties frmAddressSpaceProperties;
            GridViewRowInfo row;
            if (this.radGridViewAddressSpaceRoutes.CurrentRow != null)
            {
                frmAddressSpaceProperties = new FrmAddressSpaceProperties();
                row = this.radGridViewAddressSpaceRoutes.CurrentRow;
                // An empty address cell casts to null. An empty cost cell gives 0, since
                // Convert.ToInt32(null) returns 0.
                frmAddressSpaceProperties.radTextBoxAddress.Text = (string)(row.Cells["TemplateColumn"].Value);
                frmAddressSpaceProperties.radSpinEditorCost.Value = Convert.ToInt32(row.Cells["CostColumn"].Value);
                if (frmAddressSpaceProperties.ShowDialog() == DialogResult.OK)
                {
                    row.Cells["TemplateColumn"].Value = frmAddressSpaceProperties.radTextBoxAddress.Text;
                    row.Cells["CostColumn"].Value = frmAddressSpaceProperties.radSpinEditorCost.Value;
                }

            }
        }

        #endregion

        /// <summary>
        /// Writes every control back into the connector, page by page, and calls SaveProperties
        /// only after all fields are assigned, so the save sees the complete set of edits. Values
        /// held by disabled controls are saved too.
        /// </summary>
        private void radButtonOK_Click(object sender, EventArgs e)
        {
            // General tab page
            connector.retries = Convert.ToInt32(this.radSpinEditorGeneralRetries.Value);
            connector.maximumSplits = Convert.ToInt32(this.radSpinEditorMaximumSplits.Value);
            connector.messageFormat = this.radTextBoxGeneralMessageFormat.Text;
            connector.autoSignatureSeparator = this.radTextBoxGeneralAutoSignatureSeparator.Text;
            connector.heartbeatInterval = Convert.ToInt32(this.radSpinEditorGeneralHeartbeatInterval.Value);
            connector.autoExport = this.radCheckBoxGeneralAutoExport.Checked;
            connector.autoExportTime = this.radDateTimePickerGeneralAutoExportTime.Value;
            connector.serialNumber = this.radTextBoxGeneralSerialNumber.Text;

            // Modems tab page
            Modem modem;
            connector.modemsAreaCode = this.radTextBoxModemsAreaCode.Text;
            connector.modemsDialingPrefix = this.radTextBoxModemsDialingPrefix.Text;
            // The modem list is cleared and refilled from the list items in their displayed order.
            // Deletions, additions and Up/Down moves all reach the connector through this rebuild.
            connector.modemList.Clear();
            foreach (RadListDataItem item in radListControlModemsList.Items)
            {
                modem = (Modem)(item.Value);
                connector.modemList.Add(modem);
            }

            // Logging tab page
            connector.loggingEnabled = this.radCheckBoxLoggingFlatFileEnabled.Checked;
            connector.loggingDirectory = this.radTextBoxLoggingDirectory.Text;
            connector.loggingNewFile = this.radCheckBoxLoggingNewFile.Checked;
            connector.loggingLimitNumber = this.radCheckBoxLoggingLimitNumber.Checked;
            connector.loggingLimitSize = this.radCheckBoxLoggingLimitSize.Checked;
            connector.loggingSize = Convert.ToInt32(this.radSpinEditorLoggingSize.Value);
            connector.loggingNumber = Convert.ToInt32(this.radSpinEditorLoggingNumber.Value);
            connector.loggingFormat = this.radDropDownListLoggingFormat.SelectedIndex;
            connector.loggingInterval = this.radDropDownListLoggingInterval.SelectedIndex;
            // The two style radios are kept exclusive, so anything other than By User is saved as
            // combined (1).
            if (this.radRadioButtonLoggingByUser.IsChecked == true)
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

            // Notifications tab page
            connector.sendNDROnFailures = this.radCheckBoxNotificationsNDROnFailure.Checked;
            connector.ndrFailureMessage = this.radTextBoxNotificationsFailureMessage.Text;
            connector.ndrInvalidAddressMessage = this.radTextBoxNotificationsInvalidAddressMessage.Text;

            // Databases tab page
            connector.primaryServer = this.radTextBoxDatabasesPrimaryServer.Text;

            // Reminders tab page
            connector.remindersEnabled = this.radCheckBoxRemindersEnable.Checked;
            connector.remindersAccountName = this.radTextBoxRemindersAccountName.Text;
            connector.remindersAccountPassword = this.radTextBoxRemindersAccountPassword.Text;
            connector.remindersScanInterval = Convert.ToInt32(this.radSpinEditorRemindersScanInterval.Value);
            connector.remindersMessageTemplate = this.radTextBoxRemindersMessageTemplate.Text;

            // Address Space tab page
            connector.addressType = this.radTextBoxAddressSpaceType.Text;
            // Any state other than organization scope is saved as routing group (1).
            if (this.radRadioButtonAddressSpaceScopeOrganization.IsChecked == true)
            {
                connector.addressSpaceScope = 0;
            }
            else
            {
                connector.addressSpaceScope = 1;
            }
            Route route;
            // Routes are rebuilt the same way as modems: cleared, then one new Route per grid row
            // in grid order. A row with an empty cost cell saves a cost of 0, and an empty address
            // saves null.
            connector.routingList.Clear();
            foreach (GridViewRowInfo row in this.radGridViewAddressSpaceRoutes.Rows)
            {
                route = new Route();
                route.addressTemplate = (string)(row.Cells["TemplateColumn"].Value) ;
                route.cost = Convert.ToInt32(row.Cells["CostColumn"].Value);
                connector.routingList.Add(route);
            }

            // Persists the edited connector. Any failure here comes from SaveProperties itself,
            // since this handler has no error handling around it.
            connector.SaveProperties();
        }

        /// <summary>
        /// Picks the help topic for the selected page by comparing it with each page in turn.
        /// Anything not matched, including the General page, falls back to the General topic.
        /// </summary>
        private void radButtonHelp_Click(object sender, EventArgs e)
        {
            // Audit the current tab page and show the appropriate help topic
            string topic;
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
            // The help file is expected beside the executable, in the application's startup
            // directory.
            System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\PMServerAdmin.chm", HelpNavigator.Topic, topic);
        }

        /// <summary>
        /// Disposes the component container holding non-control components when the form is
        /// disposed explicitly, then lets the base Form dispose its controls.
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
