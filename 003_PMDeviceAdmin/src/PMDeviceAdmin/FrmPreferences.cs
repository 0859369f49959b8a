/*
 * Preferences dialog that loads, edits and saves per-user settings under HKEY_CURRENT_USER: a
 * Database tab choosing between an Active Directory source and an OLE DB connection string, and an
 * Exchange Options tab with an administrative group, ordered device and group container lists and
 * on-creation stamp values. The constructor first fills the pick lists (administrative groups from
 * the directory, property names from the static arrays), then loads the saved values into the
 * controls, then clears dbReloadRequired, which loading itself raises through the change handlers.
 * Combo boxes show display names while the registry holds the attribute name at the same index in
 * a parallel array. OK writes both tabs back, and any later Database-tab edit raises the public
 * dbReloadRequired flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.DirectoryServices;

namespace PMDeviceAdmin
{
	public partial class FrmPreferences : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised by every change handler on the Database tab (source choice, AD fields, restrict
		/// options, connection string, refresh interval); Exchange Options edits leave it alone.
		/// Nothing lowers it after the constructor, so undoing an edit still leaves it true.
		/// </summary>
		public bool dbReloadRequired;

		/// <summary>
		/// Labels shown in comboBoxADRestrictDevicesProperty. Each entry pairs by index with
		/// devicePropertiesADName, and both hold 33 entries, so an edit to one must be mirrored in
		/// the other at the same position; for example index 3, "E-mail", is saved as "mail".
		/// </summary>
		private static string[] devicePropertiesDisplayName = new string[] {"Description","Office","Telephone Number","E-mail","Street","P.O. Box",
			"City", "State/province", "Zip/Postal Code", "Country/region", "Home Phone", "Pager Phone", "Mobile", "Fax", "IP Phone", "Title", "Department",
			"Company", "extensionAttribute1", "extensionAttribute2", "extensionAttribute3", "extensionAttribute4", "extensionAttribute5",
			"extensionAttribute6", "extensionAttribute7", "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
			"extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		/// <summary>
		/// LDAP attribute names written as RestrictProperty and found again on load with
		/// Array.IndexOf; "l", "st" and "co" are the directory's short names for city, state and
		/// country.
		/// </summary>
		private static string[] devicePropertiesADName = new string[] {"description","physicalDeliveryOfficeName","telephoneNumber","mail","streetAddress","postOfficeBox",
																		  "l","st","postalCode","co","homePhone","pager","mobile","facsimileTelephoneNumber","ipPhone","title","department",
																		  "company","extensionAttribute1","extensionAttribute2","extensionAttribute3","extensionAttribute4","extensionAttribute5",
																		  "extensionAttribute6","extensionAttribute7","extensionAttribute8","extensionAttribute9","extensionAttribute10","extensionAttribute11",
																		  "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		
		/// <summary>
		/// Group restrict choices are extensionAttribute1 to 15, shown and stored under the same
		/// name and paired by index with groupPropertiesADName.
		/// </summary>
		private static string[] groupPropertiesDisplayName = new string[] {"extensionAttribute1", "extensionAttribute2", "extensionAttribute3",
																			  "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																			  "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																			  "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		private static string[] groupPropertiesADName = new string[] {"extensionAttribute1", "extensionAttribute2", "extensionAttribute3",
																		 "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																		 "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																		 "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		
		/// <summary>
		/// Device stamp choices start at extensionAttribute2, so index 0 is extensionAttribute2 and
		/// extensionAttribute5 sits at index 3; both arrays hold 14 entries and must stay aligned.
		/// </summary>
		private static string[] deviceStampPropertiesDisplayName = new string[] {"extensionAttribute2", "extensionAttribute3",
																			  "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																			  "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																			  "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		private static string[] deviceStampPropertiesADName = new string[] { "extensionAttribute2", "extensionAttribute3", 
																			 "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																			 "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																			 "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		
		/// <summary>
		/// Group stamp choices cover extensionAttribute1 to 15, so index n stands for
		/// extensionAttribute(n+1).
		/// </summary>
		private static string[] groupStampPropertiesDisplayName = new string[] {"extensionAttribute1", "extensionAttribute2", "extensionAttribute3",
																				  "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																				  "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																				  "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};
		private static string[] groupStampPropertiesADName = new string[] {"extensionAttribute1", "extensionAttribute2", "extensionAttribute3",
																			  "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7",
																			  "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11",
																			  "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15"};

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageExchangeOptions;
		private System.Windows.Forms.TabPage tabPageDatabase;
		private System.Windows.Forms.RadioButton radioButtonOLEDB;
		private System.Windows.Forms.RadioButton radioButtonAD;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox textBoxADAddressType;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox textBoxADPrimaryServer;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox textBoxADRoot;
		private System.Windows.Forms.CheckBox checkBoxADRestrictDevices;
		private System.Windows.Forms.ComboBox comboBoxADRestrictDevicesProperty;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox textBoxADRestrictDevicesKeywords;
		private System.Windows.Forms.ComboBox comboBoxADRestrictGroupsProperty;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox textBoxADRestrictGroupsKeywords;
		private System.Windows.Forms.CheckBox checkBoxADRestrictGroups;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox textBoxOLEDBConnectionString;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox textBoxRefreshInterval;
		private System.Windows.Forms.GroupBox groupBoxSource;
		private System.Windows.Forms.Button buttonOLEDBBuild;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.ComboBox comboBoxAdminGroup;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBoxDevices;
		private System.Windows.Forms.ListBox listBoxDeviceContainers;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonGroupContainerDown;
		private System.Windows.Forms.Button buttonGroupContainerUp;
		private System.Windows.Forms.Button buttonGroupContainerNew;
		private System.Windows.Forms.Button buttonGroupContainerDelete;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboBoxGroupStampProperty;
		public System.Windows.Forms.TextBox textBoxGroupStampKeyword;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ListBox listBoxGroupContainers;
		private System.Windows.Forms.Button buttonDeviceContainerDown;
		private System.Windows.Forms.Button buttonDeviceContainerUp;
		private System.Windows.Forms.Button buttonDeviceContainerNew;
		private System.Windows.Forms.Button buttonDeviceContainerDelete;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBoxDeviceStampProperty;
		public System.Windows.Forms.TextBox textBoxDeviceStampKeyword;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Designer container; it stays null unless the designer adds components, which Dispose
		/// checks for.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmPreferences()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The pick lists must be filled before the saved values are applied: the Get methods
			// select combo entries by index or by item, and setting SelectedIndex 0 on an empty
			// combo box throws.
			FillAdministrativeGroupsList();
			FillPropertyLists();
			GetExchangeOptionsSettings();
			GetDatabaseSettings();
			// Loading text and check states fires the TextChanged and CheckedChanged handlers,
			// which raise the flag; clearing it here makes it report only edits made after the
			// dialog opens.
			dbReloadRequired = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreferences));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageDatabase = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxRefreshInterval = new System.Windows.Forms.TextBox();
			this.groupBoxSource = new System.Windows.Forms.GroupBox();
			this.buttonOLEDBBuild = new System.Windows.Forms.Button();
			this.textBoxADAddressType = new System.Windows.Forms.TextBox();
			this.radioButtonAD = new System.Windows.Forms.RadioButton();
			this.textBoxADRoot = new System.Windows.Forms.TextBox();
			this.textBoxADRestrictGroupsKeywords = new System.Windows.Forms.TextBox();
			this.checkBoxADRestrictGroups = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButtonOLEDB = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxADPrimaryServer = new System.Windows.Forms.TextBox();
			this.comboBoxADRestrictDevicesProperty = new System.Windows.Forms.ComboBox();
			this.textBoxOLEDBConnectionString = new System.Windows.Forms.TextBox();
			this.checkBoxADRestrictDevices = new System.Windows.Forms.CheckBox();
			this.textBoxADRestrictDevicesKeywords = new System.Windows.Forms.TextBox();
			this.comboBoxADRestrictGroupsProperty = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPageExchangeOptions = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonGroupContainerDown = new System.Windows.Forms.Button();
			this.buttonGroupContainerUp = new System.Windows.Forms.Button();
			this.buttonGroupContainerNew = new System.Windows.Forms.Button();
			this.buttonGroupContainerDelete = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxGroupStampProperty = new System.Windows.Forms.ComboBox();
			this.textBoxGroupStampKeyword = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.listBoxGroupContainers = new System.Windows.Forms.ListBox();
			this.groupBoxDevices = new System.Windows.Forms.GroupBox();
			this.buttonDeviceContainerDown = new System.Windows.Forms.Button();
			this.buttonDeviceContainerUp = new System.Windows.Forms.Button();
			this.buttonDeviceContainerNew = new System.Windows.Forms.Button();
			this.buttonDeviceContainerDelete = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxDeviceStampProperty = new System.Windows.Forms.ComboBox();
			this.textBoxDeviceStampKeyword = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.listBoxDeviceContainers = new System.Windows.Forms.ListBox();
			this.comboBoxAdminGroup = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPageDatabase.SuspendLayout();
			this.groupBoxSource.SuspendLayout();
			this.tabPageExchangeOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBoxDevices.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageDatabase);
			this.tabControl1.Controls.Add(this.tabPageExchangeOptions);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(425, 490);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageDatabase
			// 
			this.tabPageDatabase.Controls.Add(this.label7);
			this.tabPageDatabase.Controls.Add(this.textBoxRefreshInterval);
			this.tabPageDatabase.Controls.Add(this.groupBoxSource);
			this.tabPageDatabase.Location = new System.Drawing.Point(4, 22);
			this.tabPageDatabase.Name = "tabPageDatabase";
			this.tabPageDatabase.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDatabase.Size = new System.Drawing.Size(417, 464);
			this.tabPageDatabase.TabIndex = 1;
			this.tabPageDatabase.Text = "Database";
			this.tabPageDatabase.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 377);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(127, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Refresh Interval (minutes)";
			// 
			// textBoxRefreshInterval
			// 
			this.textBoxRefreshInterval.Location = new System.Drawing.Point(6, 394);
			this.textBoxRefreshInterval.MaxLength = 255;
			this.textBoxRefreshInterval.Name = "textBoxRefreshInterval";
			this.textBoxRefreshInterval.Size = new System.Drawing.Size(72, 20);
			this.textBoxRefreshInterval.TabIndex = 2;
			this.textBoxRefreshInterval.TextChanged += new System.EventHandler(this.textBoxRefreshInterval_TextChanged);
			this.textBoxRefreshInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRefreshInterval_KeyPress);
			// 
			// groupBoxSource
			// 
			this.groupBoxSource.Controls.Add(this.buttonOLEDBBuild);
			this.groupBoxSource.Controls.Add(this.textBoxADAddressType);
			this.groupBoxSource.Controls.Add(this.radioButtonAD);
			this.groupBoxSource.Controls.Add(this.textBoxADRoot);
			this.groupBoxSource.Controls.Add(this.textBoxADRestrictGroupsKeywords);
			this.groupBoxSource.Controls.Add(this.checkBoxADRestrictGroups);
			this.groupBoxSource.Controls.Add(this.label6);
			this.groupBoxSource.Controls.Add(this.label2);
			this.groupBoxSource.Controls.Add(this.label3);
			this.groupBoxSource.Controls.Add(this.radioButtonOLEDB);
			this.groupBoxSource.Controls.Add(this.label5);
			this.groupBoxSource.Controls.Add(this.textBoxADPrimaryServer);
			this.groupBoxSource.Controls.Add(this.comboBoxADRestrictDevicesProperty);
			this.groupBoxSource.Controls.Add(this.textBoxOLEDBConnectionString);
			this.groupBoxSource.Controls.Add(this.checkBoxADRestrictDevices);
			this.groupBoxSource.Controls.Add(this.textBoxADRestrictDevicesKeywords);
			this.groupBoxSource.Controls.Add(this.comboBoxADRestrictGroupsProperty);
			this.groupBoxSource.Controls.Add(this.label1);
			this.groupBoxSource.Controls.Add(this.label4);
			this.groupBoxSource.Location = new System.Drawing.Point(6, 6);
			this.groupBoxSource.Name = "groupBoxSource";
			this.groupBoxSource.Size = new System.Drawing.Size(405, 363);
			this.groupBoxSource.TabIndex = 0;
			this.groupBoxSource.TabStop = false;
			this.groupBoxSource.Text = "Source";
			// 
			// buttonOLEDBBuild
			// 
			this.buttonOLEDBBuild.Location = new System.Drawing.Point(359, 316);
			this.buttonOLEDBBuild.Name = "buttonOLEDBBuild";
			this.buttonOLEDBBuild.Size = new System.Drawing.Size(39, 23);
			this.buttonOLEDBBuild.TabIndex = 18;
			this.buttonOLEDBBuild.Text = "...";
			this.buttonOLEDBBuild.UseVisualStyleBackColor = true;
			this.buttonOLEDBBuild.Click += new System.EventHandler(this.buttonOLEDBBuild_Click);
			// 
			// textBoxADAddressType
			// 
			this.textBoxADAddressType.Location = new System.Drawing.Point(22, 59);
			this.textBoxADAddressType.MaxLength = 255;
			this.textBoxADAddressType.Name = "textBoxADAddressType";
			this.textBoxADAddressType.Size = new System.Drawing.Size(72, 20);
			this.textBoxADAddressType.TabIndex = 3;
			this.textBoxADAddressType.TextChanged += new System.EventHandler(this.textBoxADAddressType_TextChanged);
			// 
			// radioButtonAD
			// 
			this.radioButtonAD.AutoSize = true;
			this.radioButtonAD.Checked = true;
			this.radioButtonAD.Location = new System.Drawing.Point(6, 19);
			this.radioButtonAD.Name = "radioButtonAD";
			this.radioButtonAD.Size = new System.Drawing.Size(214, 17);
			this.radioButtonAD.TabIndex = 0;
			this.radioButtonAD.TabStop = true;
			this.radioButtonAD.Text = "Active Directory (PageMaster/ex Family)";
			this.radioButtonAD.UseVisualStyleBackColor = true;
			this.radioButtonAD.Click += new System.EventHandler(this.radioButtonAD_Click);
			// 
			// textBoxADRoot
			// 
			this.textBoxADRoot.Location = new System.Drawing.Point(22, 107);
			this.textBoxADRoot.MaxLength = 255;
			this.textBoxADRoot.Name = "textBoxADRoot";
			this.textBoxADRoot.Size = new System.Drawing.Size(376, 20);
			this.textBoxADRoot.TabIndex = 7;
			this.textBoxADRoot.TextChanged += new System.EventHandler(this.textBoxADRoot_TextChanged);
			// 
			// textBoxADRestrictGroupsKeywords
			// 
			this.textBoxADRestrictGroupsKeywords.Location = new System.Drawing.Point(41, 221);
			this.textBoxADRestrictGroupsKeywords.MaxLength = 255;
			this.textBoxADRestrictGroupsKeywords.Name = "textBoxADRestrictGroupsKeywords";
			this.textBoxADRestrictGroupsKeywords.Size = new System.Drawing.Size(180, 20);
			this.textBoxADRestrictGroupsKeywords.TabIndex = 13;
			this.textBoxADRestrictGroupsKeywords.TextChanged += new System.EventHandler(this.textBoxADRestrictGroupsKeywords_TextChanged);
			// 
			// checkBoxADRestrictGroups
			// 
			this.checkBoxADRestrictGroups.AutoSize = true;
			this.checkBoxADRestrictGroups.Location = new System.Drawing.Point(22, 199);
			this.checkBoxADRestrictGroups.Name = "checkBoxADRestrictGroups";
			this.checkBoxADRestrictGroups.Size = new System.Drawing.Size(235, 17);
			this.checkBoxADRestrictGroups.TabIndex = 12;
			this.checkBoxADRestrictGroups.Text = "Restrict modifications to groups that contain:";
			this.checkBoxADRestrictGroups.UseVisualStyleBackColor = true;
			this.checkBoxADRestrictGroups.CheckedChanged += new System.EventHandler(this.checkBoxADRestrictGroups_CheckedChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 284);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(91, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Connection String";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(115, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Primary Server";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Root";
			// 
			// radioButtonOLEDB
			// 
			this.radioButtonOLEDB.AutoSize = true;
			this.radioButtonOLEDB.Location = new System.Drawing.Point(6, 260);
			this.radioButtonOLEDB.Name = "radioButtonOLEDB";
			this.radioButtonOLEDB.Size = new System.Drawing.Size(175, 17);
			this.radioButtonOLEDB.TabIndex = 1;
			this.radioButtonOLEDB.Text = "OLEDB (PageMaster/sv Family)";
			this.radioButtonOLEDB.UseVisualStyleBackColor = true;
			this.radioButtonOLEDB.CheckedChanged += new System.EventHandler(this.radioButtonOLEDB_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(227, 224);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(15, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "in";
			// 
			// textBoxADPrimaryServer
			// 
			this.textBoxADPrimaryServer.Location = new System.Drawing.Point(115, 59);
			this.textBoxADPrimaryServer.MaxLength = 255;
			this.textBoxADPrimaryServer.Name = "textBoxADPrimaryServer";
			this.textBoxADPrimaryServer.Size = new System.Drawing.Size(283, 20);
			this.textBoxADPrimaryServer.TabIndex = 5;
			this.textBoxADPrimaryServer.TextChanged += new System.EventHandler(this.textBoxADPrimaryServer_TextChanged);
			// 
			// comboBoxADRestrictDevicesProperty
			// 
			this.comboBoxADRestrictDevicesProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxADRestrictDevicesProperty.FormattingEnabled = true;
			this.comboBoxADRestrictDevicesProperty.Location = new System.Drawing.Point(245, 171);
			this.comboBoxADRestrictDevicesProperty.Name = "comboBoxADRestrictDevicesProperty";
			this.comboBoxADRestrictDevicesProperty.Size = new System.Drawing.Size(153, 21);
			this.comboBoxADRestrictDevicesProperty.TabIndex = 11;
			this.comboBoxADRestrictDevicesProperty.SelectedIndexChanged += new System.EventHandler(this.comboBoxADRestrictDevicesProperty_SelectedIndexChanged);
			// 
			// textBoxOLEDBConnectionString
			// 
			this.textBoxOLEDBConnectionString.Location = new System.Drawing.Point(23, 301);
			this.textBoxOLEDBConnectionString.MaxLength = 255;
			this.textBoxOLEDBConnectionString.Multiline = true;
			this.textBoxOLEDBConnectionString.Name = "textBoxOLEDBConnectionString";
			this.textBoxOLEDBConnectionString.Size = new System.Drawing.Size(330, 52);
			this.textBoxOLEDBConnectionString.TabIndex = 17;
			this.textBoxOLEDBConnectionString.TextChanged += new System.EventHandler(this.textBoxOLEDBConnectionString_TextChanged);
			// 
			// checkBoxADRestrictDevices
			// 
			this.checkBoxADRestrictDevices.AutoSize = true;
			this.checkBoxADRestrictDevices.Location = new System.Drawing.Point(22, 148);
			this.checkBoxADRestrictDevices.Name = "checkBoxADRestrictDevices";
			this.checkBoxADRestrictDevices.Size = new System.Drawing.Size(184, 17);
			this.checkBoxADRestrictDevices.TabIndex = 8;
			this.checkBoxADRestrictDevices.Text = "Display only devices that contain:";
			this.checkBoxADRestrictDevices.UseVisualStyleBackColor = true;
			this.checkBoxADRestrictDevices.CheckedChanged += new System.EventHandler(this.checkBoxADRestrictDevices_CheckedChanged);
			// 
			// textBoxADRestrictDevicesKeywords
			// 
			this.textBoxADRestrictDevicesKeywords.Location = new System.Drawing.Point(41, 171);
			this.textBoxADRestrictDevicesKeywords.MaxLength = 255;
			this.textBoxADRestrictDevicesKeywords.Name = "textBoxADRestrictDevicesKeywords";
			this.textBoxADRestrictDevicesKeywords.Size = new System.Drawing.Size(180, 20);
			this.textBoxADRestrictDevicesKeywords.TabIndex = 9;
			this.textBoxADRestrictDevicesKeywords.TextChanged += new System.EventHandler(this.textBoxADRestrictDevicesKeywords_TextChanged);
			// 
			// comboBoxADRestrictGroupsProperty
			// 
			this.comboBoxADRestrictGroupsProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxADRestrictGroupsProperty.FormattingEnabled = true;
			this.comboBoxADRestrictGroupsProperty.Location = new System.Drawing.Point(245, 220);
			this.comboBoxADRestrictGroupsProperty.Name = "comboBoxADRestrictGroupsProperty";
			this.comboBoxADRestrictGroupsProperty.Size = new System.Drawing.Size(153, 21);
			this.comboBoxADRestrictGroupsProperty.TabIndex = 15;
			this.comboBoxADRestrictGroupsProperty.SelectedIndexChanged += new System.EventHandler(this.comboBoxADRestrictGroupsProperty_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Address Type";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(227, 174);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(15, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "in";
			// 
			// tabPageExchangeOptions
			// 
			this.tabPageExchangeOptions.Controls.Add(this.groupBox1);
			this.tabPageExchangeOptions.Controls.Add(this.groupBoxDevices);
			this.tabPageExchangeOptions.Controls.Add(this.comboBoxAdminGroup);
			this.tabPageExchangeOptions.Controls.Add(this.label8);
			this.tabPageExchangeOptions.Location = new System.Drawing.Point(4, 22);
			this.tabPageExchangeOptions.Name = "tabPageExchangeOptions";
			this.tabPageExchangeOptions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageExchangeOptions.Size = new System.Drawing.Size(417, 464);
			this.tabPageExchangeOptions.TabIndex = 0;
			this.tabPageExchangeOptions.Text = "Exchange Options";
			this.tabPageExchangeOptions.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonGroupContainerDown);
			this.groupBox1.Controls.Add(this.buttonGroupContainerUp);
			this.groupBox1.Controls.Add(this.buttonGroupContainerNew);
			this.groupBox1.Controls.Add(this.buttonGroupContainerDelete);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.comboBoxGroupStampProperty);
			this.groupBox1.Controls.Add(this.textBoxGroupStampKeyword);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.listBoxGroupContainers);
			this.groupBox1.Location = new System.Drawing.Point(9, 256);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(402, 200);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Groups";
			// 
			// buttonGroupContainerDown
			// 
			this.buttonGroupContainerDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonGroupContainerDown.Image")));
			this.buttonGroupContainerDown.Location = new System.Drawing.Point(366, 122);
			this.buttonGroupContainerDown.Name = "buttonGroupContainerDown";
			this.buttonGroupContainerDown.Size = new System.Drawing.Size(30, 24);
			this.buttonGroupContainerDown.TabIndex = 5;
			this.buttonGroupContainerDown.UseVisualStyleBackColor = true;
			this.buttonGroupContainerDown.Click += new System.EventHandler(this.buttonGroupContainerDown_Click);
			// 
			// buttonGroupContainerUp
			// 
			this.buttonGroupContainerUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonGroupContainerUp.Image")));
			this.buttonGroupContainerUp.Location = new System.Drawing.Point(366, 96);
			this.buttonGroupContainerUp.Name = "buttonGroupContainerUp";
			this.buttonGroupContainerUp.Size = new System.Drawing.Size(30, 24);
			this.buttonGroupContainerUp.TabIndex = 4;
			this.buttonGroupContainerUp.UseVisualStyleBackColor = true;
			this.buttonGroupContainerUp.Click += new System.EventHandler(this.buttonGroupContainerUp_Click);
			// 
			// buttonGroupContainerNew
			// 
			this.buttonGroupContainerNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonGroupContainerNew.Image")));
			this.buttonGroupContainerNew.Location = new System.Drawing.Point(366, 37);
			this.buttonGroupContainerNew.Name = "buttonGroupContainerNew";
			this.buttonGroupContainerNew.Size = new System.Drawing.Size(30, 24);
			this.buttonGroupContainerNew.TabIndex = 2;
			this.buttonGroupContainerNew.UseVisualStyleBackColor = true;
			this.buttonGroupContainerNew.Click += new System.EventHandler(this.buttonGroupContainerNew_Click);
			// 
			// buttonGroupContainerDelete
			// 
			this.buttonGroupContainerDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonGroupContainerDelete.Image")));
			this.buttonGroupContainerDelete.Location = new System.Drawing.Point(366, 63);
			this.buttonGroupContainerDelete.Name = "buttonGroupContainerDelete";
			this.buttonGroupContainerDelete.Size = new System.Drawing.Size(30, 24);
			this.buttonGroupContainerDelete.TabIndex = 3;
			this.buttonGroupContainerDelete.UseVisualStyleBackColor = true;
			this.buttonGroupContainerDelete.Click += new System.EventHandler(this.buttonGroupContainerDelete_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 154);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "On Creation Stamp";
			// 
			// comboBoxGroupStampProperty
			// 
			this.comboBoxGroupStampProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGroupStampProperty.FormattingEnabled = true;
			this.comboBoxGroupStampProperty.Location = new System.Drawing.Point(243, 171);
			this.comboBoxGroupStampProperty.Name = "comboBoxGroupStampProperty";
			this.comboBoxGroupStampProperty.Size = new System.Drawing.Size(153, 21);
			this.comboBoxGroupStampProperty.TabIndex = 9;
			// 
			// textBoxGroupStampKeyword
			// 
			this.textBoxGroupStampKeyword.Location = new System.Drawing.Point(7, 172);
			this.textBoxGroupStampKeyword.MaxLength = 255;
			this.textBoxGroupStampKeyword.Name = "textBoxGroupStampKeyword";
			this.textBoxGroupStampKeyword.Size = new System.Drawing.Size(212, 20);
			this.textBoxGroupStampKeyword.TabIndex = 7;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(225, 174);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(15, 13);
			this.label13.TabIndex = 8;
			this.label13.Text = "in";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(103, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Available Containers";
			// 
			// listBoxGroupContainers
			// 
			this.listBoxGroupContainers.FormattingEnabled = true;
			this.listBoxGroupContainers.Location = new System.Drawing.Point(7, 37);
			this.listBoxGroupContainers.Name = "listBoxGroupContainers";
			this.listBoxGroupContainers.Size = new System.Drawing.Size(353, 108);
			this.listBoxGroupContainers.TabIndex = 1;
			this.listBoxGroupContainers.SelectedIndexChanged += new System.EventHandler(this.listBoxGroupContainers_SelectedIndexChanged);
			// 
			// groupBoxDevices
			// 
			this.groupBoxDevices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.groupBoxDevices.Controls.Add(this.buttonDeviceContainerDown);
			this.groupBoxDevices.Controls.Add(this.buttonDeviceContainerUp);
			this.groupBoxDevices.Controls.Add(this.buttonDeviceContainerNew);
			this.groupBoxDevices.Controls.Add(this.buttonDeviceContainerDelete);
			this.groupBoxDevices.Controls.Add(this.label11);
			this.groupBoxDevices.Controls.Add(this.comboBoxDeviceStampProperty);
			this.groupBoxDevices.Controls.Add(this.textBoxDeviceStampKeyword);
			this.groupBoxDevices.Controls.Add(this.label10);
			this.groupBoxDevices.Controls.Add(this.label9);
			this.groupBoxDevices.Controls.Add(this.listBoxDeviceContainers);
			this.groupBoxDevices.Location = new System.Drawing.Point(9, 50);
			this.groupBoxDevices.Name = "groupBoxDevices";
			this.groupBoxDevices.Size = new System.Drawing.Size(402, 200);
			this.groupBoxDevices.TabIndex = 2;
			this.groupBoxDevices.TabStop = false;
			this.groupBoxDevices.Text = "Devices";
			// 
			// buttonDeviceContainerDown
			// 
			this.buttonDeviceContainerDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceContainerDown.Image")));
			this.buttonDeviceContainerDown.Location = new System.Drawing.Point(366, 122);
			this.buttonDeviceContainerDown.Name = "buttonDeviceContainerDown";
			this.buttonDeviceContainerDown.Size = new System.Drawing.Size(30, 24);
			this.buttonDeviceContainerDown.TabIndex = 5;
			this.buttonDeviceContainerDown.UseVisualStyleBackColor = true;
			this.buttonDeviceContainerDown.Click += new System.EventHandler(this.buttonDeviceContainerDown_Click);
			// 
			// buttonDeviceContainerUp
			// 
			this.buttonDeviceContainerUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceContainerUp.Image")));
			this.buttonDeviceContainerUp.Location = new System.Drawing.Point(366, 96);
			this.buttonDeviceContainerUp.Name = "buttonDeviceContainerUp";
			this.buttonDeviceContainerUp.Size = new System.Drawing.Size(30, 24);
			this.buttonDeviceContainerUp.TabIndex = 4;
			this.buttonDeviceContainerUp.UseVisualStyleBackColor = true;
			this.buttonDeviceContainerUp.Click += new System.EventHandler(this.buttonDeviceContainerUp_Click);
			// 
			// buttonDeviceContainerNew
			// 
			this.buttonDeviceContainerNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceContainerNew.Image")));
			this.buttonDeviceContainerNew.Location = new System.Drawing.Point(366, 37);
			this.buttonDeviceContainerNew.Name = "buttonDeviceContainerNew";
			this.buttonDeviceContainerNew.Size = new System.Drawing.Size(30, 24);
			this.buttonDeviceContainerNew.TabIndex = 2;
			this.buttonDeviceContainerNew.UseVisualStyleBackColor = true;
			this.buttonDeviceContainerNew.Click += new System.EventHandler(this.buttonDeviceContainerNew_Click);
			// 
			// buttonDeviceContainerDelete
			// 
			this.buttonDeviceContainerDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceContainerDelete.Image")));
			this.buttonDeviceContainerDelete.Location = new System.Drawing.Point(366, 63);
			this.buttonDeviceContainerDelete.Name = "buttonDeviceContainerDelete";
			this.buttonDeviceContainerDelete.Size = new System.Drawing.Size(30, 24);
			this.buttonDeviceContainerDelete.TabIndex = 3;
			this.buttonDeviceContainerDelete.UseVisualStyleBackColor = true;
			this.buttonDeviceContainerDelete.Click += new System.EventHandler(this.buttonDeviceContainerDelete_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 154);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 13);
			this.label11.TabIndex = 6;
			this.label11.Text = "On Creation Stamp";
			// 
			// comboBoxDeviceStampProperty
			// 
			this.comboBoxDeviceStampProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDeviceStampProperty.FormattingEnabled = true;
			this.comboBoxDeviceStampProperty.Location = new System.Drawing.Point(243, 171);
			this.comboBoxDeviceStampProperty.Name = "comboBoxDeviceStampProperty";
			this.comboBoxDeviceStampProperty.Size = new System.Drawing.Size(153, 21);
			this.comboBoxDeviceStampProperty.TabIndex = 9;
			// 
			// textBoxDeviceStampKeyword
			// 
			this.textBoxDeviceStampKeyword.Location = new System.Drawing.Point(7, 172);
			this.textBoxDeviceStampKeyword.MaxLength = 255;
			this.textBoxDeviceStampKeyword.Name = "textBoxDeviceStampKeyword";
			this.textBoxDeviceStampKeyword.Size = new System.Drawing.Size(212, 20);
			this.textBoxDeviceStampKeyword.TabIndex = 7;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(225, 174);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(15, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "in";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(103, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Available Containers";
			// 
			// listBoxDeviceContainers
			// 
			this.listBoxDeviceContainers.FormattingEnabled = true;
			this.listBoxDeviceContainers.Location = new System.Drawing.Point(7, 37);
			this.listBoxDeviceContainers.Name = "listBoxDeviceContainers";
			this.listBoxDeviceContainers.Size = new System.Drawing.Size(353, 108);
			this.listBoxDeviceContainers.TabIndex = 1;
			this.listBoxDeviceContainers.SelectedIndexChanged += new System.EventHandler(this.listBoxDeviceContainers_SelectedIndexChanged);
			// 
			// comboBoxAdminGroup
			// 
			this.comboBoxAdminGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdminGroup.FormattingEnabled = true;
			this.comboBoxAdminGroup.Location = new System.Drawing.Point(9, 23);
			this.comboBoxAdminGroup.Name = "comboBoxAdminGroup";
			this.comboBoxAdminGroup.Size = new System.Drawing.Size(345, 21);
			this.comboBoxAdminGroup.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 7);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(104, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Administrative Group";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(12, 508);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(99, 508);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(363, 508);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// FrmPreferences
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 536);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPreferences";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FrmPreferences";
			this.tabControl1.ResumeLayout(false);
			this.tabPageDatabase.ResumeLayout(false);
			this.tabPageDatabase.PerformLayout();
			this.groupBoxSource.ResumeLayout(false);
			this.groupBoxSource.PerformLayout();
			this.tabPageExchangeOptions.ResumeLayout(false);
			this.tabPageExchangeOptions.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxDevices.ResumeLayout(false);
			this.groupBoxDevices.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs before the dialog closes, since buttonOK carries DialogResult.OK. Each save catches
		/// and reports its own errors, so a failure on one tab does not stop the other from saving,
		/// and the dialog still returns OK.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SetDatabaseSettings();
			SetExchangeOptionsSettings();
		}

		/// <summary>
		/// Writes the Exchange Options tab to the Options subkey of the current user's hive,
		/// creating the key if needed; GetExchangeOptionsSettings reads the same value names back.
		/// </summary>
		private void SetExchangeOptionsSettings()
		{
			int Index;
			RegistryKey RootKey = null;
			string sGroupContainerList;
			string sContainerList = null;
			sGroupContainerList = null;
			try
			{
				RootKey = Registry.CurrentUser.CreateSubKey(@"Software\Nortalia\PageMaster Unified Device Administrator\Preferences\Options");
				// With no administrative group selected, DefaultAdminGroup is not written, so a
				// value saved earlier stays in place, even one the directory no longer returns.
				if (comboBoxAdminGroup.SelectedItem != null)
				{
					RootKey.SetValue("DefaultAdminGroup", comboBoxAdminGroup.SelectedItem);
				}
				RootKey.SetValue("StampValue", textBoxDeviceStampKeyword.Text);
				RootKey.SetValue("GroupStampValue", textBoxGroupStampKeyword.Text);
				// The selected combo index is mapped to an attribute name through the parallel
				// array, which needs a selection; GetExchangeOptionsSettings always makes one. An
				// exception here ends the save after the keyword values were written but before
				// the container lists.
				RootKey.SetValue("StampProperty", deviceStampPropertiesADName[comboBoxDeviceStampProperty.SelectedIndex]);
				RootKey.SetValue("GroupStampProperty", groupStampPropertiesADName[comboBoxGroupStampProperty.SelectedIndex]);
				// Containers are joined in list order with ";;" between entries, e.g. "OU=A" and
				// "OU=B" give "OU=A;;OU=B"; an empty list saves an empty string. The order set
				// with the Up and Down buttons is the order saved.
				sContainerList = "";
				for(Index = 0; Index < listBoxDeviceContainers.Items.Count; Index++)
				{
					if (sContainerList.Length>0)
					{
						sContainerList += ";;";
					}
					sContainerList += listBoxDeviceContainers.Items[Index].ToString();
				}
				RootKey.SetValue("DefaultContainer", sContainerList);
				// Same format for the group containers.
				sGroupContainerList="";
				for (Index = 0; Index < listBoxGroupContainers.Items.Count; Index++)
				{
					if (sGroupContainerList.Length > 0)
					{
						sGroupContainerList += ";;";
					}
					sGroupContainerList += listBoxGroupContainers.Items[Index].ToString();
				}
				RootKey.SetValue("DefaultGroupContainer", sGroupContainerList);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error saving Exchange Options settings.  " + ex.Message, "Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Writes the Database tab to the Database subkey, storing every value as a string: Mode
		/// "4" for Active Directory, "5" for OLE DB, and "1" or "0" for each restrict check box.
		/// </summary>
		private void SetDatabaseSettings()
		{
			RegistryKey RootKey = null;
			try
			{
				RootKey = Registry.CurrentUser.CreateSubKey(@"Software\Nortalia\PageMaster Unified Device Administrator\Preferences\Database");
				if (radioButtonAD.Checked == true)
					RootKey.SetValue("Mode", "4");
				if (radioButtonOLEDB.Checked == true)
					RootKey.SetValue("Mode", "5");
				RootKey.SetValue("AddressType", textBoxADAddressType.Text);
				RootKey.SetValue("PrimaryServer", textBoxADPrimaryServer.Text);
				RootKey.SetValue("ADRoot", textBoxADRoot.Text);
				if (checkBoxADRestrictDevices.Checked == true)
					RootKey.SetValue("Restrict", "1");
				else
					RootKey.SetValue("Restrict", "0");
				RootKey.SetValue("RestrictKeyword", textBoxADRestrictDevicesKeywords.Text);
				if (checkBoxADRestrictGroups.Checked == true)
					RootKey.SetValue("GroupRestrict", "1");
				else
					RootKey.SetValue("GroupRestrict", "0");
				RootKey.SetValue("GroupRestrictKeyword", textBoxADRestrictGroupsKeywords.Text);
				// Restrict properties are saved as attribute names rather than combo positions,
				// through the same index pairing used on load.
				RootKey.SetValue("RestrictProperty", devicePropertiesADName[comboBoxADRestrictDevicesProperty.SelectedIndex]);
				RootKey.SetValue("GroupRestrictProperty", groupPropertiesADName[comboBoxADRestrictGroupsProperty.SelectedIndex]);
				// The connection string and the AD fields are saved whichever source is selected,
				// so switching modes later brings back the other mode's values.
				RootKey.SetValue("ConnectionString", textBoxOLEDBConnectionString.Text);
				// The interval is saved as the text typed; the KeyPress filter keeps typed keys to
				// digits.
				RootKey.SetValue("UpdateInterval", textBoxRefreshInterval.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error saving Database settings.  " + ex.Message, "Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	
		/// <summary>
		/// Adds the display-name arrays in order, so a combo index equals the index into the
		/// matching ADName array.
		/// </summary>
		private void FillPropertyLists()
		{
			comboBoxADRestrictDevicesProperty.Items.AddRange(devicePropertiesDisplayName);
			comboBoxADRestrictGroupsProperty.Items.AddRange(groupPropertiesDisplayName);
			comboBoxDeviceStampProperty.Items.AddRange(deviceStampPropertiesDisplayName);
			comboBoxGroupStampProperty.Items.AddRange(groupStampPropertiesDisplayName);
		}
	
		/// <summary>
		/// Enables the AD fields only while the AD source is selected, and the connection-string
		/// box with its build button only while OLE DB is; values in disabled controls are kept and
		/// still saved.
		/// </summary>
		private void OnChangeDatabaseMode()
		{
			textBoxADAddressType.Enabled = radioButtonAD.Checked;
			textBoxADPrimaryServer.Enabled = radioButtonAD.Checked;
			textBoxADRoot.Enabled = radioButtonAD.Checked;
			checkBoxADRestrictDevices.Enabled = radioButtonAD.Checked;
			textBoxADRestrictDevicesKeywords.Enabled = radioButtonAD.Checked;
			checkBoxADRestrictGroups.Enabled = radioButtonAD.Checked;
			textBoxADRestrictGroupsKeywords.Enabled = radioButtonAD.Checked;
			comboBoxADRestrictDevicesProperty.Enabled = radioButtonAD.Checked;
			comboBoxADRestrictGroupsProperty.Enabled = radioButtonAD.Checked;
			textBoxOLEDBConnectionString.Enabled = radioButtonOLEDB.Checked;
			buttonOLEDBBuild.Enabled = radioButtonOLEDB.Checked;
		}

		private void textBoxRefreshInterval_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking the event handled drops the key; control characters pass so Backspace still
			// works.
			e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);			
		}

		/// <summary>
		/// Opens the OLE DB Data Link dialog through late-bound COM, using the ADODB.Connection and
		/// DataLinks ProgIDs. An existing connection string is loaded into an ADO connection and
		/// edited with PromptEdit; an empty box starts PromptNew instead.
		/// </summary>
		private void buttonOLEDBBuild_Click(object sender, System.EventArgs e)
		{
			try
			{
				// GetTypeFromProgID returns null when a ProgID is not registered; CreateInstance
				// then throws and the outer catch shows the message.
				Type connectionType = Type.GetTypeFromProgID("ADODB.Connection");
				Type dataLinksType = Type.GetTypeFromProgID("DataLinks");
				Object dataLinks = Activator.CreateInstance(dataLinksType);

                if (this.textBoxOLEDBConnectionString.Text.Length > 0)
				{
					try {
						Object adoConnection = null;
						string sConnectionString;
						adoConnection = Activator.CreateInstance (connectionType);
						// Properties are set and read through TypeDescriptor because the COM
						// objects are used without a typed interop reference.
						TypeDescriptor.GetProperties (adoConnection)["ConnectionString"].SetValue (adoConnection, this.textBoxOLEDBConnectionString.Text);
						Object[] oAry = new Object[1] {adoConnection};
						// PromptEdit returns true when the user confirms; on cancel the text box
						// keeps its old string.
						if (System.Convert.ToBoolean(dataLinksType.InvokeMember ("PromptEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, dataLinks, oAry) )) {
							sConnectionString = TypeDescriptor.GetProperties (adoConnection)["ConnectionString"].GetValue(adoConnection).ToString();
							this.textBoxOLEDBConnectionString.Text = sConnectionString;
						}
					} catch(Exception ex) {
						MessageBox.Show(ex.Message,"Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						// If the existing string cannot be loaded or edited, the box is cleared,
						// so the next click starts PromptNew.
						this.textBoxOLEDBConnectionString.Text = "";
					}
				}
				else
				{
					// PromptNew returns a new connection object, or null when the user cancels, in
					// which case the text box is left unchanged.
					Object oRetVal = dataLinksType.InvokeMember ("PromptNew", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, dataLinks, null);
					if (oRetVal!=null)
					{
						string sConnectionString = TypeDescriptor.GetProperties(oRetVal)["ConnectionString"].GetValue(oRetVal).ToString();
						if (sConnectionString != null)
							this.textBoxOLEDBConnectionString.Text = sConnectionString;
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The AD button reacts to Click and the OLE DB button to CheckedChanged; choosing AD
		/// unchecks OLE DB, so both handlers can run for one click, and both run the same code.
		/// Setting radioButtonAD.Checked from code raises no Click.
		/// </summary>
		private void radioButtonAD_Click(object sender, System.EventArgs e)
		{
			dbReloadRequired = true;
			OnChangeDatabaseMode();
		}

		/// <summary>
		/// Fires both when OLE DB is chosen and when it is unchecked by choosing AD.
		/// </summary>
		private void radioButtonOLEDB_CheckedChanged(object sender, System.EventArgs e)
		{
			dbReloadRequired = true;
			OnChangeDatabaseMode();
		}

		/// <summary>
		/// Sets the device list buttons from the selection. With three items, index 0 enables
		/// Delete and Down but not Up, and index 2 enables Delete and Up but not Down. With no
		/// selection Delete and Up are off while Down is on for any non-empty list, so
		/// buttonDeviceContainerDown_Click tests for -1 itself.
		/// </summary>
		private void OnChangeDeviceContainerSelection()
		{
			buttonDeviceContainerDelete.Enabled = (listBoxDeviceContainers.SelectedIndex != -1);
			buttonDeviceContainerUp.Enabled = (0 < listBoxDeviceContainers.SelectedIndex);
			int maxIndex = listBoxDeviceContainers.Items.Count - 1;
			buttonDeviceContainerDown.Enabled = (listBoxDeviceContainers.SelectedIndex < maxIndex);
		}

		/// <summary>
		/// Same rules for the group list.
		/// </summary>
		private void OnChangeGroupContainerSelection()
		{
			buttonGroupContainerDelete.Enabled = (listBoxGroupContainers.SelectedIndex != -1);
			buttonGroupContainerUp.Enabled = (0 < listBoxGroupContainers.SelectedIndex);
			int maxIndex = listBoxGroupContainers.Items.Count - 1;
			buttonGroupContainerDown.Enabled = (listBoxGroupContainers.SelectedIndex < maxIndex);
		}

		/// <summary>
		/// Also fires when New selects the item it added, so the buttons follow that selection too.
		/// </summary>
		private void listBoxDeviceContainers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			OnChangeDeviceContainerSelection();
		}

		/// <summary>
		/// Shows the container picker and, on OK, appends the distinguished name from its text box;
		/// Add returns the new index, which is selected so the buttons update.
		/// </summary>
		private void buttonDeviceContainerNew_Click(object sender, System.EventArgs e)
		{
			FrmSelectADContainer frm = new FrmSelectADContainer();
			if (frm.ShowDialog()==DialogResult.OK)
			{
				listBoxDeviceContainers.SelectedIndex = listBoxDeviceContainers.Items.Add(frm.textBoxContainerDN.Text);
			}
		}

		private void buttonDeviceContainerDelete_Click(object sender, System.EventArgs e)
		{
			// RemoveAt needs a valid index; with no selection nothing happens.
			if (listBoxDeviceContainers.SelectedIndex != -1)
			{
				listBoxDeviceContainers.Items.RemoveAt(listBoxDeviceContainers.SelectedIndex);
			}
		}

		private void buttonDeviceContainerUp_Click(object sender, System.EventArgs e)
		{
			if (listBoxDeviceContainers.SelectedIndex > 0)
			{
				// Swaps the selected item with the one above by copying the upper item to just
				// below the selection and removing the original. Inserting after the selection
				// leaves SelectedIndex unchanged, so the next line still points at the item above.
				// Example: [A,B,C] with B at 1 becomes [A,B,A,C], then RemoveAt(0) gives [B,A,C]
				// with B still selected, now at 0.
				listBoxDeviceContainers.Items.Insert(listBoxDeviceContainers.SelectedIndex+1, listBoxDeviceContainers.Items[listBoxDeviceContainers.SelectedIndex -1]);
				listBoxDeviceContainers.Items.RemoveAt(listBoxDeviceContainers.SelectedIndex-1);
			}
		}

		private void buttonDeviceContainerDown_Click(object sender, System.EventArgs e)
		{
			int maxIndex = listBoxDeviceContainers.Items.Count - 1;
			// The -1 test is needed because the Down button can be enabled with nothing selected.
			if (listBoxDeviceContainers.SelectedIndex != -1 && listBoxDeviceContainers.SelectedIndex < maxIndex)
			{
				// Copies the item below into the selected position, which pushes the selected item
				// down by one; SelectedIndex is read again after the insert, so RemoveAt hits the
				// original of the copied item. Example: [A,B,C] with B at 1 becomes [A,C,B,C] with
				// B at 2, then RemoveAt(3) gives [A,C,B].
				listBoxDeviceContainers.Items.Insert(listBoxDeviceContainers.SelectedIndex, listBoxDeviceContainers.Items[listBoxDeviceContainers.SelectedIndex+1]);
				listBoxDeviceContainers.Items.RemoveAt(listBoxDeviceContainers.SelectedIndex+1);
			}
		}

		private void listBoxGroupContainers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			OnChangeGroupContainerSelection();
		}

		private void buttonGroupContainerNew_Click(object sender, System.EventArgs e)
		{
			FrmSelectADContainer frm = new FrmSelectADContainer();
			if (frm.ShowDialog()==DialogResult.OK)
			{
				// Same as the device list: the added DN is selected at once.
				listBoxGroupContainers.SelectedIndex = listBoxGroupContainers.Items.Add(frm.textBoxContainerDN.Text);
			}
		}

		private void buttonGroupContainerDelete_Click(object sender, System.EventArgs e)
		{
			if (listBoxGroupContainers.SelectedIndex != -1)
			{
				listBoxGroupContainers.Items.RemoveAt(listBoxGroupContainers.SelectedIndex);
			}
		}

		private void buttonGroupContainerUp_Click(object sender, System.EventArgs e)
		{
			if (listBoxGroupContainers.SelectedIndex > 0)
			{
				// Same swap as buttonDeviceContainerUp_Click: the copy lands after the selection,
				// so SelectedIndex-1 still names the original.
				listBoxGroupContainers.Items.Insert(listBoxGroupContainers.SelectedIndex+1, listBoxGroupContainers.Items[listBoxGroupContainers.SelectedIndex -1]);
				listBoxGroupContainers.Items.RemoveAt(listBoxGroupContainers.SelectedIndex-1);
			}
		}

		private void buttonGroupContainerDown_Click(object sender, System.EventArgs e)
		{
			int maxIndex = listBoxGroupContainers.Items.Count - 1;
			// Same as the device version, including the -1 test.
			if (listBoxGroupContainers.SelectedIndex != -1 && listBoxGroupContainers.SelectedIndex < maxIndex)
			{
				listBoxGroupContainers.Items.Insert(listBoxGroupContainers.SelectedIndex, listBoxGroupContainers.Items[listBoxGroupContainers.SelectedIndex+1]);
				listBoxGroupContainers.Items.RemoveAt(listBoxGroupContainers.SelectedIndex+1);
			}
		}

		/// <summary>
		/// Every Database-tab control funnels into the same flag; the handlers from here through
		/// the refresh interval all follow this pattern.
		/// </summary>
		private void textBoxADAddressType_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxADPrimaryServer_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxADRoot_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxADRestrictDevicesKeywords_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxADRestrictGroupsKeywords_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void checkBoxADRestrictDevices_CheckedChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void checkBoxADRestrictGroups_CheckedChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void comboBoxADRestrictDevicesProperty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void comboBoxADRestrictGroupsProperty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxOLEDBConnectionString_TextChanged(object sender, System.EventArgs e)
		{
			this.dbReloadRequired = true;
		}

		private void textBoxRefreshInterval_TextChanged(object sender, System.EventArgs e)
		{
			// A new refresh interval also counts as a Database change.
			this.dbReloadRequired = true;
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the help file from the application's folder at the topic for the selected tab;
			// Help.ShowHelp resolves the topic inside the .chm.
			if (this.tabControl1.SelectedTab == this.tabPageDatabase)
				Help.ShowHelp(this, Application.StartupPath + @"\PMDeviceAdmin.chm", HelpNavigator.Topic, "Database_Tab_(Preferences).htm");
			if (this.tabControl1.SelectedTab == this.tabPageExchangeOptions)
				Help.ShowHelp(this, Application.StartupPath + @"\PMDeviceAdmin.chm", HelpNavigator.Topic, "Exchange_Options_Tab_(Preferences).htm");
		}

		/// <summary>
		/// Fills the administrative group list with the names of the Exchange administrative groups
		/// in the directory's configuration partition. Without a directory the list stays empty.
		/// </summary>
		private void FillAdministrativeGroupsList()
		{
			try
			{
				// RootDSE gives the configuration naming context, where the administrative group
				// objects are searched for.
				DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
				DirectorySearcher searcher = new DirectorySearcher("(objectClass=msExchAdminGroup)");
				searcher.SearchRoot = new DirectoryEntry("LDAP://" + rootDSE.Properties["configurationNamingContext"].Value.ToString());
				// A non-zero PageSize makes the searcher use paged results, so more entries than
				// the server's per-query limit can be returned.
				searcher.PageSize = 1000;
				foreach (SearchResult result in searcher.FindAll())
				{
					// Each result's first cn value is the name shown and later saved as
					// DefaultAdminGroup.
					comboBoxAdminGroup.Items.Add(result.Properties["cn"][0].ToString());
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows what SetExchangeOptionsSettings saved. With nothing saved, the first stamp property
		/// of each list is selected, so that OK always has one to save.
		/// </summary>
		private void GetExchangeOptionsSettings()
		{
			// OpenSubKey returns null when nothing was ever saved; GetOption turns that, and any
			// missing value, into an empty string, and the using block closes the key.
			using (RegistryKey RootKey = Registry.CurrentUser.OpenSubKey(@"Software\Nortalia\PageMaster Unified Device Administrator\Preferences\Options"))
			{
				// SelectedItem takes effect only when the name is in the list filled from the
				// directory; otherwise the combo stays without a selection.
				comboBoxAdminGroup.SelectedItem = GetOption(RootKey, "DefaultAdminGroup");
				textBoxDeviceStampKeyword.Text = GetOption(RootKey, "StampValue");
				textBoxGroupStampKeyword.Text = GetOption(RootKey, "GroupStampValue");
				// Math.Max maps a missing or unknown name (IndexOf -1) to index 0. For example a
				// saved "extensionAttribute5" selects index 3 here, since the device list starts
				// at extensionAttribute2, and index 4 in the group list below.
				comboBoxDeviceStampProperty.SelectedIndex = Math.Max(0, Array.IndexOf(deviceStampPropertiesADName, GetOption(RootKey, "StampProperty")));
				comboBoxGroupStampProperty.SelectedIndex = Math.Max(0, Array.IndexOf(groupStampPropertiesADName, GetOption(RootKey, "GroupStampProperty")));
				// Splitting on ";;" reverses the save; RemoveEmptyEntries makes an empty value add
				// no items rather than one blank entry.
				listBoxDeviceContainers.Items.AddRange(GetOption(RootKey, "DefaultContainer").Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries));
				listBoxGroupContainers.Items.AddRange(GetOption(RootKey, "DefaultGroupContainer").Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries));
			}
			// AddRange selects nothing and raises no SelectedIndexChanged, so the button states
			// are set here explicitly.
			OnChangeDeviceContainerSelection();
			OnChangeGroupContainerSelection();
		}

		private static string GetOption(RegistryKey RootKey, string name)
		{
			// Reads a value as a string with an empty default, so callers need no null checks for
			// the key or the value.
			return RootKey != null ? Convert.ToString(RootKey.GetValue(name, "")) : "";
		}

		/// <summary>
		/// Shows what SetDatabaseSettings saved, or where nothing is saved the values the device list
		/// is loaded with, then enables the controls of the mode.
		/// </summary>
		private void GetDatabaseSettings()
		{
			// Any Mode other than "5", including none, selects Active Directory.
			radioButtonOLEDB.Checked = Native.GetDatabasePreference("Mode") == "5";
			radioButtonAD.Checked = !radioButtonOLEDB.Checked;
			textBoxADAddressType.Text = Native.GetDatabasePreference("AddressType");
			textBoxADPrimaryServer.Text = Native.GetDatabasePreference("PrimaryServer");
			textBoxADRoot.Text = Native.GetDatabasePreference("ADRoot");
			// Only "1" checks a restrict box; anything else leaves it clear.
			checkBoxADRestrictDevices.Checked = Native.GetDatabasePreference("Restrict") == "1";
			textBoxADRestrictDevicesKeywords.Text = Native.GetDatabasePreference("RestrictKeyword");
			// Unknown or missing property names fall back to index 0, Description; "mail", for
			// example, selects index 3, E-mail.
			comboBoxADRestrictDevicesProperty.SelectedIndex = Math.Max(0, Array.IndexOf(devicePropertiesADName, Native.GetDatabasePreference("RestrictProperty")));
			checkBoxADRestrictGroups.Checked = Native.GetDatabasePreference("GroupRestrict") == "1";
			textBoxADRestrictGroupsKeywords.Text = Native.GetDatabasePreference("GroupRestrictKeyword");
			comboBoxADRestrictGroupsProperty.SelectedIndex = Math.Max(0, Array.IndexOf(groupPropertiesADName, Native.GetDatabasePreference("GroupRestrictProperty")));
			textBoxOLEDBConnectionString.Text = Native.GetDatabasePreference("ConnectionString");
			textBoxRefreshInterval.Text = Native.GetDatabasePreference("UpdateInterval");
			// Needed because the radio changes above do not always reach OnChangeDatabaseMode:
			// setting OLE DB to its current false state fires no CheckedChanged, and checking AD
			// from code fires no Click.
			OnChangeDatabaseMode();
		}
	}
}
