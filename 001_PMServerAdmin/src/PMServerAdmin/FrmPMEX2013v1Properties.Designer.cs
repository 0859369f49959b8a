namespace PMServerAdmin
{
    partial class FrmPMEX2013v1Properties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPageViewProperties = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPageGeneral = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageModems = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageLogging = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageNotifications = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageReminders = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPageDatabases = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage2Way = new Telerik.WinControls.UI.RadPageViewPage();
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
            this.radListControlModemsList = new Telerik.WinControls.UI.RadListControl();
            this.buttonModemsAdd = new System.Windows.Forms.Button();
            this.buttonModemsDelete = new System.Windows.Forms.Button();
            this.buttonModemsUp = new System.Windows.Forms.Button();
            this.buttonModemsDown = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.radTextBoxModemsAreaCode = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.radTextBoxModemsDialingPrefix = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBoxLoggingFlatFile = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingFlatFileEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.label11 = new System.Windows.Forms.Label();
            this.radDropDownListLoggingFormat = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBoxLoggingLimitSize = new Telerik.WinControls.UI.RadCheckBox();
            this.radSpinEditorLoggingSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radRadioButtonLoggingByUser = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonLoggingCombined = new Telerik.WinControls.UI.RadRadioButton();
            this.radCheckBoxLoggingNewFile = new Telerik.WinControls.UI.RadCheckBox();
            this.radDropDownListLoggingInterval = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBoxLoggingLimitNumber = new Telerik.WinControls.UI.RadCheckBox();
            this.radSpinEditorLoggingNumber = new Telerik.WinControls.UI.RadSpinEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingFileNameFormat = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBoxLoggingSMTP = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingSMTPEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingSMTPDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingSMTPDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingMessageProgressEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingMessageProgressDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingMessageProgressDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingSQLEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxLoggingSQLFailNoConnection = new Telerik.WinControls.UI.RadCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingSQLConnectionString = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingSQLBuild = new Telerik.WinControls.UI.RadButton();
            this.radCheckBoxNotificationsNDROnFailure = new Telerik.WinControls.UI.RadCheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsFailureMessage = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsInvalidAddressMessage = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBoxRemindersEnable = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersAccountName = new Telerik.WinControls.UI.RadTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersAccountPassword = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.radSpinEditorRemindersScanInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.radTextBoxRemindersMessageTemplate = new Telerik.WinControls.UI.RadTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.radTextBoxDatabasesPrimaryServer = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.radSpinEditor2WayWCTPPollingInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.radSpinEditor2WaySNPPPollingInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.radSpinEditor2WayWCTPLifetime = new Telerik.WinControls.UI.RadSpinEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.radSpinEditor2WaySNPPLifetime = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCheckBox2WayMultipleReplies = new Telerik.WinControls.UI.RadCheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.radTextBoxAddressSpaceType = new Telerik.WinControls.UI.RadTextBox();
            this.radGridViewAddressSpaceRoutes = new Telerik.WinControls.UI.RadGridView();
            this.buttonAddressSpaceAdd = new System.Windows.Forms.Button();
            this.buttonAddressSpaceDelete = new System.Windows.Forms.Button();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radRadioButtonAddressSpaceScopeOrganization = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonAddressSpaceScopeRoutingGroup = new Telerik.WinControls.UI.RadRadioButton();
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
            this.radPageViewPage2Way.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).BeginInit();
            this.radGroupBoxLoggingFlatFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingSMTP)).BeginInit();
            this.radGroupBoxLoggingSMTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSMTPEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSMTPDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSMTPDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingMessageProgressEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingMessageProgressDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingMessageProgressDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLFailNoConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSQLConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSQLBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRemindersEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorRemindersScanInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersMessageTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPLifetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPLifetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2WayMultipleReplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddressSpaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeRoutingGroup)).BeginInit();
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
            this.radPageViewProperties.Controls.Add(this.radPageViewPage2Way);
            this.radPageViewProperties.Controls.Add(this.radPageViewPageAddressSpace);
            this.radPageViewProperties.Location = new System.Drawing.Point(8, 8);
            this.radPageViewProperties.Name = "radPageViewProperties";
            this.radPageViewProperties.Size = new System.Drawing.Size(484, 440);
            this.radPageViewProperties.TabIndex = 0;
            // 
            // radPageViewPageGeneral
            // 
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralMessageHandling);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralBackupAndMonitoring);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralLicensing);
            this.radPageViewPageGeneral.Name = "radPageViewPageGeneral";
            this.radPageViewPageGeneral.Text = "General";
            // 
            // radPageViewPageModems
            // 
            this.radPageViewPageModems.Controls.Add(this.radListControlModemsList);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsAdd);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsDelete);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsUp);
            this.radPageViewPageModems.Controls.Add(this.buttonModemsDown);
            this.radPageViewPageModems.Controls.Add(this.label5);
            this.radPageViewPageModems.Controls.Add(this.radTextBoxModemsAreaCode);
            this.radPageViewPageModems.Controls.Add(this.label9);
            this.radPageViewPageModems.Controls.Add(this.radTextBoxModemsDialingPrefix);
            this.radPageViewPageModems.Name = "radPageViewPageModems";
            this.radPageViewPageModems.Text = "Modems";
            // 
            // radPageViewPageLogging
            // 
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingFlatFile);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingSMTP);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox2);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox3);
            this.radPageViewPageLogging.Name = "radPageViewPageLogging";
            this.radPageViewPageLogging.Text = "Logging";
            // 
            // radPageViewPageNotifications
            // 
            this.radPageViewPageNotifications.Controls.Add(this.radCheckBoxNotificationsNDROnFailure);
            this.radPageViewPageNotifications.Controls.Add(this.label18);
            this.radPageViewPageNotifications.Controls.Add(this.radTextBoxNotificationsFailureMessage);
            this.radPageViewPageNotifications.Controls.Add(this.label19);
            this.radPageViewPageNotifications.Controls.Add(this.radTextBoxNotificationsInvalidAddressMessage);
            this.radPageViewPageNotifications.Name = "radPageViewPageNotifications";
            this.radPageViewPageNotifications.Text = "Notifications";
            // 
            // radPageViewPageReminders
            // 
            this.radPageViewPageReminders.Controls.Add(this.radCheckBoxRemindersEnable);
            this.radPageViewPageReminders.Controls.Add(this.radLabel2);
            this.radPageViewPageReminders.Controls.Add(this.label20);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersAccountName);
            this.radPageViewPageReminders.Controls.Add(this.label21);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersAccountPassword);
            this.radPageViewPageReminders.Controls.Add(this.label22);
            this.radPageViewPageReminders.Controls.Add(this.radSpinEditorRemindersScanInterval);
            this.radPageViewPageReminders.Controls.Add(this.radLabel1);
            this.radPageViewPageReminders.Controls.Add(this.label23);
            this.radPageViewPageReminders.Controls.Add(this.radTextBoxRemindersMessageTemplate);
            this.radPageViewPageReminders.Name = "radPageViewPageReminders";
            this.radPageViewPageReminders.Text = "Reminders";
            // 
            // radPageViewPageDatabases
            // 
            this.radPageViewPageDatabases.Controls.Add(this.label24);
            this.radPageViewPageDatabases.Controls.Add(this.radTextBoxDatabasesPrimaryServer);
            this.radPageViewPageDatabases.Name = "radPageViewPageDatabases";
            this.radPageViewPageDatabases.Text = "Databases";
            // 
            // radPageViewPage2Way
            // 
            this.radPageViewPage2Way.Controls.Add(this.radGroupBox4);
            this.radPageViewPage2Way.Controls.Add(this.radGroupBox5);
            this.radPageViewPage2Way.Name = "radPageViewPage2Way";
            this.radPageViewPage2Way.Text = "2-Way";
            // 
            // radPageViewPageAddressSpace
            // 
            this.radPageViewPageAddressSpace.Controls.Add(this.label29);
            this.radPageViewPageAddressSpace.Controls.Add(this.radTextBoxAddressSpaceType);
            this.radPageViewPageAddressSpace.Controls.Add(this.radGridViewAddressSpaceRoutes);
            this.radPageViewPageAddressSpace.Controls.Add(this.buttonAddressSpaceAdd);
            this.radPageViewPageAddressSpace.Controls.Add(this.buttonAddressSpaceDelete);
            this.radPageViewPageAddressSpace.Controls.Add(this.radGroupBox6);
            this.radPageViewPageAddressSpace.Name = "radPageViewPageAddressSpace";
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
            this.radGroupBoxGeneralMessageHandling.Location = new System.Drawing.Point(6, 6);
            this.radGroupBoxGeneralMessageHandling.Name = "radGroupBoxGeneralMessageHandling";
            this.radGroupBoxGeneralMessageHandling.Size = new System.Drawing.Size(440, 128);
            this.radGroupBoxGeneralMessageHandling.TabIndex = 0;
            this.radGroupBoxGeneralMessageHandling.HeaderText = "Message Handling";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Retries:";
            // 
            // radSpinEditorGeneralRetries
            // 
            this.radSpinEditorGeneralRetries.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorGeneralRetries.Location = new System.Drawing.Point(200, 24);
            this.radSpinEditorGeneralRetries.Name = "radSpinEditorGeneralRetries";
            this.radSpinEditorGeneralRetries.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralRetries.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Maximum splits:";
            // 
            // radSpinEditorMaximumSplits
            // 
            this.radSpinEditorMaximumSplits.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorMaximumSplits.Location = new System.Drawing.Point(200, 49);
            this.radSpinEditorMaximumSplits.Name = "radSpinEditorMaximumSplits";
            this.radSpinEditorMaximumSplits.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorMaximumSplits.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Message format:";
            // 
            // radTextBoxGeneralMessageFormat
            // 
            this.radTextBoxGeneralMessageFormat.Location = new System.Drawing.Point(200, 74);
            this.radTextBoxGeneralMessageFormat.Name = "radTextBoxGeneralMessageFormat";
            this.radTextBoxGeneralMessageFormat.Size = new System.Drawing.Size(226, 20);
            this.radTextBoxGeneralMessageFormat.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Auto-signature separator:";
            // 
            // radTextBoxGeneralAutoSignatureSeparator
            // 
            this.radTextBoxGeneralAutoSignatureSeparator.Location = new System.Drawing.Point(200, 99);
            this.radTextBoxGeneralAutoSignatureSeparator.Name = "radTextBoxGeneralAutoSignatureSeparator";
            this.radTextBoxGeneralAutoSignatureSeparator.Size = new System.Drawing.Size(226, 20);
            this.radTextBoxGeneralAutoSignatureSeparator.TabIndex = 7;
            // 
            // radGroupBoxGeneralBackupAndMonitoring
            // 
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.label6);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radSpinEditorGeneralHeartbeatInterval);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radCheckBoxGeneralAutoExport);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radDateTimePickerGeneralAutoExportTime);
            this.radGroupBoxGeneralBackupAndMonitoring.Location = new System.Drawing.Point(6, 140);
            this.radGroupBoxGeneralBackupAndMonitoring.Name = "radGroupBoxGeneralBackupAndMonitoring";
            this.radGroupBoxGeneralBackupAndMonitoring.Size = new System.Drawing.Size(440, 78);
            this.radGroupBoxGeneralBackupAndMonitoring.TabIndex = 1;
            this.radGroupBoxGeneralBackupAndMonitoring.HeaderText = "Backup and Monitoring";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 26);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Heartbeat interval:";
            // 
            // radSpinEditorGeneralHeartbeatInterval
            // 
            this.radSpinEditorGeneralHeartbeatInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorGeneralHeartbeatInterval.Location = new System.Drawing.Point(200, 24);
            this.radSpinEditorGeneralHeartbeatInterval.Name = "radSpinEditorGeneralHeartbeatInterval";
            this.radSpinEditorGeneralHeartbeatInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralHeartbeatInterval.TabIndex = 1;
            // 
            // radCheckBoxGeneralAutoExport
            // 
            this.radCheckBoxGeneralAutoExport.Location = new System.Drawing.Point(12, 50);
            this.radCheckBoxGeneralAutoExport.Name = "radCheckBoxGeneralAutoExport";
            this.radCheckBoxGeneralAutoExport.Size = new System.Drawing.Size(180, 18);
            this.radCheckBoxGeneralAutoExport.TabIndex = 2;
            this.radCheckBoxGeneralAutoExport.Text = "Automatic export at:";
            this.radCheckBoxGeneralAutoExport.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxGeneralAutoExport_ToggleStateChanged);
            // 
            // radDateTimePickerGeneralAutoExportTime
            // 
            this.radDateTimePickerGeneralAutoExportTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.radDateTimePickerGeneralAutoExportTime.ShowUpDown = true;
            this.radDateTimePickerGeneralAutoExportTime.Location = new System.Drawing.Point(200, 49);
            this.radDateTimePickerGeneralAutoExportTime.Name = "radDateTimePickerGeneralAutoExportTime";
            this.radDateTimePickerGeneralAutoExportTime.Size = new System.Drawing.Size(100, 20);
            this.radDateTimePickerGeneralAutoExportTime.TabIndex = 3;
            // 
            // radGroupBoxGeneralLicensing
            // 
            this.radGroupBoxGeneralLicensing.Controls.Add(this.label7);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.radTextBoxGeneralSerialNumber);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.label8);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.labelGeneralLicenseDetails);
            this.radGroupBoxGeneralLicensing.ImageList = this.imageList1;
            this.radGroupBoxGeneralLicensing.Location = new System.Drawing.Point(6, 224);
            this.radGroupBoxGeneralLicensing.Name = "radGroupBoxGeneralLicensing";
            this.radGroupBoxGeneralLicensing.Size = new System.Drawing.Size(440, 150);
            this.radGroupBoxGeneralLicensing.TabIndex = 2;
            this.radGroupBoxGeneralLicensing.HeaderText = "Licensing";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 26);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Serial number:";
            // 
            // radTextBoxGeneralSerialNumber
            // 
            this.radTextBoxGeneralSerialNumber.Location = new System.Drawing.Point(200, 24);
            this.radTextBoxGeneralSerialNumber.Name = "radTextBoxGeneralSerialNumber";
            this.radTextBoxGeneralSerialNumber.Size = new System.Drawing.Size(226, 20);
            this.radTextBoxGeneralSerialNumber.TabIndex = 1;
            this.radTextBoxGeneralSerialNumber.TextChanged += new System.EventHandler(this.radTextBoxGeneralSerialNumber_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 51);
            this.label8.Name = "label8";
            this.label8.TabIndex = 2;
            this.label8.Text = "License details:";
            // 
            // labelGeneralLicenseDetails
            // 
            this.labelGeneralLicenseDetails.Location = new System.Drawing.Point(12, 70);
            this.labelGeneralLicenseDetails.Name = "labelGeneralLicenseDetails";
            this.labelGeneralLicenseDetails.Size = new System.Drawing.Size(414, 70);
            this.labelGeneralLicenseDetails.TabIndex = 3;
            // 
            // radListControlModemsList
            // 
            this.radListControlModemsList.Location = new System.Drawing.Point(6, 6);
            this.radListControlModemsList.Name = "radListControlModemsList";
            this.radListControlModemsList.Size = new System.Drawing.Size(340, 300);
            this.radListControlModemsList.TabIndex = 0;
            this.radListControlModemsList.DoubleClick += new System.EventHandler(this.radListControlModemsList_DoubleClick);
            // 
            // buttonModemsAdd
            // 
            this.buttonModemsAdd.Location = new System.Drawing.Point(356, 6);
            this.buttonModemsAdd.Name = "buttonModemsAdd";
            this.buttonModemsAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonModemsAdd.TabIndex = 1;
            this.buttonModemsAdd.Text = "Add...";
            this.buttonModemsAdd.Click += new System.EventHandler(this.buttonModemsAdd_Click);
            // 
            // buttonModemsDelete
            // 
            this.buttonModemsDelete.Location = new System.Drawing.Point(356, 35);
            this.buttonModemsDelete.Name = "buttonModemsDelete";
            this.buttonModemsDelete.Size = new System.Drawing.Size(90, 23);
            this.buttonModemsDelete.TabIndex = 2;
            this.buttonModemsDelete.Text = "Delete";
            this.buttonModemsDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModemsUp
            // 
            this.buttonModemsUp.Location = new System.Drawing.Point(356, 64);
            this.buttonModemsUp.Name = "buttonModemsUp";
            this.buttonModemsUp.Size = new System.Drawing.Size(90, 23);
            this.buttonModemsUp.TabIndex = 3;
            this.buttonModemsUp.Text = "Move Up";
            this.buttonModemsUp.Click += new System.EventHandler(this.buttonModemsUp_Click);
            // 
            // buttonModemsDown
            // 
            this.buttonModemsDown.Location = new System.Drawing.Point(356, 93);
            this.buttonModemsDown.Name = "buttonModemsDown";
            this.buttonModemsDown.Size = new System.Drawing.Size(90, 23);
            this.buttonModemsDown.TabIndex = 4;
            this.buttonModemsDown.Text = "Move Down";
            this.buttonModemsDown.Click += new System.EventHandler(this.buttonModemsDown_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 320);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "Area code:";
            // 
            // radTextBoxModemsAreaCode
            // 
            this.radTextBoxModemsAreaCode.Location = new System.Drawing.Point(120, 318);
            this.radTextBoxModemsAreaCode.Name = "radTextBoxModemsAreaCode";
            this.radTextBoxModemsAreaCode.Size = new System.Drawing.Size(120, 20);
            this.radTextBoxModemsAreaCode.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 345);
            this.label9.Name = "label9";
            this.label9.TabIndex = 7;
            this.label9.Text = "Dialing prefix:";
            // 
            // radTextBoxModemsDialingPrefix
            // 
            this.radTextBoxModemsDialingPrefix.Location = new System.Drawing.Point(120, 343);
            this.radTextBoxModemsDialingPrefix.Name = "radTextBoxModemsDialingPrefix";
            this.radTextBoxModemsDialingPrefix.Size = new System.Drawing.Size(120, 20);
            this.radTextBoxModemsDialingPrefix.TabIndex = 8;
            // 
            // radGroupBoxLoggingFlatFile
            // 
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radCheckBoxLoggingFlatFileEnabled);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label10);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radTextBoxLoggingDirectory);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radButtonLoggingDirectoryBrowse);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label11);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radDropDownListLoggingFormat);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radCheckBoxLoggingLimitSize);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radSpinEditorLoggingSize);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label14);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radGroupBox1);
            this.radGroupBoxLoggingFlatFile.Location = new System.Drawing.Point(6, 4);
            this.radGroupBoxLoggingFlatFile.Name = "radGroupBoxLoggingFlatFile";
            this.radGroupBoxLoggingFlatFile.Size = new System.Drawing.Size(440, 198);
            this.radGroupBoxLoggingFlatFile.TabIndex = 0;
            this.radGroupBoxLoggingFlatFile.HeaderText = "Message Logging";
            // 
            // radCheckBoxLoggingFlatFileEnabled
            // 
            this.radCheckBoxLoggingFlatFileEnabled.Location = new System.Drawing.Point(12, 22);
            this.radCheckBoxLoggingFlatFileEnabled.Name = "radCheckBoxLoggingFlatFileEnabled";
            this.radCheckBoxLoggingFlatFileEnabled.Size = new System.Drawing.Size(120, 18);
            this.radCheckBoxLoggingFlatFileEnabled.TabIndex = 0;
            this.radCheckBoxLoggingFlatFileEnabled.Text = "Enabled";
            this.radCheckBoxLoggingFlatFileEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 47);
            this.label10.Name = "label10";
            this.label10.TabIndex = 1;
            this.label10.Text = "Directory:";
            // 
            // radTextBoxLoggingDirectory
            // 
            this.radTextBoxLoggingDirectory.Location = new System.Drawing.Point(100, 45);
            this.radTextBoxLoggingDirectory.Name = "radTextBoxLoggingDirectory";
            this.radTextBoxLoggingDirectory.Size = new System.Drawing.Size(272, 20);
            this.radTextBoxLoggingDirectory.TabIndex = 2;
            // 
            // radButtonLoggingDirectoryBrowse
            // 
            this.radButtonLoggingDirectoryBrowse.Location = new System.Drawing.Point(378, 44);
            this.radButtonLoggingDirectoryBrowse.Name = "radButtonLoggingDirectoryBrowse";
            this.radButtonLoggingDirectoryBrowse.Size = new System.Drawing.Size(50, 22);
            this.radButtonLoggingDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingDirectoryBrowse.Text = "...";
            this.radButtonLoggingDirectoryBrowse.Click += new System.EventHandler(this.radTextBoxLoggingDirectoryBrowse_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 72);
            this.label11.Name = "label11";
            this.label11.TabIndex = 4;
            this.label11.Text = "Format:";
            // 
            // radDropDownListLoggingFormat
            // 
            this.radDropDownListLoggingFormat.Items.Add("Standard");
            this.radDropDownListLoggingFormat.Items.Add("Extended");
            this.radDropDownListLoggingFormat.Location = new System.Drawing.Point(100, 70);
            this.radDropDownListLoggingFormat.Name = "radDropDownListLoggingFormat";
            this.radDropDownListLoggingFormat.Size = new System.Drawing.Size(120, 20);
            this.radDropDownListLoggingFormat.TabIndex = 5;
            // 
            // radCheckBoxLoggingLimitSize
            // 
            this.radCheckBoxLoggingLimitSize.Location = new System.Drawing.Point(232, 71);
            this.radCheckBoxLoggingLimitSize.Name = "radCheckBoxLoggingLimitSize";
            this.radCheckBoxLoggingLimitSize.Size = new System.Drawing.Size(90, 18);
            this.radCheckBoxLoggingLimitSize.TabIndex = 6;
            this.radCheckBoxLoggingLimitSize.Text = "Limit size:";
            this.radCheckBoxLoggingLimitSize.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitSize_ToggleStateChanged);
            // 
            // radSpinEditorLoggingSize
            // 
            this.radSpinEditorLoggingSize.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorLoggingSize.Location = new System.Drawing.Point(324, 70);
            this.radSpinEditorLoggingSize.Name = "radSpinEditorLoggingSize";
            this.radSpinEditorLoggingSize.Size = new System.Drawing.Size(70, 20);
            this.radSpinEditorLoggingSize.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(398, 72);
            this.label14.Name = "label14";
            this.label14.TabIndex = 8;
            this.label14.Text = "MB";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radRadioButtonLoggingByUser);
            this.radGroupBox1.Controls.Add(this.radRadioButtonLoggingCombined);
            this.radGroupBox1.Controls.Add(this.radCheckBoxLoggingNewFile);
            this.radGroupBox1.Controls.Add(this.radDropDownListLoggingInterval);
            this.radGroupBox1.Controls.Add(this.radCheckBoxLoggingLimitNumber);
            this.radGroupBox1.Controls.Add(this.radSpinEditorLoggingNumber);
            this.radGroupBox1.Controls.Add(this.label15);
            this.radGroupBox1.Controls.Add(this.label17);
            this.radGroupBox1.Controls.Add(this.radTextBoxLoggingFileNameFormat);
            this.radGroupBox1.Location = new System.Drawing.Point(8, 96);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(424, 96);
            this.radGroupBox1.TabIndex = 9;
            this.radGroupBox1.HeaderText = "Log Files";
            // 
            // radRadioButtonLoggingByUser
            // 
            this.radRadioButtonLoggingByUser.Location = new System.Drawing.Point(10, 22);
            this.radRadioButtonLoggingByUser.Name = "radRadioButtonLoggingByUser";
            this.radRadioButtonLoggingByUser.Size = new System.Drawing.Size(130, 18);
            this.radRadioButtonLoggingByUser.TabIndex = 0;
            this.radRadioButtonLoggingByUser.Text = "One file per user";
            this.radRadioButtonLoggingByUser.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingByUser_ToggleStateChanged);
            // 
            // radRadioButtonLoggingCombined
            // 
            this.radRadioButtonLoggingCombined.Location = new System.Drawing.Point(150, 22);
            this.radRadioButtonLoggingCombined.Name = "radRadioButtonLoggingCombined";
            this.radRadioButtonLoggingCombined.Size = new System.Drawing.Size(130, 18);
            this.radRadioButtonLoggingCombined.TabIndex = 1;
            this.radRadioButtonLoggingCombined.Text = "Combined file";
            this.radRadioButtonLoggingCombined.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingCombined_ToggleStateChanged);
            // 
            // radCheckBoxLoggingNewFile
            // 
            this.radCheckBoxLoggingNewFile.Location = new System.Drawing.Point(10, 46);
            this.radCheckBoxLoggingNewFile.Name = "radCheckBoxLoggingNewFile";
            this.radCheckBoxLoggingNewFile.Size = new System.Drawing.Size(130, 18);
            this.radCheckBoxLoggingNewFile.TabIndex = 2;
            this.radCheckBoxLoggingNewFile.Text = "New file every:";
            this.radCheckBoxLoggingNewFile.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingNewFile_ToggleStateChanged);
            // 
            // radDropDownListLoggingInterval
            // 
            this.radDropDownListLoggingInterval.Items.Add("Daily");
            this.radDropDownListLoggingInterval.Items.Add("Weekly");
            this.radDropDownListLoggingInterval.Items.Add("Monthly");
            this.radDropDownListLoggingInterval.Location = new System.Drawing.Point(140, 45);
            this.radDropDownListLoggingInterval.Name = "radDropDownListLoggingInterval";
            this.radDropDownListLoggingInterval.Size = new System.Drawing.Size(90, 20);
            this.radDropDownListLoggingInterval.TabIndex = 3;
            this.radDropDownListLoggingInterval.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListLoggingInterval_SelectedIndexChanged);
            // 
            // radCheckBoxLoggingLimitNumber
            // 
            this.radCheckBoxLoggingLimitNumber.Location = new System.Drawing.Point(240, 46);
            this.radCheckBoxLoggingLimitNumber.Name = "radCheckBoxLoggingLimitNumber";
            this.radCheckBoxLoggingLimitNumber.Size = new System.Drawing.Size(90, 18);
            this.radCheckBoxLoggingLimitNumber.TabIndex = 4;
            this.radCheckBoxLoggingLimitNumber.Text = "Keep at most:";
            this.radCheckBoxLoggingLimitNumber.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitNumber_ToggleStateChanged);
            // 
            // radSpinEditorLoggingNumber
            // 
            this.radSpinEditorLoggingNumber.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorLoggingNumber.Location = new System.Drawing.Point(330, 45);
            this.radSpinEditorLoggingNumber.Name = "radSpinEditorLoggingNumber";
            this.radSpinEditorLoggingNumber.Size = new System.Drawing.Size(50, 20);
            this.radSpinEditorLoggingNumber.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(384, 47);
            this.label15.Name = "label15";
            this.label15.TabIndex = 6;
            this.label15.Text = "files";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 72);
            this.label17.Name = "label17";
            this.label17.TabIndex = 7;
            this.label17.Text = "File name:";
            // 
            // radTextBoxLoggingFileNameFormat
            // 
            this.radTextBoxLoggingFileNameFormat.ReadOnly = true;
            this.radTextBoxLoggingFileNameFormat.Location = new System.Drawing.Point(140, 70);
            this.radTextBoxLoggingFileNameFormat.Name = "radTextBoxLoggingFileNameFormat";
            this.radTextBoxLoggingFileNameFormat.Size = new System.Drawing.Size(274, 20);
            this.radTextBoxLoggingFileNameFormat.TabIndex = 8;
            // 
            // radGroupBoxLoggingSMTP
            // 
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radCheckBoxLoggingSMTPEnabled);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.label12);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radTextBoxLoggingSMTPDirectory);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radButtonLoggingSMTPDirectoryBrowse);
            this.radGroupBoxLoggingSMTP.Location = new System.Drawing.Point(6, 206);
            this.radGroupBoxLoggingSMTP.Name = "radGroupBoxLoggingSMTP";
            this.radGroupBoxLoggingSMTP.Size = new System.Drawing.Size(440, 50);
            this.radGroupBoxLoggingSMTP.TabIndex = 1;
            this.radGroupBoxLoggingSMTP.HeaderText = "SMTP Logging";
            // 
            // radCheckBoxLoggingSMTPEnabled
            // 
            this.radCheckBoxLoggingSMTPEnabled.Location = new System.Drawing.Point(12, 23);
            this.radCheckBoxLoggingSMTPEnabled.Name = "radCheckBoxLoggingSMTPEnabled";
            this.radCheckBoxLoggingSMTPEnabled.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxLoggingSMTPEnabled.TabIndex = 0;
            this.radCheckBoxLoggingSMTPEnabled.Text = "Enabled";
            this.radCheckBoxLoggingSMTPEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingSMTPEnabled_ToggleStateChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(100, 24);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "Directory:";
            // 
            // radTextBoxLoggingSMTPDirectory
            // 
            this.radTextBoxLoggingSMTPDirectory.Location = new System.Drawing.Point(170, 22);
            this.radTextBoxLoggingSMTPDirectory.Name = "radTextBoxLoggingSMTPDirectory";
            this.radTextBoxLoggingSMTPDirectory.Size = new System.Drawing.Size(202, 20);
            this.radTextBoxLoggingSMTPDirectory.TabIndex = 2;
            // 
            // radButtonLoggingSMTPDirectoryBrowse
            // 
            this.radButtonLoggingSMTPDirectoryBrowse.Location = new System.Drawing.Point(378, 21);
            this.radButtonLoggingSMTPDirectoryBrowse.Name = "radButtonLoggingSMTPDirectoryBrowse";
            this.radButtonLoggingSMTPDirectoryBrowse.Size = new System.Drawing.Size(50, 22);
            this.radButtonLoggingSMTPDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingSMTPDirectoryBrowse.Text = "...";
            this.radButtonLoggingSMTPDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingSMTPDirectoryBrowse_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingMessageProgressEnabled);
            this.radGroupBox2.Controls.Add(this.label13);
            this.radGroupBox2.Controls.Add(this.radTextBoxLoggingMessageProgressDirectory);
            this.radGroupBox2.Controls.Add(this.radButtonLoggingMessageProgressDirectoryBrowse);
            this.radGroupBox2.Location = new System.Drawing.Point(6, 260);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(440, 50);
            this.radGroupBox2.TabIndex = 2;
            this.radGroupBox2.HeaderText = "Message Progress Logging";
            // 
            // radCheckBoxLoggingMessageProgressEnabled
            // 
            this.radCheckBoxLoggingMessageProgressEnabled.Location = new System.Drawing.Point(12, 23);
            this.radCheckBoxLoggingMessageProgressEnabled.Name = "radCheckBoxLoggingMessageProgressEnabled";
            this.radCheckBoxLoggingMessageProgressEnabled.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxLoggingMessageProgressEnabled.TabIndex = 0;
            this.radCheckBoxLoggingMessageProgressEnabled.Text = "Enabled";
            this.radCheckBoxLoggingMessageProgressEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(100, 24);
            this.label13.Name = "label13";
            this.label13.TabIndex = 1;
            this.label13.Text = "Directory:";
            // 
            // radTextBoxLoggingMessageProgressDirectory
            // 
            this.radTextBoxLoggingMessageProgressDirectory.Location = new System.Drawing.Point(170, 22);
            this.radTextBoxLoggingMessageProgressDirectory.Name = "radTextBoxLoggingMessageProgressDirectory";
            this.radTextBoxLoggingMessageProgressDirectory.Size = new System.Drawing.Size(202, 20);
            this.radTextBoxLoggingMessageProgressDirectory.TabIndex = 2;
            // 
            // radButtonLoggingMessageProgressDirectoryBrowse
            // 
            this.radButtonLoggingMessageProgressDirectoryBrowse.Location = new System.Drawing.Point(378, 21);
            this.radButtonLoggingMessageProgressDirectoryBrowse.Name = "radButtonLoggingMessageProgressDirectoryBrowse";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Size = new System.Drawing.Size(50, 22);
            this.radButtonLoggingMessageProgressDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Text = "...";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingMessageProgressDirectoryBrowse_Click);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Controls.Add(this.radCheckBoxLoggingSQLEnabled);
            this.radGroupBox3.Controls.Add(this.radCheckBoxLoggingSQLFailNoConnection);
            this.radGroupBox3.Controls.Add(this.label16);
            this.radGroupBox3.Controls.Add(this.radTextBoxLoggingSQLConnectionString);
            this.radGroupBox3.Controls.Add(this.radButtonLoggingSQLBuild);
            this.radGroupBox3.Location = new System.Drawing.Point(6, 314);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(440, 74);
            this.radGroupBox3.TabIndex = 3;
            this.radGroupBox3.HeaderText = "SQL Logging";
            // 
            // radCheckBoxLoggingSQLEnabled
            // 
            this.radCheckBoxLoggingSQLEnabled.Location = new System.Drawing.Point(12, 23);
            this.radCheckBoxLoggingSQLEnabled.Name = "radCheckBoxLoggingSQLEnabled";
            this.radCheckBoxLoggingSQLEnabled.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxLoggingSQLEnabled.TabIndex = 0;
            this.radCheckBoxLoggingSQLEnabled.Text = "Enabled";
            this.radCheckBoxLoggingSQLEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingSQLEnabled_ToggleStateChanged);
            // 
            // radCheckBoxLoggingSQLFailNoConnection
            // 
            this.radCheckBoxLoggingSQLFailNoConnection.Location = new System.Drawing.Point(100, 23);
            this.radCheckBoxLoggingSQLFailNoConnection.Name = "radCheckBoxLoggingSQLFailNoConnection";
            this.radCheckBoxLoggingSQLFailNoConnection.Size = new System.Drawing.Size(300, 18);
            this.radCheckBoxLoggingSQLFailNoConnection.TabIndex = 1;
            this.radCheckBoxLoggingSQLFailNoConnection.Text = "Fail startup if there is no connection";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 48);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Connection:";
            // 
            // radTextBoxLoggingSQLConnectionString
            // 
            this.radTextBoxLoggingSQLConnectionString.Location = new System.Drawing.Point(100, 46);
            this.radTextBoxLoggingSQLConnectionString.Name = "radTextBoxLoggingSQLConnectionString";
            this.radTextBoxLoggingSQLConnectionString.Size = new System.Drawing.Size(272, 20);
            this.radTextBoxLoggingSQLConnectionString.TabIndex = 3;
            // 
            // radButtonLoggingSQLBuild
            // 
            this.radButtonLoggingSQLBuild.Location = new System.Drawing.Point(378, 45);
            this.radButtonLoggingSQLBuild.Name = "radButtonLoggingSQLBuild";
            this.radButtonLoggingSQLBuild.Size = new System.Drawing.Size(50, 22);
            this.radButtonLoggingSQLBuild.TabIndex = 4;
            this.radButtonLoggingSQLBuild.Text = "Build...";
            this.radButtonLoggingSQLBuild.Click += new System.EventHandler(this.radButtonLoggingSQLBuild_Click);
            // 
            // radCheckBoxNotificationsNDROnFailure
            // 
            this.radCheckBoxNotificationsNDROnFailure.Location = new System.Drawing.Point(6, 8);
            this.radCheckBoxNotificationsNDROnFailure.Name = "radCheckBoxNotificationsNDROnFailure";
            this.radCheckBoxNotificationsNDROnFailure.Size = new System.Drawing.Size(400, 18);
            this.radCheckBoxNotificationsNDROnFailure.TabIndex = 0;
            this.radCheckBoxNotificationsNDROnFailure.Text = "Send a non-delivery report when a message fails";
            this.radCheckBoxNotificationsNDROnFailure.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxNotificationsNDROnFailure_ToggleStateChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 38);
            this.label18.Name = "label18";
            this.label18.TabIndex = 1;
            this.label18.Text = "Failure message:";
            // 
            // radTextBoxNotificationsFailureMessage
            // 
            this.radTextBoxNotificationsFailureMessage.AutoSize = false;
            this.radTextBoxNotificationsFailureMessage.Multiline = true;
            this.radTextBoxNotificationsFailureMessage.Location = new System.Drawing.Point(6, 56);
            this.radTextBoxNotificationsFailureMessage.Name = "radTextBoxNotificationsFailureMessage";
            this.radTextBoxNotificationsFailureMessage.Size = new System.Drawing.Size(440, 90);
            this.radTextBoxNotificationsFailureMessage.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 158);
            this.label19.Name = "label19";
            this.label19.TabIndex = 3;
            this.label19.Text = "Invalid address message:";
            // 
            // radTextBoxNotificationsInvalidAddressMessage
            // 
            this.radTextBoxNotificationsInvalidAddressMessage.AutoSize = false;
            this.radTextBoxNotificationsInvalidAddressMessage.Multiline = true;
            this.radTextBoxNotificationsInvalidAddressMessage.Location = new System.Drawing.Point(6, 176);
            this.radTextBoxNotificationsInvalidAddressMessage.Name = "radTextBoxNotificationsInvalidAddressMessage";
            this.radTextBoxNotificationsInvalidAddressMessage.Size = new System.Drawing.Size(440, 90);
            this.radTextBoxNotificationsInvalidAddressMessage.TabIndex = 4;
            // 
            // radCheckBoxRemindersEnable
            // 
            this.radCheckBoxRemindersEnable.Location = new System.Drawing.Point(6, 8);
            this.radCheckBoxRemindersEnable.Name = "radCheckBoxRemindersEnable";
            this.radCheckBoxRemindersEnable.Size = new System.Drawing.Size(200, 18);
            this.radCheckBoxRemindersEnable.TabIndex = 0;
            this.radCheckBoxRemindersEnable.Text = "Enable reminders";
            this.radCheckBoxRemindersEnable.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxRemindersEnable_ToggleStateChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(6, 36);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Reminders account:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 62);
            this.label20.Name = "label20";
            this.label20.TabIndex = 2;
            this.label20.Text = "Account name:";
            // 
            // radTextBoxRemindersAccountName
            // 
            this.radTextBoxRemindersAccountName.Location = new System.Drawing.Point(160, 60);
            this.radTextBoxRemindersAccountName.Name = "radTextBoxRemindersAccountName";
            this.radTextBoxRemindersAccountName.Size = new System.Drawing.Size(286, 20);
            this.radTextBoxRemindersAccountName.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 87);
            this.label21.Name = "label21";
            this.label21.TabIndex = 4;
            this.label21.Text = "Password:";
            // 
            // radTextBoxRemindersAccountPassword
            // 
            this.radTextBoxRemindersAccountPassword.PasswordChar = '*';
            this.radTextBoxRemindersAccountPassword.Location = new System.Drawing.Point(160, 85);
            this.radTextBoxRemindersAccountPassword.Name = "radTextBoxRemindersAccountPassword";
            this.radTextBoxRemindersAccountPassword.Size = new System.Drawing.Size(286, 20);
            this.radTextBoxRemindersAccountPassword.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 112);
            this.label22.Name = "label22";
            this.label22.TabIndex = 6;
            this.label22.Text = "Scan interval:";
            // 
            // radSpinEditorRemindersScanInterval
            // 
            this.radSpinEditorRemindersScanInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorRemindersScanInterval.Location = new System.Drawing.Point(160, 110);
            this.radSpinEditorRemindersScanInterval.Name = "radSpinEditorRemindersScanInterval";
            this.radSpinEditorRemindersScanInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorRemindersScanInterval.TabIndex = 7;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(246, 112);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.TabIndex = 8;
            this.radLabel1.Text = "minutes";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 137);
            this.label23.Name = "label23";
            this.label23.TabIndex = 9;
            this.label23.Text = "Message template:";
            // 
            // radTextBoxRemindersMessageTemplate
            // 
            this.radTextBoxRemindersMessageTemplate.Location = new System.Drawing.Point(160, 135);
            this.radTextBoxRemindersMessageTemplate.Name = "radTextBoxRemindersMessageTemplate";
            this.radTextBoxRemindersMessageTemplate.Size = new System.Drawing.Size(286, 20);
            this.radTextBoxRemindersMessageTemplate.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 10);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "Primary server:";
            // 
            // radTextBoxDatabasesPrimaryServer
            // 
            this.radTextBoxDatabasesPrimaryServer.Location = new System.Drawing.Point(120, 8);
            this.radTextBoxDatabasesPrimaryServer.Name = "radTextBoxDatabasesPrimaryServer";
            this.radTextBoxDatabasesPrimaryServer.Size = new System.Drawing.Size(326, 20);
            this.radTextBoxDatabasesPrimaryServer.TabIndex = 1;
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Controls.Add(this.label25);
            this.radGroupBox4.Controls.Add(this.radSpinEditor2WayWCTPPollingInterval);
            this.radGroupBox4.Controls.Add(this.label26);
            this.radGroupBox4.Controls.Add(this.radSpinEditor2WaySNPPPollingInterval);
            this.radGroupBox4.Location = new System.Drawing.Point(6, 6);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(440, 78);
            this.radGroupBox4.TabIndex = 0;
            this.radGroupBox4.HeaderText = "Polling Interval";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 26);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "WCTP:";
            // 
            // radSpinEditor2WayWCTPPollingInterval
            // 
            this.radSpinEditor2WayWCTPPollingInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditor2WayWCTPPollingInterval.Location = new System.Drawing.Point(200, 24);
            this.radSpinEditor2WayWCTPPollingInterval.Name = "radSpinEditor2WayWCTPPollingInterval";
            this.radSpinEditor2WayWCTPPollingInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WayWCTPPollingInterval.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 51);
            this.label26.Name = "label26";
            this.label26.TabIndex = 2;
            this.label26.Text = "SNPP:";
            // 
            // radSpinEditor2WaySNPPPollingInterval
            // 
            this.radSpinEditor2WaySNPPPollingInterval.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditor2WaySNPPPollingInterval.Location = new System.Drawing.Point(200, 49);
            this.radSpinEditor2WaySNPPPollingInterval.Name = "radSpinEditor2WaySNPPPollingInterval";
            this.radSpinEditor2WaySNPPPollingInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WaySNPPPollingInterval.TabIndex = 3;
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.Controls.Add(this.label27);
            this.radGroupBox5.Controls.Add(this.radSpinEditor2WayWCTPLifetime);
            this.radGroupBox5.Controls.Add(this.label28);
            this.radGroupBox5.Controls.Add(this.radSpinEditor2WaySNPPLifetime);
            this.radGroupBox5.Controls.Add(this.radCheckBox2WayMultipleReplies);
            this.radGroupBox5.Location = new System.Drawing.Point(6, 90);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(440, 104);
            this.radGroupBox5.TabIndex = 1;
            this.radGroupBox5.HeaderText = "Reply Lifetime";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 26);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "WCTP:";
            // 
            // radSpinEditor2WayWCTPLifetime
            // 
            this.radSpinEditor2WayWCTPLifetime.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditor2WayWCTPLifetime.Location = new System.Drawing.Point(200, 24);
            this.radSpinEditor2WayWCTPLifetime.Name = "radSpinEditor2WayWCTPLifetime";
            this.radSpinEditor2WayWCTPLifetime.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WayWCTPLifetime.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 51);
            this.label28.Name = "label28";
            this.label28.TabIndex = 2;
            this.label28.Text = "SNPP:";
            // 
            // radSpinEditor2WaySNPPLifetime
            // 
            this.radSpinEditor2WaySNPPLifetime.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditor2WaySNPPLifetime.Location = new System.Drawing.Point(200, 49);
            this.radSpinEditor2WaySNPPLifetime.Name = "radSpinEditor2WaySNPPLifetime";
            this.radSpinEditor2WaySNPPLifetime.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WaySNPPLifetime.TabIndex = 3;
            // 
            // radCheckBox2WayMultipleReplies
            // 
            this.radCheckBox2WayMultipleReplies.Location = new System.Drawing.Point(12, 76);
            this.radCheckBox2WayMultipleReplies.Name = "radCheckBox2WayMultipleReplies";
            this.radCheckBox2WayMultipleReplies.Size = new System.Drawing.Size(200, 18);
            this.radCheckBox2WayMultipleReplies.TabIndex = 4;
            this.radCheckBox2WayMultipleReplies.Text = "Allow multiple replies";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 10);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Address type:";
            // 
            // radTextBoxAddressSpaceType
            // 
            this.radTextBoxAddressSpaceType.Location = new System.Drawing.Point(120, 8);
            this.radTextBoxAddressSpaceType.Name = "radTextBoxAddressSpaceType";
            this.radTextBoxAddressSpaceType.Size = new System.Drawing.Size(326, 20);
            this.radTextBoxAddressSpaceType.TabIndex = 1;
            // 
            // radGridViewAddressSpaceRoutes
            // 
            this.radGridViewAddressSpaceRoutes.Location = new System.Drawing.Point(6, 36);
            this.radGridViewAddressSpaceRoutes.Name = "radGridViewAddressSpaceRoutes";
            this.radGridViewAddressSpaceRoutes.Size = new System.Drawing.Size(340, 250);
            this.radGridViewAddressSpaceRoutes.TabIndex = 2;
            this.radGridViewAddressSpaceRoutes.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewAddressSpaceRoutes_CellFormatting);
            this.radGridViewAddressSpaceRoutes.DoubleClick += new System.EventHandler(this.radGridViewAddressSpaceRoutes_DoubleClick);
            // 
            // buttonAddressSpaceAdd
            // 
            this.buttonAddressSpaceAdd.Location = new System.Drawing.Point(356, 36);
            this.buttonAddressSpaceAdd.Name = "buttonAddressSpaceAdd";
            this.buttonAddressSpaceAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonAddressSpaceAdd.TabIndex = 3;
            this.buttonAddressSpaceAdd.Text = "Add...";
            this.buttonAddressSpaceAdd.Click += new System.EventHandler(this.radButtonAddressSpaceAdd_Click);
            // 
            // buttonAddressSpaceDelete
            // 
            this.buttonAddressSpaceDelete.Location = new System.Drawing.Point(356, 65);
            this.buttonAddressSpaceDelete.Name = "buttonAddressSpaceDelete";
            this.buttonAddressSpaceDelete.Size = new System.Drawing.Size(90, 23);
            this.buttonAddressSpaceDelete.TabIndex = 4;
            this.buttonAddressSpaceDelete.Text = "Delete";
            this.buttonAddressSpaceDelete.Click += new System.EventHandler(this.radButtonAddressSpaceDelete_Click);
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Controls.Add(this.radRadioButtonAddressSpaceScopeOrganization);
            this.radGroupBox6.Controls.Add(this.radRadioButtonAddressSpaceScopeRoutingGroup);
            this.radGroupBox6.Location = new System.Drawing.Point(6, 294);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(440, 76);
            this.radGroupBox6.TabIndex = 5;
            this.radGroupBox6.HeaderText = "Scope";
            // 
            // radRadioButtonAddressSpaceScopeOrganization
            // 
            this.radRadioButtonAddressSpaceScopeOrganization.Location = new System.Drawing.Point(12, 24);
            this.radRadioButtonAddressSpaceScopeOrganization.Name = "radRadioButtonAddressSpaceScopeOrganization";
            this.radRadioButtonAddressSpaceScopeOrganization.Size = new System.Drawing.Size(200, 18);
            this.radRadioButtonAddressSpaceScopeOrganization.TabIndex = 0;
            this.radRadioButtonAddressSpaceScopeOrganization.Text = "Organization";
            // 
            // radRadioButtonAddressSpaceScopeRoutingGroup
            // 
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Location = new System.Drawing.Point(12, 48);
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Name = "radRadioButtonAddressSpaceScopeRoutingGroup";
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Size = new System.Drawing.Size(200, 18);
            this.radRadioButtonAddressSpaceScopeRoutingGroup.TabIndex = 1;
            this.radRadioButtonAddressSpaceScopeRoutingGroup.Text = "Routing group";
            // 
            // radButtonOK
            // 
            this.radButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOK.Location = new System.Drawing.Point(251, 456);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(75, 24);
            this.radButtonOK.TabIndex = 1;
            this.radButtonOK.Text = "OK";
            this.radButtonOK.Click += new System.EventHandler(this.radButtonOK_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(332, 456);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(75, 24);
            this.radButtonCancel.TabIndex = 2;
            this.radButtonCancel.Text = "Cancel";
            // 
            // radButtonHelp
            // 
            this.radButtonHelp.Location = new System.Drawing.Point(413, 456);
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
            // FrmPMEX2013v1Properties
            // 
            this.AcceptButton = this.radButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(500, 488);
            this.Controls.Add(this.radPageViewProperties);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPMEX2013v1Properties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PageMaster/ex 2013 Properties";
            this.Load += new System.EventHandler(this.FrmPMEX2013v1Properties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeRoutingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonAddressSpaceScopeOrganization)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            this.radGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewAddressSpaceRoutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddressSpaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2WayMultipleReplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPLifetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPLifetime)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            this.radGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPPollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPPollingInterval)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersMessageTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorRemindersScanInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxRemindersAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRemindersEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSQLBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSQLConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLFailNoConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLEnabled)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingMessageProgressDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingMessageProgressDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingMessageProgressEnabled)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSMTPDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSMTPDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSMTPEnabled)).EndInit();
            this.radGroupBoxLoggingSMTP.ResumeLayout(false);
            this.radGroupBoxLoggingSMTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingSMTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).EndInit();
            this.radGroupBoxLoggingFlatFile.ResumeLayout(false);
            this.radGroupBoxLoggingFlatFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralSerialNumber)).EndInit();
            this.radGroupBoxGeneralLicensing.ResumeLayout(false);
            this.radGroupBoxGeneralLicensing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralLicensing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGeneralAutoExportTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxGeneralAutoExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralHeartbeatInterval)).EndInit();
            this.radGroupBoxGeneralBackupAndMonitoring.ResumeLayout(false);
            this.radGroupBoxGeneralBackupAndMonitoring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralBackupAndMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralAutoSignatureSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralMessageFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorMaximumSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralRetries)).EndInit();
            this.radGroupBoxGeneralMessageHandling.ResumeLayout(false);
            this.radGroupBoxGeneralMessageHandling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralMessageHandling)).EndInit();
            this.radPageViewPageAddressSpace.ResumeLayout(false);
            this.radPageViewPageAddressSpace.PerformLayout();
            this.radPageViewPage2Way.ResumeLayout(false);
            this.radPageViewPage2Way.PerformLayout();
            this.radPageViewPageDatabases.ResumeLayout(false);
            this.radPageViewPageDatabases.PerformLayout();
            this.radPageViewPageReminders.ResumeLayout(false);
            this.radPageViewPageReminders.PerformLayout();
            this.radPageViewPageNotifications.ResumeLayout(false);
            this.radPageViewPageNotifications.PerformLayout();
            this.radPageViewPageLogging.ResumeLayout(false);
            this.radPageViewPageLogging.PerformLayout();
            this.radPageViewPageModems.ResumeLayout(false);
            this.radPageViewPageModems.PerformLayout();
            this.radPageViewPageGeneral.ResumeLayout(false);
            this.radPageViewPageGeneral.PerformLayout();
            this.radPageViewProperties.ResumeLayout(false);
            this.radPageViewProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
