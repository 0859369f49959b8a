namespace PMServerAdmin
{
    partial class FrmMainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainWindow));
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonActionProperties = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonActionViewQueue = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonActionResetStats = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonActionRescanReminders = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonViewRefresh = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonQARefresh = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuItemHelp = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpTableOfContents = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpIndex = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpSearch = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResources = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemNortaliaWEBSite = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPMEX2003ProductPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPMEX2007ProductPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPMEX2010ProductPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPMEX2013ProductPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPMSVProductPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemObtainingSupport = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemExit = new Telerik.WinControls.UI.RadMenuItem();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElementStatusText = new Telerik.WinControls.UI.RadLabelElement();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab2});
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.QuickAccessToolBarItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonQARefresh});
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBar1.ShowHelpButton = true;
            this.radRibbonBar1.Size = new System.Drawing.Size(753, 167);
            this.radRibbonBar1.StartButtonImage = ((System.Drawing.Image)(resources.GetObject("radRibbonBar1.StartButtonImage")));
            this.radRibbonBar1.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemHelp,
            this.radMenuItemOnlineResources,
            this.radMenuItemObtainingSupport,
            this.radMenuItemAbout,
            this.radMenuSeparatorItem1,
            this.radMenuItemExit});
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "PageMaster Unified Server Administrator";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.AccessibleDescription = "View";
            this.ribbonTab1.AccessibleName = "View";
            this.ribbonTab1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup2});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.StretchHorizontally = false;
            this.ribbonTab1.Text = "Action";
            this.ribbonTab1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.AccessibleDescription = "Action";
            this.radRibbonBarGroup2.AccessibleName = "Action";
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonActionProperties,
            this.radButtonActionViewQueue,
            this.radButtonActionResetStats,
            this.radButtonActionRescanReminders});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "";
            this.radRibbonBarGroup2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonActionProperties
            // 
            this.radButtonActionProperties.AccessibleDescription = "Properties";
            this.radButtonActionProperties.AccessibleName = "Properties";
            this.radButtonActionProperties.AutoSize = false;
            this.radButtonActionProperties.Bounds = new System.Drawing.Rectangle(0, 0, 62, 86);
            this.radButtonActionProperties.Image = ((System.Drawing.Image)(resources.GetObject("radButtonActionProperties.Image")));
            this.radButtonActionProperties.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonActionProperties.Name = "radButtonActionProperties";
            this.radButtonActionProperties.Text = "Properties";
            this.radButtonActionProperties.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonActionProperties.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonActionProperties.Click += new System.EventHandler(this.radButtonActionProperties_Click);
            // 
            // radButtonActionViewQueue
            // 
            this.radButtonActionViewQueue.AccessibleDescription = "View Queue";
            this.radButtonActionViewQueue.AccessibleName = "View Queue";
            this.radButtonActionViewQueue.AutoSize = false;
            this.radButtonActionViewQueue.Bounds = new System.Drawing.Rectangle(0, 0, 62, 86);
            this.radButtonActionViewQueue.Image = ((System.Drawing.Image)(resources.GetObject("radButtonActionViewQueue.Image")));
            this.radButtonActionViewQueue.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonActionViewQueue.Name = "radButtonActionViewQueue";
            this.radButtonActionViewQueue.Text = "View Queue";
            this.radButtonActionViewQueue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonActionViewQueue.TextWrap = true;
            this.radButtonActionViewQueue.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonActionViewQueue.Click += new System.EventHandler(this.radButtonActionViewQueue_Click);
            // 
            // radButtonActionResetStats
            // 
            this.radButtonActionResetStats.AccessibleDescription = "Reset Stats";
            this.radButtonActionResetStats.AccessibleName = "Reset Stats";
            this.radButtonActionResetStats.AutoSize = false;
            this.radButtonActionResetStats.Bounds = new System.Drawing.Rectangle(0, 0, 62, 86);
            this.radButtonActionResetStats.Image = ((System.Drawing.Image)(resources.GetObject("radButtonActionResetStats.Image")));
            this.radButtonActionResetStats.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonActionResetStats.Name = "radButtonActionResetStats";
            this.radButtonActionResetStats.Text = "Reset Stats";
            this.radButtonActionResetStats.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonActionResetStats.TextWrap = true;
            this.radButtonActionResetStats.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonActionResetStats.Click += new System.EventHandler(this.radButtonActionResetStats_Click);
            // 
            // radButtonActionRescanReminders
            // 
            this.radButtonActionRescanReminders.AccessibleDescription = "Rescan Reminders";
            this.radButtonActionRescanReminders.AccessibleName = "Rescan Reminders";
            this.radButtonActionRescanReminders.AutoSize = false;
            this.radButtonActionRescanReminders.Bounds = new System.Drawing.Rectangle(0, 0, 62, 86);
            this.radButtonActionRescanReminders.Image = ((System.Drawing.Image)(resources.GetObject("radButtonActionRescanReminders.Image")));
            this.radButtonActionRescanReminders.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonActionRescanReminders.Name = "radButtonActionRescanReminders";
            this.radButtonActionRescanReminders.Text = "Rescan Reminders";
            this.radButtonActionRescanReminders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonActionRescanReminders.TextWrap = true;
            this.radButtonActionRescanReminders.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonActionRescanReminders.Click += new System.EventHandler(this.radButtonActionRescanReminders_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.AccessibleDescription = "Edit";
            this.ribbonTab2.AccessibleName = "Edit";
            this.ribbonTab2.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup3});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.StretchHorizontally = false;
            this.ribbonTab2.Text = "View";
            this.ribbonTab2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.AccessibleDescription = "T";
            this.radRibbonBarGroup3.AccessibleName = "T";
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonViewRefresh,
            this.radButtonElement1});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "";
            this.radRibbonBarGroup3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonViewRefresh
            // 
            this.radButtonViewRefresh.AccessibleDescription = "Refresh";
            this.radButtonViewRefresh.AccessibleName = "Refresh";
            this.radButtonViewRefresh.AutoSize = false;
            this.radButtonViewRefresh.Bounds = new System.Drawing.Rectangle(0, 0, 50, 86);
            this.radButtonViewRefresh.Image = ((System.Drawing.Image)(resources.GetObject("radButtonViewRefresh.Image")));
            this.radButtonViewRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonViewRefresh.Name = "radButtonViewRefresh";
            this.radButtonViewRefresh.Text = "Refresh";
            this.radButtonViewRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonViewRefresh.TextWrap = true;
            this.radButtonViewRefresh.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonViewRefresh.Click += new System.EventHandler(this.radButtonViewRefresh_Click);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.AccessibleDescription = "Field Chooser";
            this.radButtonElement1.AccessibleName = "Field Chooser";
            this.radButtonElement1.AutoSize = false;
            this.radButtonElement1.Bounds = new System.Drawing.Rectangle(0, 0, 50, 86);
            this.radButtonElement1.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement1.Image")));
            this.radButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "Field Chooser";
            this.radButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement1.TextWrap = true;
            this.radButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonQARefresh
            // 
            this.radButtonQARefresh.AccessibleDescription = "Refresh";
            this.radButtonQARefresh.AccessibleName = "Refresh";
            this.radButtonQARefresh.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonQARefresh.Image = ((System.Drawing.Image)(resources.GetObject("radButtonQARefresh.Image")));
            this.radButtonQARefresh.MaxSize = new System.Drawing.Size(0, 18);
            this.radButtonQARefresh.Name = "radButtonQARefresh";
            this.radButtonQARefresh.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.radButtonQARefresh.StretchHorizontally = false;
            this.radButtonQARefresh.Text = "Refresh";
            this.radButtonQARefresh.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonQARefresh.ZIndex = 1;
            this.radButtonQARefresh.Click += new System.EventHandler(this.radButtonViewRefresh_Click);
            // 
            // radMenuItemHelp
            // 
            this.radMenuItemHelp.AccessibleDescription = "radMenuItem1";
            this.radMenuItemHelp.AccessibleName = "radMenuItem1";
            this.radMenuItemHelp.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemHelp.Image")));
            this.radMenuItemHelp.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemHelpTableOfContents,
            this.radMenuItemHelpIndex,
            this.radMenuItemHelpSearch});
            this.radMenuItemHelp.Name = "radMenuItemHelp";
            this.radMenuItemHelp.Text = "Help";
            this.radMenuItemHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemHelpTableOfContents
            // 
            this.radMenuItemHelpTableOfContents.AccessibleDescription = "radMenuItem4";
            this.radMenuItemHelpTableOfContents.AccessibleName = "radMenuItem4";
            this.radMenuItemHelpTableOfContents.Name = "radMenuItemHelpTableOfContents";
            this.radMenuItemHelpTableOfContents.Text = "Table Of Contents";
            this.radMenuItemHelpTableOfContents.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemHelpTableOfContents.Click += new System.EventHandler(this.radMenuItemHelpTableOfContents_Click);
            // 
            // radMenuItemHelpIndex
            // 
            this.radMenuItemHelpIndex.AccessibleDescription = "Index";
            this.radMenuItemHelpIndex.AccessibleName = "Index";
            this.radMenuItemHelpIndex.Name = "radMenuItemHelpIndex";
            this.radMenuItemHelpIndex.Text = "Index";
            this.radMenuItemHelpIndex.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemHelpIndex.Click += new System.EventHandler(this.radMenuItemHelpIndex_Click);
            // 
            // radMenuItemHelpSearch
            // 
            this.radMenuItemHelpSearch.AccessibleDescription = "Search";
            this.radMenuItemHelpSearch.AccessibleName = "Search";
            this.radMenuItemHelpSearch.Name = "radMenuItemHelpSearch";
            this.radMenuItemHelpSearch.Text = "Search";
            this.radMenuItemHelpSearch.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemHelpSearch.Click += new System.EventHandler(this.radMenuItemHelpSearch_Click);
            // 
            // radMenuItemOnlineResources
            // 
            this.radMenuItemOnlineResources.AccessibleDescription = "Online Resources";
            this.radMenuItemOnlineResources.AccessibleName = "Online Resources";
            this.radMenuItemOnlineResources.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemOnlineResources.Image")));
            this.radMenuItemOnlineResources.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemNortaliaWEBSite,
            this.radMenuItemPMEX2003ProductPage,
            this.radMenuItemPMEX2007ProductPage,
            this.radMenuItemPMEX2010ProductPage,
            this.radMenuItemPMEX2013ProductPage,
            this.radMenuItemPMSVProductPage});
            this.radMenuItemOnlineResources.Name = "radMenuItemOnlineResources";
            this.radMenuItemOnlineResources.Text = "Online Resources";
            this.radMenuItemOnlineResources.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemNortaliaWEBSite
            // 
            this.radMenuItemNortaliaWEBSite.AccessibleDescription = "Nortalia WEB Site";
            this.radMenuItemNortaliaWEBSite.AccessibleName = "Nortalia WEB Site";
            this.radMenuItemNortaliaWEBSite.Name = "radMenuItemNortaliaWEBSite";
            this.radMenuItemNortaliaWEBSite.Text = "Nortalia WEB Site";
            this.radMenuItemNortaliaWEBSite.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemNortaliaWEBSite.Click += new System.EventHandler(this.radMenuItemNortaliaWEBSite_Click);
            // 
            // radMenuItemPMEX2003ProductPage
            // 
            this.radMenuItemPMEX2003ProductPage.AccessibleDescription = "PageMaster/ex 2003 Product Page";
            this.radMenuItemPMEX2003ProductPage.AccessibleName = "PageMaster/ex 2003 Product Page";
            this.radMenuItemPMEX2003ProductPage.Name = "radMenuItemPMEX2003ProductPage";
            this.radMenuItemPMEX2003ProductPage.Text = "PageMaster/ex 2003 Product Page";
            this.radMenuItemPMEX2003ProductPage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemPMEX2003ProductPage.Click += new System.EventHandler(this.radMenuItemPMEX2003ProductPage_Click);
            // 
            // radMenuItemPMEX2007ProductPage
            // 
            this.radMenuItemPMEX2007ProductPage.AccessibleDescription = "PageMaster/ex 2007 Product Page";
            this.radMenuItemPMEX2007ProductPage.AccessibleName = "PageMaster/ex 2007 Product Page";
            this.radMenuItemPMEX2007ProductPage.Name = "radMenuItemPMEX2007ProductPage";
            this.radMenuItemPMEX2007ProductPage.Text = "PageMaster/ex 2007 Product Page";
            this.radMenuItemPMEX2007ProductPage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemPMEX2007ProductPage.Click += new System.EventHandler(this.radMenuItemPMEX2007ProductPage_Click);
            // 
            // radMenuItemPMEX2010ProductPage
            // 
            this.radMenuItemPMEX2010ProductPage.AccessibleDescription = "PageMaster/ex 2010 Product Page";
            this.radMenuItemPMEX2010ProductPage.AccessibleName = "PageMaster/ex 2010 Product Page";
            this.radMenuItemPMEX2010ProductPage.Name = "radMenuItemPMEX2010ProductPage";
            this.radMenuItemPMEX2010ProductPage.Text = "PageMaster/ex 2010 Product Page";
            this.radMenuItemPMEX2010ProductPage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemPMEX2010ProductPage.Click += new System.EventHandler(this.radMenuItemPMEX2010ProductPage_Click);
            // 
            // radMenuItemPMEX2013ProductPage
            // 
            this.radMenuItemPMEX2013ProductPage.AccessibleDescription = "PageMaster/ex 2013 Product Page";
            this.radMenuItemPMEX2013ProductPage.AccessibleName = "PageMaster/ex 2013 Product Page";
            this.radMenuItemPMEX2013ProductPage.Name = "radMenuItemPMEX2013ProductPage";
            this.radMenuItemPMEX2013ProductPage.Text = "PageMaster/ex 2013 Product Page";
            this.radMenuItemPMEX2013ProductPage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemPMEX2013ProductPage.Click += new System.EventHandler(this.radMenuItemPMEX2013ProductPage_Click);
            // 
            // radMenuItemPMSVProductPage
            // 
            this.radMenuItemPMSVProductPage.AccessibleDescription = "PageMaster/sv Product Page";
            this.radMenuItemPMSVProductPage.AccessibleName = "PageMaster/sv Product Page";
            this.radMenuItemPMSVProductPage.Name = "radMenuItemPMSVProductPage";
            this.radMenuItemPMSVProductPage.Text = "PageMaster/sv Product Page";
            this.radMenuItemPMSVProductPage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemPMSVProductPage.Click += new System.EventHandler(this.radMenuItemPMSVProductPage_Click);
            // 
            // radMenuItemObtainingSupport
            // 
            this.radMenuItemObtainingSupport.AccessibleDescription = "Obtaining Support";
            this.radMenuItemObtainingSupport.AccessibleName = "Obtaining Support";
            this.radMenuItemObtainingSupport.Name = "radMenuItemObtainingSupport";
            this.radMenuItemObtainingSupport.Text = "Obtaining Support";
            this.radMenuItemObtainingSupport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemObtainingSupport.Click += new System.EventHandler(this.radMenuItemObtainingSupport_Click);
            // 
            // radMenuItemAbout
            // 
            this.radMenuItemAbout.AccessibleDescription = "About";
            this.radMenuItemAbout.AccessibleName = "About";
            this.radMenuItemAbout.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemAbout.Image")));
            this.radMenuItemAbout.Name = "radMenuItemAbout";
            this.radMenuItemAbout.Text = "About";
            this.radMenuItemAbout.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemAbout.Click += new System.EventHandler(this.radMenuItemAbout_Click);
            // 
            // radMenuSeparatorItem1
            // 
            this.radMenuSeparatorItem1.AccessibleDescription = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.AccessibleName = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemExit
            // 
            this.radMenuItemExit.AccessibleDescription = "Exit";
            this.radMenuItemExit.AccessibleName = "Exit";
            this.radMenuItemExit.Name = "radMenuItemExit";
            this.radMenuItemExit.Text = "Exit";
            this.radMenuItemExit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemExit.Click += new System.EventHandler(this.radMenuItemExit_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElementStatusText});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 468);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(753, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radLabelElementStatusText
            // 
            this.radLabelElementStatusText.AccessibleDescription = "Ready";
            this.radLabelElementStatusText.AccessibleName = "Ready";
            this.radLabelElementStatusText.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElementStatusText.Name = "radLabelElementStatusText";
            this.radStatusStrip1.SetSpring(this.radLabelElementStatusText, false);
            this.radLabelElementStatusText.Text = "Ready";
            this.radLabelElementStatusText.TextWrap = true;
            this.radLabelElementStatusText.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 301);
            this.panel1.TabIndex = 2;
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            this.radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.ShowItemToolTips = false;
            this.radGridView1.Size = new System.Drawing.Size(753, 301);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.UseScrollbarsInHierarchy = true;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView1_CellFormatting);
            this.radGridView1.DoubleClick += new System.EventHandler(this.radGridView1_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "QuestionMarkRed16.png");
            this.imageList1.Images.SetKeyName(1, "Exchange2003Icon16.png");
            this.imageList1.Images.SetKeyName(2, "Exchange2010Icon16.png");
            this.imageList1.Images.SetKeyName(3, "Exchange2010Icon16.png");
            this.imageList1.Images.SetKeyName(4, "PageMasterSVServerIcon16.png");
            this.imageList1.Images.SetKeyName(5, "Exchange2010Icon16.png");
            // 
            // radButtonElement3
            // 
            this.radButtonElement3.AccessibleDescription = "Field Chooser";
            this.radButtonElement3.AccessibleName = "Field Chooser";
            this.radButtonElement3.AutoSize = false;
            this.radButtonElement3.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radButtonElement3.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement3.Image")));
            this.radButtonElement3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement3.Name = "radButtonElement3";
            this.radButtonElement3.Text = "Field Chooser";
            this.radButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement3.TextWrap = true;
            this.radButtonElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // FrmMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 494);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMainWindow";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PageMaster Unified Server Administrator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainWindow_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainWindow_Load);
            this.Shown += new System.EventHandler(this.FrmMainWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElementStatusText;
        private System.Windows.Forms.ImageList imageList1;
        private Telerik.WinControls.UI.RibbonTab ribbonTab1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadButtonElement radButtonActionViewQueue;
        private Telerik.WinControls.UI.RadButtonElement radButtonActionRescanReminders;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelp;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpTableOfContents;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResources;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemObtainingSupport;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemAbout;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemExit;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpIndex;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpSearch;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemNortaliaWEBSite;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPMEX2003ProductPage;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPMEX2007ProductPage;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPMEX2010ProductPage;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPMSVProductPage;
        private Telerik.WinControls.UI.RibbonTab ribbonTab2;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement3;
        private Telerik.WinControls.UI.RadButtonElement radButtonActionProperties;
        private Telerik.WinControls.UI.RadButtonElement radButtonActionResetStats;
        private Telerik.WinControls.UI.RadButtonElement radButtonViewRefresh;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadButtonElement radButtonQARefresh;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPMEX2013ProductPage;
    }
}
