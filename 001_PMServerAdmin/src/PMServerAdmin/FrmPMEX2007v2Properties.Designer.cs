namespace PMServerAdmin
{
    using System.ComponentModel;
    using Telerik.WinControls;
    using Telerik.WinControls.Layouts;
    using Telerik.WinControls.UI;

    public partial class FrmPMEX2007v2Properties
    {
#region Methods
        #region Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
	    }

#endregion


#endregion

#region Fields
private Connector connector;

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

private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

private Telerik.WinControls.UI.RadButton radButtonOK;

private Telerik.WinControls.UI.RadButton radButtonCancel;

private Telerik.WinControls.UI.RadButton radButtonHelp;
#endregion
    }
}
