namespace PMServerAdmin
{
    partial class FrmPMSVv2Properties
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
            this.radGroupBoxGeneralMessageHandling = new Telerik.WinControls.UI.RadGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radSpinEditorGeneralRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.radSpinEditorMaximumSplits = new Telerik.WinControls.UI.RadSpinEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralMessageFormat = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralAutoSignatureSeparator = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBoxGeneralLicensing = new Telerik.WinControls.UI.RadGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.radTextBoxGeneralSerialNumber = new Telerik.WinControls.UI.RadTextBox();
            this.labelGeneralLicenseDetails = new System.Windows.Forms.Label();
            this.radGroupBoxGeneralBackupAndMonitoring = new Telerik.WinControls.UI.RadGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radSpinEditorGeneralHeartbeatInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCheckBoxGeneralAutoExport = new Telerik.WinControls.UI.RadCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.radDateTimePickerGeneralAutoExportTime = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radPageViewPageModems = new Telerik.WinControls.UI.RadPageViewPage();
            this.label5 = new System.Windows.Forms.Label();
            this.radTextBoxModemsAreaCode = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.radTextBoxModemsDialingPrefix = new Telerik.WinControls.UI.RadTextBox();
            this.radListControlModemsList = new Telerik.WinControls.UI.RadListControl();
            this.buttonModemsAdd = new System.Windows.Forms.Button();
            this.buttonModemsDelete = new System.Windows.Forms.Button();
            this.buttonModemsUp = new System.Windows.Forms.Button();
            this.buttonModemsDown = new System.Windows.Forms.Button();
            this.radPageViewPageLogging = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBoxLoggingFlatFile = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingFlatFileEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.label11 = new System.Windows.Forms.Label();
            this.radDropDownListLoggingFormat = new Telerik.WinControls.UI.RadDropDownList();
            this.label17 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingFileNameFormat = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.radRadioButtonLoggingByUser = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonLoggingCombined = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingNewFile = new Telerik.WinControls.UI.RadCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radDropDownListLoggingInterval = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBoxLoggingLimitNumber = new Telerik.WinControls.UI.RadCheckBox();
            this.radSpinEditorLoggingNumber = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCheckBoxLoggingLimitSize = new Telerik.WinControls.UI.RadCheckBox();
            this.radSpinEditorLoggingSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingMessageProgressEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingMessageProgressDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingMessageProgressDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radGroupBoxLoggingSMTP = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingSMTPEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingSMTPDirectory = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingSMTPDirectoryBrowse = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxLoggingSQLEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxLoggingSQLFailNoConnection = new Telerik.WinControls.UI.RadCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radTextBoxLoggingSQLConnectionString = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonLoggingSQLBuild = new Telerik.WinControls.UI.RadButton();
            this.radPageViewPageNotifications = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCheckBoxNotificationsNDROnFailure = new Telerik.WinControls.UI.RadCheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsFailureMessage = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radTextBoxNotificationsInvalidAddressMessage = new Telerik.WinControls.UI.RadTextBox();
            this.radPageViewPageDatabases = new Telerik.WinControls.UI.RadPageViewPage();
            this.label24 = new System.Windows.Forms.Label();
            this.radTextBoxDatabasesPrimaryServer = new Telerik.WinControls.UI.RadTextBox();
            this.radPageViewPage2Way = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.radSpinEditor2WayWCTPPollingInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.radSpinEditor2WaySNPPPollingInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.radSpinEditor2WayWCTPLifetime = new Telerik.WinControls.UI.RadSpinEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.radSpinEditor2WaySNPPLifetime = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCheckBox2WayMultipleReplies = new Telerik.WinControls.UI.RadCheckBox();
            this.radButtonOK = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.radButtonHelp = new Telerik.WinControls.UI.RadButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a = new Telerik.WinControls.RootRadElement();
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewProperties)).BeginInit();
            this.radPageViewProperties.SuspendLayout();
            this.radPageViewPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralMessageHandling)).BeginInit();
            this.radGroupBoxGeneralMessageHandling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorMaximumSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralMessageFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralAutoSignatureSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralLicensing)).BeginInit();
            this.radGroupBoxGeneralLicensing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralBackupAndMonitoring)).BeginInit();
            this.radGroupBoxGeneralBackupAndMonitoring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralHeartbeatInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxGeneralAutoExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGeneralAutoExportTime)).BeginInit();
            this.radPageViewPageModems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).BeginInit();
            this.radPageViewPageLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).BeginInit();
            this.radGroupBoxLoggingFlatFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLFailNoConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSQLConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSQLBuild)).BeginInit();
            this.radPageViewPageNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).BeginInit();
            this.radPageViewPageDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).BeginInit();
            this.radPageViewPage2Way.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPLifetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPLifetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2WayMultipleReplies)).BeginInit();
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
            this.radPageViewProperties.Controls.Add(this.radPageViewPageDatabases);
            this.radPageViewProperties.Controls.Add(this.radPageViewPage2Way);
            this.radPageViewProperties.Location = new System.Drawing.Point(12, 12);
            this.radPageViewProperties.Name = "radPageViewProperties";
            this.radPageViewProperties.SelectedPage = this.radPageViewPageGeneral;
            this.radPageViewProperties.Size = new System.Drawing.Size(476, 440);
            this.radPageViewProperties.TabIndex = 0;
            // 
            // radPageViewPageGeneral
            // 
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralMessageHandling);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralLicensing);
            this.radPageViewPageGeneral.Controls.Add(this.radGroupBoxGeneralBackupAndMonitoring);
            this.radPageViewPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageGeneral.Name = "radPageViewPageGeneral";
            this.radPageViewPageGeneral.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPageGeneral.Text = "General";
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
            this.radGroupBoxGeneralMessageHandling.HeaderText = "Message handling";
            this.radGroupBoxGeneralMessageHandling.Location = new System.Drawing.Point(6, 6);
            this.radGroupBoxGeneralMessageHandling.Name = "radGroupBoxGeneralMessageHandling";
            this.radGroupBoxGeneralMessageHandling.Size = new System.Drawing.Size(456, 130);
            this.radGroupBoxGeneralMessageHandling.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Retries:";
            // 
            // radSpinEditorGeneralRetries
            // 
            this.radSpinEditorGeneralRetries.Location = new System.Drawing.Point(160, 22);
            this.radSpinEditorGeneralRetries.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditorGeneralRetries.Name = "radSpinEditorGeneralRetries";
            this.radSpinEditorGeneralRetries.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralRetries.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Maximum splits:";
            // 
            // radSpinEditorMaximumSplits
            // 
            this.radSpinEditorMaximumSplits.Location = new System.Drawing.Point(160, 47);
            this.radSpinEditorMaximumSplits.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditorMaximumSplits.Name = "radSpinEditorMaximumSplits";
            this.radSpinEditorMaximumSplits.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorMaximumSplits.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Message format:";
            // 
            // radTextBoxGeneralMessageFormat
            // 
            this.radTextBoxGeneralMessageFormat.Location = new System.Drawing.Point(160, 72);
            this.radTextBoxGeneralMessageFormat.Name = "radTextBoxGeneralMessageFormat";
            this.radTextBoxGeneralMessageFormat.Size = new System.Drawing.Size(285, 20);
            this.radTextBoxGeneralMessageFormat.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Signature separator:";
            // 
            // radTextBoxGeneralAutoSignatureSeparator
            // 
            this.radTextBoxGeneralAutoSignatureSeparator.Location = new System.Drawing.Point(160, 97);
            this.radTextBoxGeneralAutoSignatureSeparator.Name = "radTextBoxGeneralAutoSignatureSeparator";
            this.radTextBoxGeneralAutoSignatureSeparator.Size = new System.Drawing.Size(285, 20);
            this.radTextBoxGeneralAutoSignatureSeparator.TabIndex = 7;
            // 
            // radGroupBoxGeneralLicensing
            // 
            this.radGroupBoxGeneralLicensing.Controls.Add(this.label6);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.radTextBoxGeneralSerialNumber);
            this.radGroupBoxGeneralLicensing.Controls.Add(this.labelGeneralLicenseDetails);
            this.radGroupBoxGeneralLicensing.HeaderText = "Licensing";
            this.radGroupBoxGeneralLicensing.ImageList = this.imageList1;
            this.radGroupBoxGeneralLicensing.Location = new System.Drawing.Point(6, 142);
            this.radGroupBoxGeneralLicensing.Name = "radGroupBoxGeneralLicensing";
            this.radGroupBoxGeneralLicensing.Size = new System.Drawing.Size(456, 110);
            this.radGroupBoxGeneralLicensing.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Serial number:";
            // 
            // radTextBoxGeneralSerialNumber
            // 
            this.radTextBoxGeneralSerialNumber.Location = new System.Drawing.Point(160, 22);
            this.radTextBoxGeneralSerialNumber.Name = "radTextBoxGeneralSerialNumber";
            this.radTextBoxGeneralSerialNumber.Size = new System.Drawing.Size(285, 20);
            this.radTextBoxGeneralSerialNumber.TabIndex = 1;
            this.radTextBoxGeneralSerialNumber.TextChanged += new System.EventHandler(this.radTextBoxGeneralSerialNumber_TextChanged);
            // 
            // labelGeneralLicenseDetails
            // 
            this.labelGeneralLicenseDetails.Location = new System.Drawing.Point(10, 50);
            this.labelGeneralLicenseDetails.Name = "labelGeneralLicenseDetails";
            this.labelGeneralLicenseDetails.Size = new System.Drawing.Size(436, 52);
            this.labelGeneralLicenseDetails.TabIndex = 2;
            this.labelGeneralLicenseDetails.Text = "";
            // 
            // radGroupBoxGeneralBackupAndMonitoring
            // 
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.label7);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radSpinEditorGeneralHeartbeatInterval);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radCheckBoxGeneralAutoExport);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.label8);
            this.radGroupBoxGeneralBackupAndMonitoring.Controls.Add(this.radDateTimePickerGeneralAutoExportTime);
            this.radGroupBoxGeneralBackupAndMonitoring.HeaderText = "Backup and monitoring";
            this.radGroupBoxGeneralBackupAndMonitoring.Location = new System.Drawing.Point(6, 258);
            this.radGroupBoxGeneralBackupAndMonitoring.Name = "radGroupBoxGeneralBackupAndMonitoring";
            this.radGroupBoxGeneralBackupAndMonitoring.Size = new System.Drawing.Size(456, 80);
            this.radGroupBoxGeneralBackupAndMonitoring.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Heartbeat interval:";
            // 
            // radSpinEditorGeneralHeartbeatInterval
            // 
            this.radSpinEditorGeneralHeartbeatInterval.Location = new System.Drawing.Point(160, 22);
            this.radSpinEditorGeneralHeartbeatInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditorGeneralHeartbeatInterval.Name = "radSpinEditorGeneralHeartbeatInterval";
            this.radSpinEditorGeneralHeartbeatInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorGeneralHeartbeatInterval.TabIndex = 1;
            // 
            // radCheckBoxGeneralAutoExport
            // 
            this.radCheckBoxGeneralAutoExport.Location = new System.Drawing.Point(10, 49);
            this.radCheckBoxGeneralAutoExport.Name = "radCheckBoxGeneralAutoExport";
            this.radCheckBoxGeneralAutoExport.Size = new System.Drawing.Size(140, 18);
            this.radCheckBoxGeneralAutoExport.TabIndex = 2;
            this.radCheckBoxGeneralAutoExport.Text = "Export automatically";
            this.radCheckBoxGeneralAutoExport.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxGeneralAutoExport_ToggleStateChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(160, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Time:";
            // 
            // radDateTimePickerGeneralAutoExportTime
            // 
            this.radDateTimePickerGeneralAutoExportTime.CustomFormat = "HH:mm";
            this.radDateTimePickerGeneralAutoExportTime.Enabled = false;
            this.radDateTimePickerGeneralAutoExportTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.radDateTimePickerGeneralAutoExportTime.Location = new System.Drawing.Point(200, 47);
            this.radDateTimePickerGeneralAutoExportTime.Name = "radDateTimePickerGeneralAutoExportTime";
            this.radDateTimePickerGeneralAutoExportTime.ShowUpDown = true;
            this.radDateTimePickerGeneralAutoExportTime.Size = new System.Drawing.Size(80, 20);
            this.radDateTimePickerGeneralAutoExportTime.TabIndex = 4;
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
            this.radPageViewPageModems.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPageModems.Text = "Modems";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Area code:";
            // 
            // radTextBoxModemsAreaCode
            // 
            this.radTextBoxModemsAreaCode.Location = new System.Drawing.Point(110, 12);
            this.radTextBoxModemsAreaCode.Name = "radTextBoxModemsAreaCode";
            this.radTextBoxModemsAreaCode.Size = new System.Drawing.Size(100, 20);
            this.radTextBoxModemsAreaCode.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Dialing prefix:";
            // 
            // radTextBoxModemsDialingPrefix
            // 
            this.radTextBoxModemsDialingPrefix.Location = new System.Drawing.Point(110, 37);
            this.radTextBoxModemsDialingPrefix.Name = "radTextBoxModemsDialingPrefix";
            this.radTextBoxModemsDialingPrefix.Size = new System.Drawing.Size(100, 20);
            this.radTextBoxModemsDialingPrefix.TabIndex = 3;
            // 
            // radListControlModemsList
            // 
            this.radListControlModemsList.Location = new System.Drawing.Point(10, 70);
            this.radListControlModemsList.Name = "radListControlModemsList";
            this.radListControlModemsList.Size = new System.Drawing.Size(340, 300);
            this.radListControlModemsList.TabIndex = 4;
            this.radListControlModemsList.DoubleClick += new System.EventHandler(this.radListControlModemsList_DoubleClick);
            // 
            // buttonModemsAdd
            // 
            this.buttonModemsAdd.Location = new System.Drawing.Point(360, 70);
            this.buttonModemsAdd.Name = "buttonModemsAdd";
            this.buttonModemsAdd.Size = new System.Drawing.Size(90, 24);
            this.buttonModemsAdd.TabIndex = 5;
            this.buttonModemsAdd.Text = "Add...";
            this.buttonModemsAdd.Click += new System.EventHandler(this.buttonModemsAdd_Click);
            // 
            // buttonModemsDelete
            // 
            this.buttonModemsDelete.Location = new System.Drawing.Point(360, 100);
            this.buttonModemsDelete.Name = "buttonModemsDelete";
            this.buttonModemsDelete.Size = new System.Drawing.Size(90, 24);
            this.buttonModemsDelete.TabIndex = 6;
            this.buttonModemsDelete.Text = "Delete";
            this.buttonModemsDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModemsUp
            // 
            this.buttonModemsUp.Location = new System.Drawing.Point(360, 140);
            this.buttonModemsUp.Name = "buttonModemsUp";
            this.buttonModemsUp.Size = new System.Drawing.Size(90, 24);
            this.buttonModemsUp.TabIndex = 7;
            this.buttonModemsUp.Text = "Move Up";
            this.buttonModemsUp.Click += new System.EventHandler(this.buttonModemsUp_Click);
            // 
            // buttonModemsDown
            // 
            this.buttonModemsDown.Location = new System.Drawing.Point(360, 170);
            this.buttonModemsDown.Name = "buttonModemsDown";
            this.buttonModemsDown.Size = new System.Drawing.Size(90, 24);
            this.buttonModemsDown.TabIndex = 8;
            this.buttonModemsDown.Text = "Move Down";
            this.buttonModemsDown.Click += new System.EventHandler(this.buttonModemsDown_Click);
            // 
            // radPageViewPageLogging
            // 
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingFlatFile);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox2);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox1);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBoxLoggingSMTP);
            this.radPageViewPageLogging.Controls.Add(this.radGroupBox3);
            this.radPageViewPageLogging.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageLogging.Name = "radPageViewPageLogging";
            this.radPageViewPageLogging.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPageLogging.Text = "Logging";
            // 
            // radGroupBoxLoggingFlatFile
            // 
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radCheckBoxLoggingFlatFileEnabled);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label10);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radTextBoxLoggingDirectory);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radButtonLoggingDirectoryBrowse);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label11);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radDropDownListLoggingFormat);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label17);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radTextBoxLoggingFileNameFormat);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.label12);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radRadioButtonLoggingByUser);
            this.radGroupBoxLoggingFlatFile.Controls.Add(this.radRadioButtonLoggingCombined);
            this.radGroupBoxLoggingFlatFile.HeaderText = "Flat file logging";
            this.radGroupBoxLoggingFlatFile.Location = new System.Drawing.Point(6, 4);
            this.radGroupBoxLoggingFlatFile.Name = "radGroupBoxLoggingFlatFile";
            this.radGroupBoxLoggingFlatFile.Size = new System.Drawing.Size(456, 126);
            this.radGroupBoxLoggingFlatFile.TabIndex = 0;
            // 
            // radCheckBoxLoggingFlatFileEnabled
            // 
            this.radCheckBoxLoggingFlatFileEnabled.Location = new System.Drawing.Point(10, 22);
            this.radCheckBoxLoggingFlatFileEnabled.Name = "radCheckBoxLoggingFlatFileEnabled";
            this.radCheckBoxLoggingFlatFileEnabled.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxLoggingFlatFileEnabled.TabIndex = 0;
            this.radCheckBoxLoggingFlatFileEnabled.Text = "Enabled";
            this.radCheckBoxLoggingFlatFileEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingFlatFileEnabled_ToggleStateChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Directory:";
            // 
            // radTextBoxLoggingDirectory
            // 
            this.radTextBoxLoggingDirectory.Enabled = false;
            this.radTextBoxLoggingDirectory.Location = new System.Drawing.Point(90, 47);
            this.radTextBoxLoggingDirectory.Name = "radTextBoxLoggingDirectory";
            this.radTextBoxLoggingDirectory.Size = new System.Drawing.Size(290, 20);
            this.radTextBoxLoggingDirectory.TabIndex = 2;
            // 
            // radButtonLoggingDirectoryBrowse
            // 
            this.radButtonLoggingDirectoryBrowse.Enabled = false;
            this.radButtonLoggingDirectoryBrowse.Location = new System.Drawing.Point(386, 46);
            this.radButtonLoggingDirectoryBrowse.Name = "radButtonLoggingDirectoryBrowse";
            this.radButtonLoggingDirectoryBrowse.Size = new System.Drawing.Size(60, 22);
            this.radButtonLoggingDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingDirectoryBrowse.Click += new System.EventHandler(this.radTextBoxLoggingDirectoryBrowse_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Format:";
            // 
            // radDropDownListLoggingFormat
            // 
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            radListDataItem1.Text = "Text";
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            radListDataItem2.Text = "Comma delimited";
            this.radDropDownListLoggingFormat.Enabled = false;
            this.radDropDownListLoggingFormat.Location = new System.Drawing.Point(90, 72);
            this.radDropDownListLoggingFormat.Items.Add(radListDataItem1);
            this.radDropDownListLoggingFormat.Items.Add(radListDataItem2);
            this.radDropDownListLoggingFormat.Name = "radDropDownListLoggingFormat";
            this.radDropDownListLoggingFormat.Size = new System.Drawing.Size(120, 20);
            this.radDropDownListLoggingFormat.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(230, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "File name:";
            // 
            // radTextBoxLoggingFileNameFormat
            // 
            this.radTextBoxLoggingFileNameFormat.Location = new System.Drawing.Point(300, 72);
            this.radTextBoxLoggingFileNameFormat.Name = "radTextBoxLoggingFileNameFormat";
            this.radTextBoxLoggingFileNameFormat.ReadOnly = true;
            this.radTextBoxLoggingFileNameFormat.Size = new System.Drawing.Size(146, 20);
            this.radTextBoxLoggingFileNameFormat.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Style:";
            // 
            // radRadioButtonLoggingByUser
            // 
            this.radRadioButtonLoggingByUser.Enabled = false;
            this.radRadioButtonLoggingByUser.Location = new System.Drawing.Point(90, 97);
            this.radRadioButtonLoggingByUser.Name = "radRadioButtonLoggingByUser";
            this.radRadioButtonLoggingByUser.Size = new System.Drawing.Size(100, 18);
            this.radRadioButtonLoggingByUser.TabIndex = 9;
            this.radRadioButtonLoggingByUser.Text = "By user";
            this.radRadioButtonLoggingByUser.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingByUser_ToggleStateChanged);
            // 
            // radRadioButtonLoggingCombined
            // 
            this.radRadioButtonLoggingCombined.Enabled = false;
            this.radRadioButtonLoggingCombined.Location = new System.Drawing.Point(200, 97);
            this.radRadioButtonLoggingCombined.Name = "radRadioButtonLoggingCombined";
            this.radRadioButtonLoggingCombined.Size = new System.Drawing.Size(100, 18);
            this.radRadioButtonLoggingCombined.TabIndex = 10;
            this.radRadioButtonLoggingCombined.Text = "Combined";
            this.radRadioButtonLoggingCombined.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonLoggingCombined_ToggleStateChanged);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingNewFile);
            this.radGroupBox2.Controls.Add(this.label13);
            this.radGroupBox2.Controls.Add(this.radDropDownListLoggingInterval);
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingLimitNumber);
            this.radGroupBox2.Controls.Add(this.radSpinEditorLoggingNumber);
            this.radGroupBox2.Controls.Add(this.radCheckBoxLoggingLimitSize);
            this.radGroupBox2.Controls.Add(this.radSpinEditorLoggingSize);
            this.radGroupBox2.HeaderText = "Log files";
            this.radGroupBox2.Location = new System.Drawing.Point(6, 134);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(456, 76);
            this.radGroupBox2.TabIndex = 1;
            // 
            // radCheckBoxLoggingNewFile
            // 
            this.radCheckBoxLoggingNewFile.Enabled = false;
            this.radCheckBoxLoggingNewFile.Location = new System.Drawing.Point(10, 22);
            this.radCheckBoxLoggingNewFile.Name = "radCheckBoxLoggingNewFile";
            this.radCheckBoxLoggingNewFile.Size = new System.Drawing.Size(140, 18);
            this.radCheckBoxLoggingNewFile.TabIndex = 0;
            this.radCheckBoxLoggingNewFile.Text = "Start a new file";
            this.radCheckBoxLoggingNewFile.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingNewFile_ToggleStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(160, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Interval:";
            // 
            // radDropDownListLoggingInterval
            // 
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            radListDataItem3.Text = "Daily";
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            radListDataItem4.Text = "Weekly";
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            radListDataItem5.Text = "Monthly";
            this.radDropDownListLoggingInterval.Enabled = false;
            this.radDropDownListLoggingInterval.Location = new System.Drawing.Point(220, 22);
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem3);
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem4);
            this.radDropDownListLoggingInterval.Items.Add(radListDataItem5);
            this.radDropDownListLoggingInterval.Name = "radDropDownListLoggingInterval";
            this.radDropDownListLoggingInterval.Size = new System.Drawing.Size(100, 20);
            this.radDropDownListLoggingInterval.TabIndex = 2;
            this.radDropDownListLoggingInterval.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListLoggingInterval_SelectedIndexChanged);
            // 
            // radCheckBoxLoggingLimitNumber
            // 
            this.radCheckBoxLoggingLimitNumber.Enabled = false;
            this.radCheckBoxLoggingLimitNumber.Location = new System.Drawing.Point(10, 48);
            this.radCheckBoxLoggingLimitNumber.Name = "radCheckBoxLoggingLimitNumber";
            this.radCheckBoxLoggingLimitNumber.Size = new System.Drawing.Size(150, 18);
            this.radCheckBoxLoggingLimitNumber.TabIndex = 3;
            this.radCheckBoxLoggingLimitNumber.Text = "Limit number of files:";
            this.radCheckBoxLoggingLimitNumber.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitNumber_ToggleStateChanged);
            // 
            // radSpinEditorLoggingNumber
            // 
            this.radSpinEditorLoggingNumber.Enabled = false;
            this.radSpinEditorLoggingNumber.Location = new System.Drawing.Point(160, 47);
            this.radSpinEditorLoggingNumber.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditorLoggingNumber.Name = "radSpinEditorLoggingNumber";
            this.radSpinEditorLoggingNumber.Size = new System.Drawing.Size(60, 20);
            this.radSpinEditorLoggingNumber.TabIndex = 4;
            // 
            // radCheckBoxLoggingLimitSize
            // 
            this.radCheckBoxLoggingLimitSize.Enabled = false;
            this.radCheckBoxLoggingLimitSize.Location = new System.Drawing.Point(240, 48);
            this.radCheckBoxLoggingLimitSize.Name = "radCheckBoxLoggingLimitSize";
            this.radCheckBoxLoggingLimitSize.Size = new System.Drawing.Size(120, 18);
            this.radCheckBoxLoggingLimitSize.TabIndex = 5;
            this.radCheckBoxLoggingLimitSize.Text = "Limit file size:";
            this.radCheckBoxLoggingLimitSize.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingLimitSize_ToggleStateChanged);
            // 
            // radSpinEditorLoggingSize
            // 
            this.radSpinEditorLoggingSize.Enabled = false;
            this.radSpinEditorLoggingSize.Location = new System.Drawing.Point(366, 47);
            this.radSpinEditorLoggingSize.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditorLoggingSize.Name = "radSpinEditorLoggingSize";
            this.radSpinEditorLoggingSize.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorLoggingSize.TabIndex = 6;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radCheckBoxLoggingMessageProgressEnabled);
            this.radGroupBox1.Controls.Add(this.label14);
            this.radGroupBox1.Controls.Add(this.radTextBoxLoggingMessageProgressDirectory);
            this.radGroupBox1.Controls.Add(this.radButtonLoggingMessageProgressDirectoryBrowse);
            this.radGroupBox1.HeaderText = "Message progress logging";
            this.radGroupBox1.Location = new System.Drawing.Point(6, 214);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(456, 52);
            this.radGroupBox1.TabIndex = 2;
            // 
            // radCheckBoxLoggingMessageProgressEnabled
            // 
            this.radCheckBoxLoggingMessageProgressEnabled.Location = new System.Drawing.Point(10, 24);
            this.radCheckBoxLoggingMessageProgressEnabled.Name = "radCheckBoxLoggingMessageProgressEnabled";
            this.radCheckBoxLoggingMessageProgressEnabled.Size = new System.Drawing.Size(75, 18);
            this.radCheckBoxLoggingMessageProgressEnabled.TabIndex = 0;
            this.radCheckBoxLoggingMessageProgressEnabled.Text = "Enabled";
            this.radCheckBoxLoggingMessageProgressEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingMessageProgressEnabled_ToggleStateChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(90, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Directory:";
            // 
            // radTextBoxLoggingMessageProgressDirectory
            // 
            this.radTextBoxLoggingMessageProgressDirectory.Enabled = false;
            this.radTextBoxLoggingMessageProgressDirectory.Location = new System.Drawing.Point(160, 24);
            this.radTextBoxLoggingMessageProgressDirectory.Name = "radTextBoxLoggingMessageProgressDirectory";
            this.radTextBoxLoggingMessageProgressDirectory.Size = new System.Drawing.Size(220, 20);
            this.radTextBoxLoggingMessageProgressDirectory.TabIndex = 2;
            // 
            // radButtonLoggingMessageProgressDirectoryBrowse
            // 
            this.radButtonLoggingMessageProgressDirectoryBrowse.Enabled = false;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Location = new System.Drawing.Point(386, 23);
            this.radButtonLoggingMessageProgressDirectoryBrowse.Name = "radButtonLoggingMessageProgressDirectoryBrowse";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Size = new System.Drawing.Size(60, 22);
            this.radButtonLoggingMessageProgressDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingMessageProgressDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingMessageProgressDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingMessageProgressDirectoryBrowse_Click);
            // 
            // radGroupBoxLoggingSMTP
            // 
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radCheckBoxLoggingSMTPEnabled);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.label15);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radTextBoxLoggingSMTPDirectory);
            this.radGroupBoxLoggingSMTP.Controls.Add(this.radButtonLoggingSMTPDirectoryBrowse);
            this.radGroupBoxLoggingSMTP.HeaderText = "SMTP logging";
            this.radGroupBoxLoggingSMTP.Location = new System.Drawing.Point(6, 270);
            this.radGroupBoxLoggingSMTP.Name = "radGroupBoxLoggingSMTP";
            this.radGroupBoxLoggingSMTP.Size = new System.Drawing.Size(456, 52);
            this.radGroupBoxLoggingSMTP.TabIndex = 3;
            // 
            // radCheckBoxLoggingSMTPEnabled
            // 
            this.radCheckBoxLoggingSMTPEnabled.Location = new System.Drawing.Point(10, 24);
            this.radCheckBoxLoggingSMTPEnabled.Name = "radCheckBoxLoggingSMTPEnabled";
            this.radCheckBoxLoggingSMTPEnabled.Size = new System.Drawing.Size(75, 18);
            this.radCheckBoxLoggingSMTPEnabled.TabIndex = 0;
            this.radCheckBoxLoggingSMTPEnabled.Text = "Enabled";
            this.radCheckBoxLoggingSMTPEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingSMTPEnabled_ToggleStateChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(90, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Directory:";
            // 
            // radTextBoxLoggingSMTPDirectory
            // 
            this.radTextBoxLoggingSMTPDirectory.Enabled = false;
            this.radTextBoxLoggingSMTPDirectory.Location = new System.Drawing.Point(160, 24);
            this.radTextBoxLoggingSMTPDirectory.Name = "radTextBoxLoggingSMTPDirectory";
            this.radTextBoxLoggingSMTPDirectory.Size = new System.Drawing.Size(220, 20);
            this.radTextBoxLoggingSMTPDirectory.TabIndex = 2;
            // 
            // radButtonLoggingSMTPDirectoryBrowse
            // 
            this.radButtonLoggingSMTPDirectoryBrowse.Enabled = false;
            this.radButtonLoggingSMTPDirectoryBrowse.Location = new System.Drawing.Point(386, 23);
            this.radButtonLoggingSMTPDirectoryBrowse.Name = "radButtonLoggingSMTPDirectoryBrowse";
            this.radButtonLoggingSMTPDirectoryBrowse.Size = new System.Drawing.Size(60, 22);
            this.radButtonLoggingSMTPDirectoryBrowse.TabIndex = 3;
            this.radButtonLoggingSMTPDirectoryBrowse.Text = "Browse...";
            this.radButtonLoggingSMTPDirectoryBrowse.Click += new System.EventHandler(this.radButtonLoggingSMTPDirectoryBrowse_Click);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Controls.Add(this.radCheckBoxLoggingSQLEnabled);
            this.radGroupBox3.Controls.Add(this.radCheckBoxLoggingSQLFailNoConnection);
            this.radGroupBox3.Controls.Add(this.label16);
            this.radGroupBox3.Controls.Add(this.radTextBoxLoggingSQLConnectionString);
            this.radGroupBox3.Controls.Add(this.radButtonLoggingSQLBuild);
            this.radGroupBox3.HeaderText = "SQL logging";
            this.radGroupBox3.Location = new System.Drawing.Point(6, 326);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(456, 76);
            this.radGroupBox3.TabIndex = 4;
            // 
            // radCheckBoxLoggingSQLEnabled
            // 
            this.radCheckBoxLoggingSQLEnabled.Location = new System.Drawing.Point(10, 22);
            this.radCheckBoxLoggingSQLEnabled.Name = "radCheckBoxLoggingSQLEnabled";
            this.radCheckBoxLoggingSQLEnabled.Size = new System.Drawing.Size(75, 18);
            this.radCheckBoxLoggingSQLEnabled.TabIndex = 0;
            this.radCheckBoxLoggingSQLEnabled.Text = "Enabled";
            this.radCheckBoxLoggingSQLEnabled.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxLoggingSQLEnabled_ToggleStateChanged);
            // 
            // radCheckBoxLoggingSQLFailNoConnection
            // 
            this.radCheckBoxLoggingSQLFailNoConnection.Enabled = false;
            this.radCheckBoxLoggingSQLFailNoConnection.Location = new System.Drawing.Point(160, 22);
            this.radCheckBoxLoggingSQLFailNoConnection.Name = "radCheckBoxLoggingSQLFailNoConnection";
            this.radCheckBoxLoggingSQLFailNoConnection.Size = new System.Drawing.Size(280, 18);
            this.radCheckBoxLoggingSQLFailNoConnection.TabIndex = 1;
            this.radCheckBoxLoggingSQLFailNoConnection.Text = "Fail startup if there is no connection";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Connection:";
            // 
            // radTextBoxLoggingSQLConnectionString
            // 
            this.radTextBoxLoggingSQLConnectionString.Enabled = false;
            this.radTextBoxLoggingSQLConnectionString.Location = new System.Drawing.Point(90, 48);
            this.radTextBoxLoggingSQLConnectionString.Name = "radTextBoxLoggingSQLConnectionString";
            this.radTextBoxLoggingSQLConnectionString.Size = new System.Drawing.Size(290, 20);
            this.radTextBoxLoggingSQLConnectionString.TabIndex = 3;
            // 
            // radButtonLoggingSQLBuild
            // 
            this.radButtonLoggingSQLBuild.Enabled = false;
            this.radButtonLoggingSQLBuild.Location = new System.Drawing.Point(386, 47);
            this.radButtonLoggingSQLBuild.Name = "radButtonLoggingSQLBuild";
            this.radButtonLoggingSQLBuild.Size = new System.Drawing.Size(60, 22);
            this.radButtonLoggingSQLBuild.TabIndex = 4;
            this.radButtonLoggingSQLBuild.Text = "Build...";
            this.radButtonLoggingSQLBuild.Click += new System.EventHandler(this.radButtonLoggingSQLBuild_Click);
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
            this.radPageViewPageNotifications.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPageNotifications.Text = "Notifications";
            // 
            // radCheckBoxNotificationsNDROnFailure
            // 
            this.radCheckBoxNotificationsNDROnFailure.Location = new System.Drawing.Point(10, 12);
            this.radCheckBoxNotificationsNDROnFailure.Name = "radCheckBoxNotificationsNDROnFailure";
            this.radCheckBoxNotificationsNDROnFailure.Size = new System.Drawing.Size(400, 18);
            this.radCheckBoxNotificationsNDROnFailure.TabIndex = 0;
            this.radCheckBoxNotificationsNDROnFailure.Text = "Send a non-delivery report when a message fails";
            this.radCheckBoxNotificationsNDROnFailure.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBoxNotificationsNDROnFailure_ToggleStateChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Failure message:";
            // 
            // radTextBoxNotificationsFailureMessage
            // 
            this.radTextBoxNotificationsFailureMessage.AutoSize = false;
            this.radTextBoxNotificationsFailureMessage.Enabled = false;
            this.radTextBoxNotificationsFailureMessage.Location = new System.Drawing.Point(10, 60);
            this.radTextBoxNotificationsFailureMessage.Multiline = true;
            this.radTextBoxNotificationsFailureMessage.Name = "radTextBoxNotificationsFailureMessage";
            this.radTextBoxNotificationsFailureMessage.Size = new System.Drawing.Size(446, 80);
            this.radTextBoxNotificationsFailureMessage.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(172, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Invalid address message:";
            // 
            // radTextBoxNotificationsInvalidAddressMessage
            // 
            this.radTextBoxNotificationsInvalidAddressMessage.AutoSize = false;
            this.radTextBoxNotificationsInvalidAddressMessage.Enabled = false;
            this.radTextBoxNotificationsInvalidAddressMessage.Location = new System.Drawing.Point(10, 170);
            this.radTextBoxNotificationsInvalidAddressMessage.Multiline = true;
            this.radTextBoxNotificationsInvalidAddressMessage.Name = "radTextBoxNotificationsInvalidAddressMessage";
            this.radTextBoxNotificationsInvalidAddressMessage.Size = new System.Drawing.Size(446, 80);
            this.radTextBoxNotificationsInvalidAddressMessage.TabIndex = 4;
            // 
            // radPageViewPageDatabases
            // 
            this.radPageViewPageDatabases.Controls.Add(this.label24);
            this.radPageViewPageDatabases.Controls.Add(this.radTextBoxDatabasesPrimaryServer);
            this.radPageViewPageDatabases.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPageDatabases.Name = "radPageViewPageDatabases";
            this.radPageViewPageDatabases.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPageDatabases.Text = "Databases";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(109, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Primary server:";
            // 
            // radTextBoxDatabasesPrimaryServer
            // 
            this.radTextBoxDatabasesPrimaryServer.Location = new System.Drawing.Point(110, 12);
            this.radTextBoxDatabasesPrimaryServer.Name = "radTextBoxDatabasesPrimaryServer";
            this.radTextBoxDatabasesPrimaryServer.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxDatabasesPrimaryServer.TabIndex = 1;
            // 
            // radPageViewPage2Way
            // 
            this.radPageViewPage2Way.Controls.Add(this.radGroupBox4);
            this.radPageViewPage2Way.Controls.Add(this.radGroupBox5);
            this.radPageViewPage2Way.Location = new System.Drawing.Point(4, 22);
            this.radPageViewPage2Way.Name = "radPageViewPage2Way";
            this.radPageViewPage2Way.Size = new System.Drawing.Size(468, 414);
            this.radPageViewPage2Way.Text = "2-Way";
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Controls.Add(this.label25);
            this.radGroupBox4.Controls.Add(this.radSpinEditor2WayWCTPPollingInterval);
            this.radGroupBox4.Controls.Add(this.label26);
            this.radGroupBox4.Controls.Add(this.radSpinEditor2WaySNPPPollingInterval);
            this.radGroupBox4.HeaderText = "Polling";
            this.radGroupBox4.Location = new System.Drawing.Point(6, 6);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(456, 80);
            this.radGroupBox4.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(158, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "WCTP polling interval:";
            // 
            // radSpinEditor2WayWCTPPollingInterval
            // 
            this.radSpinEditor2WayWCTPPollingInterval.Location = new System.Drawing.Point(200, 22);
            this.radSpinEditor2WayWCTPPollingInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditor2WayWCTPPollingInterval.Name = "radSpinEditor2WayWCTPPollingInterval";
            this.radSpinEditor2WayWCTPPollingInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WayWCTPPollingInterval.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 49);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(158, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "SNPP polling interval:";
            // 
            // radSpinEditor2WaySNPPPollingInterval
            // 
            this.radSpinEditor2WaySNPPPollingInterval.Location = new System.Drawing.Point(200, 47);
            this.radSpinEditor2WaySNPPPollingInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditor2WaySNPPPollingInterval.Name = "radSpinEditor2WaySNPPPollingInterval";
            this.radSpinEditor2WaySNPPPollingInterval.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WaySNPPPollingInterval.TabIndex = 3;
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.Controls.Add(this.label28);
            this.radGroupBox5.Controls.Add(this.radSpinEditor2WayWCTPLifetime);
            this.radGroupBox5.Controls.Add(this.label27);
            this.radGroupBox5.Controls.Add(this.radSpinEditor2WaySNPPLifetime);
            this.radGroupBox5.Controls.Add(this.radCheckBox2WayMultipleReplies);
            this.radGroupBox5.HeaderText = "Replies";
            this.radGroupBox5.Location = new System.Drawing.Point(6, 92);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(456, 104);
            this.radGroupBox5.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(144, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "WCTP reply lifetime:";
            // 
            // radSpinEditor2WayWCTPLifetime
            // 
            this.radSpinEditor2WayWCTPLifetime.Location = new System.Drawing.Point(200, 22);
            this.radSpinEditor2WayWCTPLifetime.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditor2WayWCTPLifetime.Name = "radSpinEditor2WayWCTPLifetime";
            this.radSpinEditor2WayWCTPLifetime.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WayWCTPLifetime.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 49);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(144, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "SNPP reply lifetime:";
            // 
            // radSpinEditor2WaySNPPLifetime
            // 
            this.radSpinEditor2WaySNPPLifetime.Location = new System.Drawing.Point(200, 47);
            this.radSpinEditor2WaySNPPLifetime.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.radSpinEditor2WaySNPPLifetime.Name = "radSpinEditor2WaySNPPLifetime";
            this.radSpinEditor2WaySNPPLifetime.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditor2WaySNPPLifetime.TabIndex = 3;
            // 
            // radCheckBox2WayMultipleReplies
            // 
            this.radCheckBox2WayMultipleReplies.Location = new System.Drawing.Point(10, 74);
            this.radCheckBox2WayMultipleReplies.Name = "radCheckBox2WayMultipleReplies";
            this.radCheckBox2WayMultipleReplies.Size = new System.Drawing.Size(200, 18);
            this.radCheckBox2WayMultipleReplies.TabIndex = 4;
            this.radCheckBox2WayMultipleReplies.Text = "Allow multiple replies";
            // 
            // radButtonOK
            // 
            this.radButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOK.Location = new System.Drawing.Point(236, 464);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(80, 24);
            this.radButtonOK.TabIndex = 1;
            this.radButtonOK.Text = "OK";
            this.radButtonOK.Click += new System.EventHandler(this.radButtonOK_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(322, 464);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.radButtonCancel.TabIndex = 2;
            this.radButtonCancel.Text = "Cancel";
            // 
            // radButtonHelp
            // 
            this.radButtonHelp.Location = new System.Drawing.Point(408, 464);
            this.radButtonHelp.Name = "radButtonHelp";
            this.radButtonHelp.Size = new System.Drawing.Size(80, 24);
            this.radButtonHelp.TabIndex = 3;
            this.radButtonHelp.Text = "Help";
            this.radButtonHelp.Click += new System.EventHandler(this.radButtonHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a
            // 
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.Name = "object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a";
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.StretchHorizontally = true;
            this.object_89cb3769_c660_46a1_8c63_0cf9c40b6d6a.StretchVertically = true;
            // 
            // FrmPMSVv2Properties
            // 
            this.AcceptButton = this.radButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.radPageViewProperties);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPMSVv2Properties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PageMaster/sv Server Properties";
            this.Load += new System.EventHandler(this.FrmPMSVv2Properties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewProperties)).EndInit();
            this.radPageViewProperties.ResumeLayout(false);
            this.radPageViewPageGeneral.ResumeLayout(false);
            this.radPageViewPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralMessageHandling)).EndInit();
            this.radGroupBoxGeneralMessageHandling.ResumeLayout(false);
            this.radGroupBoxGeneralMessageHandling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorMaximumSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralMessageFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralAutoSignatureSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralLicensing)).EndInit();
            this.radGroupBoxGeneralLicensing.ResumeLayout(false);
            this.radGroupBoxGeneralLicensing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGeneralSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGeneralBackupAndMonitoring)).EndInit();
            this.radGroupBoxGeneralBackupAndMonitoring.ResumeLayout(false);
            this.radGroupBoxGeneralBackupAndMonitoring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorGeneralHeartbeatInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxGeneralAutoExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGeneralAutoExportTime)).EndInit();
            this.radPageViewPageModems.ResumeLayout(false);
            this.radPageViewPageModems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxModemsDialingPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListControlModemsList)).EndInit();
            this.radPageViewPageLogging.ResumeLayout(false);
            this.radPageViewPageLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingFlatFile)).EndInit();
            this.radGroupBoxLoggingFlatFile.ResumeLayout(false);
            this.radGroupBoxLoggingFlatFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingFlatFileEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingFileNameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonLoggingCombined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingNewFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLoggingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingLimitSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLoggingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingMessageProgressEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingMessageProgressDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingMessageProgressDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLoggingSMTP)).EndInit();
            this.radGroupBoxLoggingSMTP.ResumeLayout(false);
            this.radGroupBoxLoggingSMTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSMTPEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSMTPDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSMTPDirectoryBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxLoggingSQLFailNoConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxLoggingSQLConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoggingSQLBuild)).EndInit();
            this.radPageViewPageNotifications.ResumeLayout(false);
            this.radPageViewPageNotifications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxNotificationsNDROnFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsFailureMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxNotificationsInvalidAddressMessage)).EndInit();
            this.radPageViewPageDatabases.ResumeLayout(false);
            this.radPageViewPageDatabases.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDatabasesPrimaryServer)).EndInit();
            this.radPageViewPage2Way.ResumeLayout(false);
            this.radPageViewPage2Way.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPPollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPPollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            this.radGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WayWCTPLifetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor2WaySNPPLifetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2WayMultipleReplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
