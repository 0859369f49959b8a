namespace PMServerAdmin
{
    partial class FrmPMEX2007v1Properties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            this.radPageViewProperties = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPageGeneral = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageModems = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageLogging = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageNotifications = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageReminders = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageDatabases = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageAddressSpace = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBoxGeneralMessageHandling = new Telerik.WinControls.UI.RadGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radSpinEditorGeneralRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.radSpinEditorMaximumSplits = new Telerik.WinControls.UI.RadSpinEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralMessageFormat = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralAutoSignatureSeparator = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBoxGeneralBackupAndMonitoring = new Telerik.WinControls.UI.RadGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.radSpinEditorGeneralHeartbeatInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCheckBoxGeneralAutoExport = new Telerik.WinControls.UI.RadCheckBox();
            this.radDateTimePickerGeneralAutoExportTime = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radGroupBoxGeneralLicensing = new Telerik.WinControls.UI.RadGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralSerialNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelGeneralLicenseDetails = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radTextBoxModemsAreaCode = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.radTextBoxModemsDialingPrefix = new Telerik.WinControls.UI.RadTextBox();
            this.radListControlModemsList = new Telerik.WinControls.UI.RadListControl();
            this.buttonModemsAdd = new System.Windows.Forms.Button();
            this.buttonModemsDelete = new System.Windows.Forms.Button();
            this.buttonModemsUp = new System.Windows.Forms.Button();
            this.buttonModemsDown = new System.Windows.Forms.Button();
            this.radGroupBoxLoggingFlatFile = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingFlatFileEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.label11 = new System.Windows.Forms.Label();
            this.radDropDownListLoggingFormat = new Telerik.WinControls.UI.RadDropDownList();
            this.label12 = new System.Windows.Forms.Label();
            this.radRadioButtonLoggingByUser = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonLoggingCombined = new Telerik.WinControls.UI.RadRadioButton();
            this.radCheckBoxLoggingLimitSize = new Telerik.WinControls.UI.RadCheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.radSpinEditorLoggingSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingFileNameFormat = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingNewFile = new Telerik.WinControls.UI.RadCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radDropDownListLoggingInterval = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBoxLoggingLimitNumber = new Telerik.WinControls.UI.RadCheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radSpinEditorLoggingNumber = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingMessageProgressEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.radTextBoxLoggingMessageProgressDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingMessageProgressDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radGroupBoxLoggingSMTP = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingSMTPEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.radTextBoxLoggingSMTPDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingSMTPDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radCheckBoxNotificationsNDROnFailure = new Telerik.WinControls.UI.RadCheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsFailureMessage = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsInvalidAddressMessage = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBoxRemindersEnable = new Telerik.WinControls.UI.RadCheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersAccountName = new Telerik.WinControls.UI.RadTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersAccountPassword = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.radSpinEditorRemindersScanInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersMessageTemplate = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.radTextBoxDatabasesPrimaryServer = new Telerik.WinControls.UI.RadTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.radTextBoxAddressSpaceType = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radRadioButtonAddressSpaceScopeOrganization = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonAddressSpaceScopeRoutingGroup = new Telerik.WinControls.UI.RadRadioButton();
            this.radGridViewAddressSpaceRoutes = new Telerik.WinControls.UI.RadGridView();
            this.buttonAddressSpaceAdd = new System.Windows.Forms.Button();
            this.buttonAddressSpaceDelete = new System.Windows.Forms.Button();
            this.radButtonOK = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.radButtonHelp = new Telerik.WinControls.UI.RadButton();
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a = new Telerik.WinControls.RootRadElement();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewProperties)).BeginInit();
            this.radPageViewProperties.SuspendLayout();
            this.radPageViewPageGeneral.SuspendLayout();
            this.radPageViewPageModems.SuspendLayout();
            this.radPageViewPageLogging.SuspendLayout();
            this.radPageViewPageNotifications.SuspendLayout();
            this.radPageViewPageReminders.SuspendLayout();
            this.radPageViewPageDatabases.SuspendLayout();
            this.radPageViewPageAddressSpace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralMessageHandling)).BeginInit();
            this.radGroupBoxGeneralMessageHandling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorMaximumSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralMessageFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralAutoSignatureSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralBackupAndMonitoring)).BeginInit();
            this.radGroupBoxGeneralBackupAndMonitoring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralHeartbeatInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxGeneralAutoExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGeneralAutoExportTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralLicensing)).BeginInit();
            this.radGroupBoxGeneralLicensing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).BeginInit();
            this.radGroupBoxLoggingFlatFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingMessageProgressEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingMessageProgressDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingMessageProgressDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingSMTP)).BeginInit();
            this.radGroupBoxLoggingSMTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSMTPEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSMTPDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSMTPDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRemindersEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorRemindersScanInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersMessageTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddressSpaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeRoutingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // radPageViewProperties
            // 
            this.radPageViewProperties.Controls.Add(this.radPageViewPageGeneral);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageModems);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageLogging);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageNotifications);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageReminders);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageDatabases);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageAddressSpace);
            this.radPageViewProperties.Location = new System.Drawing.Point(12, 12);
            this.radPageViewProperties.Name = "radPageViewProperties";
            this.radPageViewProperties.SelectedPage = this.radPageViewPageGeneral;
            this.radPageViewProperties.Size = new System.Drawing.Size(496, 474);
            this.radPageViewProperties.TabIndex = 0;
            // 
            // radPageViewPageGeneral
            // 
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralMessageHandling);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralBackupAndMonitoring);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralLicensing);
            this.radPageViewPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageGeneral.Name = "radPageViewPageGeneral";
            this.radPageViewPageGeneral.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageGeneral.Text = "General";
            // 
            // radPageViewPageModems
            // 
            this.radPageViewPageModems.Controls.Add(this.label5);
            this.radPageViewPageModems.Controls.Add(this.radTextBoxModemsAreaCode);
            this.radPageViewPageModems.Controls.Add(this.label9);
            this.radPageViewPageModems.Controls.Add(this.radTextBoxModemsDialingPrefix);
            this.radPageViewPageModems.Controls.Add(this.radListControlModemsList);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsAdd);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsDelete);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsUp);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsDown);
            this.radPageViewPageModems.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageModems.Name = "radPageViewPageModems";
            this.radPageViewPageModems.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageModems.Text = "Modems";
            // 
            // radPageViewPageLogging
            // 
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingFlatFile);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox1);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingSMTP);
            this.radPageViewPageLogging.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageLogging.Name = "radPageViewPageLogging";
            this.radPageViewPageLogging.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageLogging.Text = "Logging";
            // 
            // radPageViewPageNotifications
            // 
            this.radPageViewPageNotifications.Controls.Add(this.radCheckBoxNotificationsNDROnFailure);
            this.radPageViewPageNotifications.Controls.Add(this.label18);
            this.radPageViewPageNotifications.Controls.Add(this.radTextBoxNotificationsFailureMessage);
            this.radPageViewPageNotifications.Controls.Add(this.label19);
            this.radPageViewPageNotifications.Controls.Add(this.radTextBoxNotificationsInvalidAddressMessage);
            this.radPageViewPageNotifications.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageNotifications.Name = "radPageViewPageNotifications";
            this.radPageViewPageNotifications.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageNotifications.Text = "Notifications";
            // 
            // radPageViewPageReminders
            // 
            this.radPageViewPageReminders.Controls.Add(this.radCheckBoxRemindersEnable);
            this.radPageViewPageReminders.Controls.Add(this.label21);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersAccountName);
            this.radPageViewPageReminders.Controls.Add(this.label20);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersAccountPassword);
            this.radPageViewPageReminders.Controls.Add(this.label22);
            this.radPageViewPageReminders.Controls.Add(this.radSpinEditorRemindersScanInterval);
            this.radPageViewPageReminders.Controls.Add(this.label23);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersMessageTemplate);
            this.radPageViewPageReminders.Controls.Add(this.radLabel1);
            this.radPageViewPageReminders.Controls.Add(this.radLabel2);
            this.radPageViewPageReminders.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageReminders.Name = "radPageViewPageReminders";
            this.radPageViewPageReminders.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageReminders.Text = "Reminders";
            // 
            // radPageViewPageDatabases
            // 
            this.radPageViewPageDatabases.Controls.Add(this.label24);
            this.radPageViewPageDatabases.Controls.Add(this.radTextBoxDatabasesPrimaryServer);
            this.radPageViewPageDatabases.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageDatabases.Name = "radPageViewPageDatabases";
            this.radPageViewPageDatabases.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageDatabases.Text = "Databases";
            // 
            // radPageViewPageAddressSpace
            // 
            this.radPageViewPageAddressSpace.Controls.Add(this.label29);
            this.radPageViewPageAddressSpace.Controls.Add(this.radTextBoxAddressSpaceType);
            this.radPageViewPageAddressSpace.Controls.Add(this.radGroupBox6);
            this.radPageViewPageAddressSpace.Controls.Add(this.radGridViewAddressSpaceRoutes);
            this.radPageViewPageAddressSpace.Controls.Add(this.buttonAddressSpaceAdd);
            this.radPageViewPageAddressSpace.Controls.Add(this.buttonAddressSpaceDelete);
            this.radPageViewPageAddressSpace.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageAddressSpace.Name = "radPageViewPageAddressSpace";
            this.radPageViewPageAddressSpace.Size = new System.Drawing.Size(488, 448);
            this.radPageViewPageAddressSpace.Text = "Address Space";
            // 
            // radGroupBoxGeneralMessageHandling
            // 
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.label1);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.radSpinEditorGeneralRetries);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.label2);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.radSpinEditorMaximumSplits);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.label3);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.radTextBoxGeneralMessageFormat);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.label4);
            this.radGroupBoxGeneralMessageHandling.Controls.Add(this.radTextBoxGeneralAutoSignatureSeparator);
            this.radGroupBoxGeneralMessageHandling.HeaderText = "Message Handling";
            this.radGroupBoxGeneralMessageHandling.Location = new System.Drawing.Point(8, 8);
            this.radGroupBoxGeneralMessageHandling.Name = "radGroupBoxGeneralMessageHandling";
            this.radGroupBoxGeneralMessageHandling.Size = new System.Drawing.Size(472, 130);
            this.radGroupBoxGeneralMessageHandling.TabIndex = 0;
            this.radGroupBoxGeneralMessageHandling.Text = "Message Handling";
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Retries:";
            // 
            // radSpinEditorGeneralRetries
            // 
            this.radSpinEditorGeneralRetries.Location = new System.Drawing.Point(200, 25);
            this.radSpinEditorGeneralRetries.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorGeneralRetries.Name = "radSpinEditorGeneralRetries";
            this.radSpinEditorGeneralRetries.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralRetries.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Maximum splits per message:";
            // 
            // radSpinEditorMaximumSplits
            // 
            this.radSpinEditorMaximumSplits.Location = new System.Drawing.Point(200, 50);
            this.radSpinEditorMaximumSplits.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorMaximumSplits.Name = "radSpinEditorMaximumSplits";
            this.radSpinEditorMaximumSplits.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorMaximumSplits.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Message format:";
            // 
            // radTextBoxGeneralMessageFormat
            // 
            this.radTextBoxGeneralMessageFormat.Location = new System.Drawing.Point(200, 75);
            this.radTextBoxGeneralMessageFormat.Name = "radTextBoxGeneralMessageFormat";
            this.radTextBoxGeneralMessageFormat.Size = new System.Drawing.Size(260, 20);
            this.radTextBoxGeneralMessageFormat.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "Auto-signature separator:";
            // 
            // radTextBoxGeneralAutoSignatureSeparator
            // 
            this.radTextBoxGeneralAutoSignatureSeparator.Location = new System.Drawing.Point(200, 100);
            this.radTextBoxGeneralAutoSignatureSeparator.Name = "radTextBoxGeneralAutoSignatureSeparator";
            this.radTextBoxGeneralAutoSignatureSeparator.Size = new System.Drawing.Size(260, 20);
            this.radTextBoxGeneralAutoSignatureSeparator.TabIndex = 7;
            // 
            // radGroupBoxGeneralBackupAndMonitoring
            // 
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.label6);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radSpinEditorGeneralHeartbeatInterval);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radCheckBoxGeneralAutoExport);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radDateTimePickerGeneralAutoExportTime);
            this.radGroupBoxGeneralBackupAndMonitoring.HeaderText = "Backup and Monitoring";
            this.radGroupBoxGeneralBackupAndMonitoring.Location = new System.Drawing.Point(8, 146);
            this.radGroupBoxGeneralBackupAndMonitoring.Name = "radGroupBoxGeneralBackupAndMonitoring";
            this.radGroupBoxGeneralBackupAndMonitoring.Size = new System.Drawing.Size(472, 80);
            this.radGroupBoxGeneralBackupAndMonitoring.TabIndex = 1;
            this.radGroupBoxGeneralBackupAndMonitoring.Text = "Backup and Monitoring";
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(12, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Heartbeat interval:";
            // 
            // radSpinEditorGeneralHeartbeatInterval
            // 
            this.radSpinEditorGeneralHeartbeatInterval.Location = new System.Drawing.Point(200, 25);
            this.radSpinEditorGeneralHeartbeatInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorGeneralHeartbeatInterval.Name = "radSpinEditorGeneralHeartbeatInterval";
            this.radSpinEditorGeneralHeartbeatInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralHeartbeatInterval.TabIndex = 1;
            // 
            // radCheckBoxGeneralAutoExport
            // 
            this.radCheckBoxGeneralAutoExport.AutoSize = false;
            this.radCheckBoxGeneralAutoExport.Location = new System.Drawing.Point(12, 51);
            this.radCheckBoxGeneralAutoExport.Name = "radCheckBoxGeneralAutoExport";
            this.radCheckBoxGeneralAutoExport.Size = new System.Drawing.Size(180, 20);
            this.radCheckBoxGeneralAutoExport.TabIndex = 2;
            this.radCheckBoxGeneralAutoExport.Text = "Export automatically at:";
            this.radCheckBoxGeneralAutoExport.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxGeneralAutoExport_ToggleStateChanged);
            // 
            // radDateTimePickerGeneralAutoExportTime
            // 
            this.radDateTimePickerGeneralAutoExportTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.radDateTimePickerGeneralAutoExportTime.Location = new System.Drawing.Point(200, 50);
            this.radDateTimePickerGeneralAutoExportTime.Name = "radDateTimePickerGeneralAutoExportTime";
            this.radDateTimePickerGeneralAutoExportTime.ShowUpDown = true;
            this.radDateTimePickerGeneralAutoExportTime.Size = new System.Drawing.Size(100, 20);
            this.radDateTimePickerGeneralAutoExportTime.TabIndex = 3;
            // 
            // radGroupBoxGeneralLicensing
            // 
            this.radGroupBoxGeneralLicensing.Controls.Add(this.label7);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.radTextBoxGeneralSerialNumber);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.label8);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.labelGeneralLicenseDetails);
            this.radGroupBoxGeneralLicensing.HeaderText = "Licensing";
            this.radGroupBoxGeneralLicensing.ImageList = this.imageList1;
            this.radGroupBoxGeneralLicensing.Location = new System.Drawing.Point(8, 234);
            this.radGroupBoxGeneralLicensing.Name = "radGroupBoxGeneralLicensing";
            this.radGroupBoxGeneralLicensing.Size = new System.Drawing.Size(472, 120);
            this.radGroupBoxGeneralLicensing.TabIndex = 2;
            this.radGroupBoxGeneralLicensing.Text = "Licensing";
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(12, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "Serial number:";
            // 
            // radTextBoxGeneralSerialNumber
            // 
            this.radTextBoxGeneralSerialNumber.Location = new System.Drawing.Point(200, 25);
            this.radTextBoxGeneralSerialNumber.Name = "radTextBoxGeneralSerialNumber";
            this.radTextBoxGeneralSerialNumber.Size = new System.Drawing.Size(260, 20);
            this.radTextBoxGeneralSerialNumber.TabIndex = 1;
            this.radTextBoxGeneralSerialNumber.TextChanged += new System.EventHandler(this.radTextBoxGeneralSerialNumber_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(12, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 18);
            this.label8.TabIndex = 2;
            this.label8.Text = "License:";
            // 
            // labelGeneralLicenseDetails
            // 
            this.labelGeneralLicenseDetails.AutoSize = false;
            this.labelGeneralLicenseDetails.Location = new System.Drawing.Point(200, 52);
            this.labelGeneralLicenseDetails.Name = "labelGeneralLicenseDetails";
            this.labelGeneralLicenseDetails.Size = new System.Drawing.Size(260, 60);
            this.labelGeneralLicenseDetails.TabIndex = 3;
            this.labelGeneralLicenseDetails.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(12, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "Area code:";
            // 
            // radTextBoxModemsAreaCode
            // 
            this.radTextBoxModemsAreaCode.Location = new System.Drawing.Point(130, 12);
            this.radTextBoxModemsAreaCode.Name = "radTextBoxModemsAreaCode";
            this.radTextBoxModemsAreaCode.Size = new System.Drawing.Size(100, 20);
            this.radTextBoxModemsAreaCode.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(12, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 18);
            this.label9.TabIndex = 2;
            this.label9.Text = "Dialing prefix:";
            // 
            // radTextBoxModemsDialingPrefix
            // 
            this.radTextBoxModemsDialingPrefix.Location = new System.Drawing.Point(130, 37);
            this.radTextBoxModemsDialingPrefix.Name = "radTextBoxModemsDialingPrefix";
            this.radTextBoxModemsDialingPrefix.Size = new System.Drawing.Size(100, 20);
            this.radTextBoxModemsDialingPrefix.TabIndex = 3;
            // 
            // radListControlModemsList
            // 
            this.radListControlModemsList.Location = new System.Drawing.Point(12, 70);
            this.radListControlModemsList.Name = "radListControlModemsList";
            this.radListControlModemsList.Size = new System.Drawing.Size(370, 280);
            this.radListControlModemsList.TabIndex = 4;
            this.radListControlModemsList.DoubleClick += new System.EventHandler(this.radListControlModemsList_DoubleClick);
            // 
            // buttonModemsAdd
            // 
            this.buttonModemsAdd.Location = new System.Drawing.Point(392, 70);
            this.buttonModemsAdd.Name = "buttonModemsAdd";
            this.buttonModemsAdd.Size = new System.Drawing.Size(85, 24);
            this.buttonModemsAdd.TabIndex = 5;
            this.buttonModemsAdd.Text = "Add...";
            this.buttonModemsAdd.UseVisualStyleBackColor = true;
            this.buttonModemsAdd.Click += new System.EventHandler(this.buttonModemsAdd_Click);
            // 
            // buttonModemsDelete
            // 
            this.buttonModemsDelete.Location = new System.Drawing.Point(392, 100);
            this.buttonModemsDelete.Name = "buttonModemsDelete";
            this.buttonModemsDelete.Size = new System.Drawing.Size(85, 24);
            this.buttonModemsDelete.TabIndex = 6;
            this.buttonModemsDelete.Text = "Delete";
            this.buttonModemsDelete.UseVisualStyleBackColor = true;
            this.buttonModemsDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModemsUp
            // 
            this.buttonModemsUp.Location = new System.Drawing.Point(392, 140);
            this.buttonModemsUp.Name = "buttonModemsUp";
            this.buttonModemsUp.Size = new System.Drawing.Size(85, 24);
            this.buttonModemsUp.TabIndex = 7;
            this.buttonModemsUp.Text = "Move Up";
            this.buttonModemsUp.UseVisualStyleBackColor = true;
            this.buttonModemsUp.Click += new System.EventHandler(this.buttonModemsUp_Click);
            // 
            // buttonModemsDown
            // 
            this.buttonModemsDown.Location = new System.Drawing.Point(392, 170);
            this.buttonModemsDown.Name = "buttonModemsDown";
            this.buttonModemsDown.Size = new System.Drawing.Size(85, 24);
            this.buttonModemsDown.TabIndex = 8;
            this.buttonModemsDown.Text = "Move Down";
            this.buttonModemsDown.UseVisualStyleBackColor = true;
            this.buttonModemsDown.Click += new System.EventHandler(this.buttonModemsDown_Click);
            // 
            // radGroupBoxLoggingFlatFile
            // 
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radCheckBoxLoggingFlatFileEnabled);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label10);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radTextBoxLoggingDirectory);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radButtonLoggingDirectoryBrowse);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label11);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radDropDownListLoggingFormat);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label12);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radRadioButtonLoggingByUser);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radRadioButtonLoggingCombined);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radCheckBoxLoggingLimitSize);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label14);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radSpinEditorLoggingSize);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label17);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radTextBoxLoggingFileNameFormat);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radGroupBox2);
            this.radGroupBoxLoggingFlatFile.HeaderText = "Flat File Logging";
            this.radGroupBoxLoggingFlatFile.Location = new System.Drawing.Point(8, 4);
            this.radGroupBoxLoggingFlatFile.Name = "radGroupBoxLoggingFlatFile";
            this.radGroupBoxLoggingFlatFile.Size = new System.Drawing.Size(472, 262);
            this.radGroupBoxLoggingFlatFile.TabIndex = 0;
            this.radGroupBoxLoggingFlatFile.Text = "Flat File Logging";
            // 
            // radCheckBoxLoggingFlatFileEnabled
            // 
            this.radCheckBoxLoggingFlatFileEnabled.AutoSize = false;
            this.radCheckBoxLoggingFlatFileEnabled.Location = new System.Drawing.Point(12, 22);
            this.radCheckBoxLoggingFlatFileEnabled.Name = "radCheckBoxLoggingFlatFileEnabled";
            this.radCheckBoxLoggingFlatFileEnabled.Size = new System.Drawing.Size(250, 20);
            this.radCheckBoxLoggingFlatFileEnabled.TabIndex = 0;
            this.radCheckBoxLoggingFlatFileEnabled.Text = "Enable flat file logging";
            this.radCheckBoxLoggingFlatFileEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(12, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 18);
            this.label10.TabIndex = 1;
            this.label10.Text = "Directory:";
            // 
            // radTextBoxLoggingDirectory
            // 
            this.radTextBoxLoggingDirectory.Location = new System.Drawing.Point(110, 47);
            this.radTextBoxLoggingDirectory.Name = "radTextBoxLoggingDirectory";
            this.radTextBoxLoggingDirectory.Size = new System.Drawing.Size(270, 20);
            this.radTextBoxLoggingDirectory.TabIndex = 2;
            // 
            // radButtonLoggingDirectoryBrowse
            // 
            this.radButtonLoggingDirectoryBrowse.Location = new System.Drawing.Point(386, 46);
            this.radButtonLoggingDirectoryBrowse.Name = "radButtonLoggingDirectoryBrowse";
            this.radButtonLoggingDirectoryBrowse.Size = new System.Drawing.Size(75, 22);
            this.radButtonLoggingDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingDirectoryBrowse.Click += new System.EventHandler(this.radTextBoxLoggingDirectoryBrowse_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(12, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 18);
            this.label11.TabIndex = 4;
            this.label11.Text = "Format:";
            // 
            // radDropDownListLoggingFormat
            // 
            radListDataItem1.Text = "Standard";
            radListDataItem2.Text = "Extended";
            this.radDropDownListLoggingFormat.Items.Add(radListDataItem1);
            this.radDropDownListLoggingFormat.Items.Add(radListDataItem2);
            this.radDropDownListLoggingFormat.Location = new System.Drawing.Point(110, 72);
            this.radDropDownListLoggingFormat.Name = "radDropDownListLoggingFormat";
            this.radDropDownListLoggingFormat.Size = new System.Drawing.Size(150, 21);
            this.radDropDownListLoggingFormat.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(12, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 18);
            this.label12.TabIndex = 6;
            this.label12.Text = "Style:";
            // 
            // radRadioButtonLoggingByUser
            // 
            this.radRadioButtonLoggingByUser.AutoSize = false;
            this.radRadioButtonLoggingByUser.Location = new System.Drawing.Point(110, 97);
            this.radRadioButtonLoggingByUser.Name = "radRadioButtonLoggingByUser";
            this.radRadioButtonLoggingByUser.Size = new System.Drawing.Size(130, 20);
            this.radRadioButtonLoggingByUser.TabIndex = 7;
            this.radRadioButtonLoggingByUser.Text = "One file per user";
            this.radRadioButtonLoggingByUser.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingByUser_ToggleStateChanged);
            // 
            // radRadioButtonLoggingCombined
            // 
            this.radRadioButtonLoggingCombined.AutoSize = false;
            this.radRadioButtonLoggingCombined.Location = new System.Drawing.Point(250, 97);
            this.radRadioButtonLoggingCombined.Name = "radRadioButtonLoggingCombined";
            this.radRadioButtonLoggingCombined.Size = new System.Drawing.Size(130, 20);
            this.radRadioButtonLoggingCombined.TabIndex = 8;
            this.radRadioButtonLoggingCombined.Text = "Combined file";
            this.radRadioButtonLoggingCombined.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingCombined_ToggleStateChanged);
            // 
            // radCheckBoxLoggingLimitSize
            // 
            this.radCheckBoxLoggingLimitSize.AutoSize = false;
            this.radCheckBoxLoggingLimitSize.Location = new System.Drawing.Point(12, 124);
            this.radCheckBoxLoggingLimitSize.Name = "radCheckBoxLoggingLimitSize";
            this.radCheckBoxLoggingLimitSize.Size = new System.Drawing.Size(180, 20);
            this.radCheckBoxLoggingLimitSize.TabIndex = 9;
            this.radCheckBoxLoggingLimitSize.Text = "Limit the file size";
            this.radCheckBoxLoggingLimitSize.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitSize_ToggleStateChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(212, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "Maximum:";
            // 
            // radSpinEditorLoggingSize
            // 
            this.radSpinEditorLoggingSize.Location = new System.Drawing.Point(292, 124);
            this.radSpinEditorLoggingSize.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            this.radSpinEditorLoggingSize.Name = "radSpinEditorLoggingSize";
            this.radSpinEditorLoggingSize.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorLoggingSize.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = false;
            this.label17.Location = new System.Drawing.Point(12, 149);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 18);
            this.label17.TabIndex = 12;
            this.label17.Text = "File name:";
            // 
            // radTextBoxLoggingFileNameFormat
            // 
            this.radTextBoxLoggingFileNameFormat.Location = new System.Drawing.Point(110, 147);
            this.radTextBoxLoggingFileNameFormat.Name = "radTextBoxLoggingFileNameFormat";
            this.radTextBoxLoggingFileNameFormat.ReadOnly = true;
            this.radTextBoxLoggingFileNameFormat.Size = new System.Drawing.Size(270, 20);
            this.radTextBoxLoggingFileNameFormat.TabIndex = 13;
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingNewFile);
            this.radGroupBox2.Controls.Add(this.label13);
            this.radGroupBox2.Controls.Add(this.radDropDownListLoggingInterval);
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingLimitNumber);
            this.radGroupBox2.Controls.Add(this.label15);
            this.radGroupBox2.Controls.Add(this.radSpinEditorLoggingNumber);
            this.radGroupBox2.HeaderText = "Combined File";
            this.radGroupBox2.Location = new System.Drawing.Point(12, 174);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(448, 78);
            this.radGroupBox2.TabIndex = 14;
            this.radGroupBox2.Text = "Combined File";
            // 
            // radCheckBoxLoggingNewFile
            // 
            this.radCheckBoxLoggingNewFile.AutoSize = false;
            this.radCheckBoxLoggingNewFile.Location = new System.Drawing.Point(12, 22);
            this.radCheckBoxLoggingNewFile.Name = "radCheckBoxLoggingNewFile";
            this.radCheckBoxLoggingNewFile.Size = new System.Drawing.Size(180, 20);
            this.radCheckBoxLoggingNewFile.TabIndex = 0;
            this.radCheckBoxLoggingNewFile.Text = "Start a new file";
            this.radCheckBoxLoggingNewFile.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingNewFile_ToggleStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(200, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 18);
            this.label13.TabIndex = 1;
            this.label13.Text = "Interval:";
            // 
            // radDropDownListLoggingInterval
            // 
            radListDataItem3.Text = "Daily";
            radListDataItem4.Text = "Weekly";
            radListDataItem5.Text = "Monthly";
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem3);
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem4);
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem5);
            this.radDropDownListLoggingInterval.Location = new System.Drawing.Point(280, 22);
            this.radDropDownListLoggingInterval.Name = "radDropDownListLoggingInterval";
            this.radDropDownListLoggingInterval.Size = new System.Drawing.Size(120, 21);
            this.radDropDownListLoggingInterval.TabIndex = 2;
            this.radDropDownListLoggingInterval.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListLoggingInterval_SelectedIndexChanged);
            // 
            // radCheckBoxLoggingLimitNumber
            // 
            this.radCheckBoxLoggingLimitNumber.AutoSize = false;
            this.radCheckBoxLoggingLimitNumber.Location = new System.Drawing.Point(12, 47);
            this.radCheckBoxLoggingLimitNumber.Name = "radCheckBoxLoggingLimitNumber";
            this.radCheckBoxLoggingLimitNumber.Size = new System.Drawing.Size(180, 20);
            this.radCheckBoxLoggingLimitNumber.TabIndex = 3;
            this.radCheckBoxLoggingLimitNumber.Text = "Limit the number of files";
            this.radCheckBoxLoggingLimitNumber.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitNumber_ToggleStateChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(200, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 18);
            this.label15.TabIndex = 4;
            this.label15.Text = "Maximum:";
            // 
            // radSpinEditorLoggingNumber
            // 
            this.radSpinEditorLoggingNumber.Location = new System.Drawing.Point(280, 47);
            this.radSpinEditorLoggingNumber.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorLoggingNumber.Name = "radSpinEditorLoggingNumber";
            this.radSpinEditorLoggingNumber.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorLoggingNumber.TabIndex = 5;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radCheckBoxLoggingMessageProgressEnabled);
            this.radGroupBox1.Controls.Add(this.radTextBoxLoggingMessageProgressDirectory);
            this.radGroupBox1.Controls.Add(this.radButtonLoggingMessageProgressDirectoryBrowse);
            this.radGroupBox1.HeaderText = "Message Progress Logging";
            this.radGroupBox1.Location = new System.Drawing.Point(8, 272);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(472, 78);
            this.radGroupBox1.TabIndex = 1;
            this.radGroupBox1.Text = "Message Progress Logging";
            // 
            // radCheckBoxLoggingMessageProgressEnabled
            // 
            this.radCheckBoxLoggingMessageProgressEnabled.AutoSize = false;
            this.radCheckBoxLoggingMessageProgressEnabled.Location = new System.Drawing.Point(12, 22);
            this.radCheckBoxLoggingMessageProgressEnabled.Name = "radCheckBoxLoggingMessageProgressEnabled";
            this.radCheckBoxLoggingMessageProgressEnabled.Size = new System.Drawing.Size(250, 20);
            this.radCheckBoxLoggingMessageProgressEnabled.TabIndex = 0;
            this.radCheckBoxLoggingMessageProgressEnabled.Text = "Enable message progress logging";
            this.radCheckBoxLoggingMessageProgressEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged);
            // 
            // radTextBoxLoggingMessageProgressDirectory
            // 
            this.radTextBoxLoggingMessageProgressDirectory.Location = new System.Drawing.Point(30, 47);
            this.radTextBoxLoggingMessageProgressDirectory.Name = "radTextBoxLoggingMessageProgressDirectory";
            this.radTextBoxLoggingMessageProgressDirectory.Size = new System.Drawing.Size(350, 20);
            this.radTextBoxLoggingMessageProgressDirectory.TabIndex = 1;
            // 
            // radButtonLoggingMessageProgressDirectoryBrowse
            // 
            this.radButtonLoggingMessageProgressDirectoryBrowse.Location = new System.Drawing.Point(386, 46);
            this.radButtonLoggingMessageProgressDirectoryBrowse.Name = "radButtonLoggingMessageProgressDirectoryBrowse";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Size = new System.Drawing.Size(75, 22);
            this.radButtonLoggingMessageProgressDirectoryBrowse.TabIndex = 2;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingMessageProgressDirectoryBrowse_Click);
            // 
            // radGroupBoxLoggingSMTP
            // 
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radCheckBoxLoggingSMTPEnabled);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radTextBoxLoggingSMTPDirectory);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radButtonLoggingSMTPDirectoryBrowse);
            this.radGroupBoxLoggingSMTP.HeaderText = "SMTP Logging";
            this.radGroupBoxLoggingSMTP.Location = new System.Drawing.Point(8, 356);
            this.radGroupBoxLoggingSMTP.Name = "radGroupBoxLoggingSMTP";
            this.radGroupBoxLoggingSMTP.Size = new System.Drawing.Size(472, 78);
            this.radGroupBoxLoggingSMTP.TabIndex = 2;
            this.radGroupBoxLoggingSMTP.Text = "SMTP Logging";
            // 
            // radCheckBoxLoggingSMTPEnabled
            // 
            this.radCheckBoxLoggingSMTPEnabled.AutoSize = false;
            this.radCheckBoxLoggingSMTPEnabled.Location = new System.Drawing.Point(12, 22);
            this.radCheckBoxLoggingSMTPEnabled.Name = "radCheckBoxLoggingSMTPEnabled";
            this.radCheckBoxLoggingSMTPEnabled.Size = new System.Drawing.Size(250, 20);
            this.radCheckBoxLoggingSMTPEnabled.TabIndex = 0;
            this.radCheckBoxLoggingSMTPEnabled.Text = "Enable SMTP logging";
            this.radCheckBoxLoggingSMTPEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingSMTPEnabled_ToggleStateChanged);
            // 
            // radTextBoxLoggingSMTPDirectory
            // 
            this.radTextBoxLoggingSMTPDirectory.Location = new System.Drawing.Point(30, 47);
            this.radTextBoxLoggingSMTPDirectory.Name = "radTextBoxLoggingSMTPDirectory";
            this.radTextBoxLoggingSMTPDirectory.Size = new System.Drawing.Size(350, 20);
            this.radTextBoxLoggingSMTPDirectory.TabIndex = 1;
            // 
            // radButtonLoggingSMTPDirectoryBrowse
            // 
            this.radButtonLoggingSMTPDirectoryBrowse.Location = new System.Drawing.Point(386, 46);
            this.radButtonLoggingSMTPDirectoryBrowse.Name = "radButtonLoggingSMTPDirectoryBrowse";
            this.radButtonLoggingSMTPDirectoryBrowse.Size = new System.Drawing.Size(75, 22);
            this.radButtonLoggingSMTPDirectoryBrowse.TabIndex = 2;
            this.radButtonLoggingSMTPDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingSMTPDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingSMTPDirectoryBrowse_Click);
            // 
            // radCheckBoxNotificationsNDROnFailure
            // 
            this.radCheckBoxNotificationsNDROnFailure.AutoSize = false;
            this.radCheckBoxNotificationsNDROnFailure.Location = new System.Drawing.Point(12, 12);
            this.radCheckBoxNotificationsNDROnFailure.Name = "radCheckBoxNotificationsNDROnFailure";
            this.radCheckBoxNotificationsNDROnFailure.Size = new System.Drawing.Size(460, 20);
            this.radCheckBoxNotificationsNDROnFailure.TabIndex = 0;
            this.radCheckBoxNotificationsNDROnFailure.Text = "Send a non-delivery report when a message fails";
            this.radCheckBoxNotificationsNDROnFailure.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxNotificationsNDROnFailure_ToggleStateChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = false;
            this.label18.Location = new System.Drawing.Point(12, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(300, 18);
            this.label18.TabIndex = 1;
            this.label18.Text = "Failure message:";
            // 
            // radTextBoxNotificationsFailureMessage
            // 
            this.radTextBoxNotificationsFailureMessage.Location = new System.Drawing.Point(12, 60);
            this.radTextBoxNotificationsFailureMessage.Multiline = true;
            this.radTextBoxNotificationsFailureMessage.Name = "radTextBoxNotificationsFailureMessage";
            this.radTextBoxNotificationsFailureMessage.Size = new System.Drawing.Size(464, 70);
            this.radTextBoxNotificationsFailureMessage.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = false;
            this.label19.Location = new System.Drawing.Point(12, 140);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(300, 18);
            this.label19.TabIndex = 3;
            this.label19.Text = "Invalid address message:";
            // 
            // radTextBoxNotificationsInvalidAddressMessage
            // 
            this.radTextBoxNotificationsInvalidAddressMessage.Location = new System.Drawing.Point(12, 158);
            this.radTextBoxNotificationsInvalidAddressMessage.Multiline = true;
            this.radTextBoxNotificationsInvalidAddressMessage.Name = "radTextBoxNotificationsInvalidAddressMessage";
            this.radTextBoxNotificationsInvalidAddressMessage.Size = new System.Drawing.Size(464, 70);
            this.radTextBoxNotificationsInvalidAddressMessage.TabIndex = 4;
            // 
            // radCheckBoxRemindersEnable
            // 
            this.radCheckBoxRemindersEnable.AutoSize = false;
            this.radCheckBoxRemindersEnable.Location = new System.Drawing.Point(12, 12);
            this.radCheckBoxRemindersEnable.Name = "radCheckBoxRemindersEnable";
            this.radCheckBoxRemindersEnable.Size = new System.Drawing.Size(250, 20);
            this.radCheckBoxRemindersEnable.TabIndex = 0;
            this.radCheckBoxRemindersEnable.Text = "Enable reminders";
            this.radCheckBoxRemindersEnable.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxRemindersEnable_ToggleStateChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(12, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.TabIndex = 1;
            this.label21.Text = "Account name:";
            // 
            // radTextBoxRemindersAccountName
            // 
            this.radTextBoxRemindersAccountName.Location = new System.Drawing.Point(150, 42);
            this.radTextBoxRemindersAccountName.Name = "radTextBoxRemindersAccountName";
            this.radTextBoxRemindersAccountName.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxRemindersAccountName.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(12, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.TabIndex = 3;
            this.label20.Text = "Account password:";
            // 
            // radTextBoxRemindersAccountPassword
            // 
            this.radTextBoxRemindersAccountPassword.Location = new System.Drawing.Point(150, 67);
            this.radTextBoxRemindersAccountPassword.Name = "radTextBoxRemindersAccountPassword";
            this.radTextBoxRemindersAccountPassword.PasswordChar = '*';
            this.radTextBoxRemindersAccountPassword.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxRemindersAccountPassword.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = false;
            this.label22.Location = new System.Drawing.Point(12, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.TabIndex = 5;
            this.label22.Text = "Scan interval:";
            // 
            // radSpinEditorRemindersScanInterval
            // 
            this.radSpinEditorRemindersScanInterval.Location = new System.Drawing.Point(150, 92);
            this.radSpinEditorRemindersScanInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorRemindersScanInterval.Name = "radSpinEditorRemindersScanInterval";
            this.radSpinEditorRemindersScanInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorRemindersScanInterval.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = false;
            this.label23.Location = new System.Drawing.Point(12, 119);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.TabIndex = 7;
            this.label23.Text = "Message template:";
            // 
            // radTextBoxRemindersMessageTemplate
            // 
            this.radTextBoxRemindersMessageTemplate.Location = new System.Drawing.Point(150, 117);
            this.radTextBoxRemindersMessageTemplate.Name = "radTextBoxRemindersMessageTemplate";
            this.radTextBoxRemindersMessageTemplate.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxRemindersMessageTemplate.TabIndex = 8;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(150, 145);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(250, 18);
            this.radLabel1.TabIndex = 9;
            this.radLabel1.Text = "Placeholders begin with %.";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(150, 167);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(250, 18);
            this.radLabel2.TabIndex = 10;
            this.radLabel2.Text = "Default: %H:%M%P-%h:%m%p - %s";
            // 
            // label24
            // 
            this.label24.AutoSize = false;
            this.label24.Location = new System.Drawing.Point(12, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 18);
            this.label24.TabIndex = 0;
            this.label24.Text = "Primary server:";
            // 
            // radTextBoxDatabasesPrimaryServer
            // 
            this.radTextBoxDatabasesPrimaryServer.Location = new System.Drawing.Point(130, 12);
            this.radTextBoxDatabasesPrimaryServer.Name = "radTextBoxDatabasesPrimaryServer";
            this.radTextBoxDatabasesPrimaryServer.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxDatabasesPrimaryServer.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = false;
            this.label29.Location = new System.Drawing.Point(12, 14);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "Address type:";
            // 
            // radTextBoxAddressSpaceType
            // 
            this.radTextBoxAddressSpaceType.Location = new System.Drawing.Point(130, 12);
            this.radTextBoxAddressSpaceType.Name = "radTextBoxAddressSpaceType";
            this.radTextBoxAddressSpaceType.Size = new System.Drawing.Size(120, 20);
            this.radTextBoxAddressSpaceType.TabIndex = 1;
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Controls.Add(this.radRadioButtonAddressSpaceScopeOrganization);
            this.radGroupBox6.Controls.Add(this.radRadioButtonAddressSpaceScopeRoutingGroup);
            this.radGroupBox6.HeaderText = "Scope";
            this.radGroupBox6.Location = new System.Drawing.Point(12, 42);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(464, 50);
            this.radGroupBox6.TabIndex = 2;
            this.radGroupBox6.Text = "Scope";
            // 
            // radRadioButtonAddressSpaceScopeOrganization
            // 
            this.radRadioButtonAddressSpaceScopeOrganization.AutoSize = false;
            this.radRadioButtonAddressSpaceScopeOrganization.Location = new System.Drawing.Point(12, 22);
            this.radRadioButtonAddressSpaceScopeOrganization.Name = "radRadioButtonAddressSpaceScopeOrganization";
            this.radRadioButtonAddressSpaceScopeOrganization.Size = new System.Drawing.Size(150, 20);
            this.radRadioButtonAddressSpaceScopeOrganization.TabIndex = 0;
            this.radRadioButtonAddressSpaceScopeOrganization.Text = "Organization";
            // 
            // radRadioButtonAddressSpaceScopeRoutingGroup
            // 
            this.radRadioButtonAddressSpaceScopeRoutingGroup.AutoSize = false;
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Location = new System.Drawing.Point(200, 22);
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Name = "radRadioButtonAddressSpaceScopeRoutingGroup";
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Size = new System.Drawing.Size(150, 20);
            this.radRadioButtonAddressSpaceScopeRoutingGroup.TabIndex = 1;
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Text = "Routing group";
            // 
            // radGridViewAddressSpaceRoutes
            // 
            this.radGridViewAddressSpaceRoutes.Location = new System.Drawing.Point(12, 102);
            this.radGridViewAddressSpaceRoutes.Name = "radGridViewAddressSpaceRoutes";
            this.radGridViewAddressSpaceRoutes.ReadOnly = true;
            this.radGridViewAddressSpaceRoutes.ShowGroupPanel = false;
            this.radGridViewAddressSpaceRoutes.Size = new System.Drawing.Size(370, 250);
            this.radGridViewAddressSpaceRoutes.TabIndex = 3;
            this.radGridViewAddressSpaceRoutes.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewAddressSpaceRoutes_CellFormatting);
            this.radGridViewAddressSpaceRoutes.DoubleClick += new System.EventHandler(this.radGridViewAddressSpaceRoutes_DoubleClick);
            // 
            // buttonAddressSpaceAdd
            // 
            this.buttonAddressSpaceAdd.Location = new System.Drawing.Point(392, 102);
            this.buttonAddressSpaceAdd.Name = "buttonAddressSpaceAdd";
            this.buttonAddressSpaceAdd.Size = new System.Drawing.Size(85, 24);
            this.buttonAddressSpaceAdd.TabIndex = 4;
            this.buttonAddressSpaceAdd.Text = "Add...";
            this.buttonAddressSpaceAdd.UseVisualStyleBackColor = true;
            this.buttonAddressSpaceAdd.Click += new System.EventHandler(this.radButtonAddressSpaceAdd_Click);
            // 
            // buttonAddressSpaceDelete
            // 
            this.buttonAddressSpaceDelete.Location = new System.Drawing.Point(392, 132);
            this.buttonAddressSpaceDelete.Name = "buttonAddressSpaceDelete";
            this.buttonAddressSpaceDelete.Size = new System.Drawing.Size(85, 24);
            this.buttonAddressSpaceDelete.TabIndex = 5;
            this.buttonAddressSpaceDelete.Text = "Delete";
            this.buttonAddressSpaceDelete.UseVisualStyleBackColor = true;
            this.buttonAddressSpaceDelete.Click += new System.EventHandler(this.radButtonAddressSpaceDelete_Click);
            // 
            // radButtonOK
            // 
            this.radButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOK.Location = new System.Drawing.Point(271, 495);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(75, 24);
            this.radButtonOK.TabIndex = 1;
            this.radButtonOK.Text = "OK";
            this.radButtonOK.Click += new System.EventHandler(this.radButtonOK_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(352, 495);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(75, 24);
            this.radButtonCancel.TabIndex = 2;
            this.radButtonCancel.Text = "Cancel";
            // 
            // radButtonHelp
            // 
            this.radButtonHelp.Location = new System.Drawing.Point(433, 495);
            this.radButtonHelp.Name = "radButtonHelp";
            this.radButtonHelp.Size = new System.Drawing.Size(75, 24);
            this.radButtonHelp.TabIndex = 3;
            this.radButtonHelp.Text = "Help";
            this.radButtonHelp.Click += new System.EventHandler(this.radButtonHelp_Click);
            // 
            // object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a
            // 
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.Name = "object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a";
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.StretchHorizontally = true;
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.StretchVertically = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // FrmPMEX2007v1Properties
            // 
            this.AcceptButton = this.radButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(520, 531);
            this.Controls.Add(this.radButtonHelp);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radPageViewProperties);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPMEX2007v1Properties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PageMaster/ex 2007 Properties";
            this.Load += new System.EventHandler(this.FrmPMEX2007v1Properties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeRoutingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddressSpaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersMessageTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorRemindersScanInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRemindersEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSMTPDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSMTPDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSMTPEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingSMTP)).EndInit();
            this.radGroupBoxLoggingSMTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingMessageProgressDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingMessageProgressDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingMessageProgressEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).EndInit();
            this.radGroupBoxLoggingFlatFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralLicensing)).EndInit();
            this.radGroupBoxGeneralLicensing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGeneralAutoExportTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxGeneralAutoExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralHeartbeatInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralBackupAndMonitoring)).EndInit();
            this.radGroupBoxGeneralBackupAndMonitoring.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralAutoSignatureSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralMessageFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorMaximumSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralMessageHandling)).EndInit();
            this.radGroupBoxGeneralMessageHandling.ResumeLayout(false);
            this.radPageViewPageAddressSpace.ResumeLayout(false);
            this.radPageViewPageDatabases.ResumeLayout(false);
            this.radPageViewPageReminders.ResumeLayout(false);
            this.radPageViewPageNotifications.ResumeLayout(false);
            this.radPageViewPageLogging.ResumeLayout(false);
            this.radPageViewPageModems.ResumeLayout(false);
            this.radPageViewPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewProperties)).EndInit();
            this.radPageViewProperties.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
