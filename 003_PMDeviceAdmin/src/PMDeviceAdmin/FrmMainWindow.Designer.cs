namespace PMDeviceAdmin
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
            this.ribbonTabView = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radToggleButtonViewDevice = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.radToggleButtonViewGroup = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.radToggleButtonViewServiceProvider = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonViewDatabaseFieldChooser = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonViewDatabaseRefresh = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup5 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radTextBoxViewFind = new Telerik.WinControls.UI.RadTextBoxElement();
            this.radRibbonBarButtonGroup4 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonViewFindForward = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonViewFindBackward = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTabEdit = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radDropDownButtonEditNew = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radMenuItemEditNewDevice = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemEditNewGroup = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemEditNewServiceProvider = new Telerik.WinControls.UI.RadMenuItem();
            this.radButtonElementEditEdit = new Telerik.WinControls.UI.RadButtonElement();
            this.radDropDownButtonEditDelete = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.ribbonTabConfigure = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonConfigurePreferences = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonConfigurePassword = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonQANew = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonQADelete = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuItemHelp = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpTOC = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpIndex = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelpSearch = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResources = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResourcesNortalia = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResourcesPMEX2003 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResourcesPMEX2007 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResourcesPMEX2010 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemOnlineResourcesPMSV = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemObtainingSupport = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemExit = new Telerik.WinControls.UI.RadMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radButtonElement7 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement8 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement9 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement10 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement11 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement12 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement13 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarButtonGroup3 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radRibbonBarButtonGroup2 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement23 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement24 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElementStatusText = new Telerik.WinControls.UI.RadLabelElement();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.rescanTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.AutoSize = true;
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTabView,
            this.ribbonTabEdit,
            this.ribbonTabConfigure});
            this.radRibbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // 
            // 
            this.radRibbonBar1.ExitButton.AccessibleDescription = "Exit";
            this.radRibbonBar1.ExitButton.AccessibleName = "Exit";
            // 
            // 
            // 
            this.radRibbonBar1.ExitButton.ButtonElement.AccessibleDescription = "Exit";
            this.radRibbonBar1.ExitButton.ButtonElement.AccessibleName = "Exit";
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.ExitButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            // 
            // 
            // 
            this.radRibbonBar1.OptionsButton.AccessibleDescription = "Options";
            this.radRibbonBar1.OptionsButton.AccessibleName = "Options";
            // 
            // 
            // 
            this.radRibbonBar1.OptionsButton.ButtonElement.AccessibleDescription = "Options";
            this.radRibbonBar1.OptionsButton.ButtonElement.AccessibleName = "Options";
            this.radRibbonBar1.OptionsButton.Text = "Options";
            this.radRibbonBar1.OptionsButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.radRibbonBar1.QuickAccessToolBarItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonQANew,
            this.radButtonQADelete});
            this.radRibbonBar1.ShowHelpButton = true;
            this.radRibbonBar1.Size = new System.Drawing.Size(775, 161);
            this.radRibbonBar1.StartButtonImage = ((System.Drawing.Image)(resources.GetObject("radRibbonBar1.StartButtonImage")));
            this.radRibbonBar1.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemHelp,
            this.radMenuItemOnlineResources,
            this.radMenuItemObtainingSupport,
            this.radMenuItemAbout,
            this.radMenuSeparatorItem1,
            this.radMenuItemExit});
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "PageMaster Unified Device Administrator";
            ((Telerik.WinControls.UI.RadRibbonBarElement)(this.radRibbonBar1.GetChildAt(0))).Text = "PageMaster Unified Device Administrator";
            // 
            // ribbonTabView
            // 
            this.ribbonTabView.AccessibleDescription = "View";
            this.ribbonTabView.AccessibleName = "View";
            this.ribbonTabView.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTabView.Class = "RibbonTab";
            this.ribbonTabView.IsSelected = true;
            this.ribbonTabView.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup7,
            this.radRibbonBarGroup2});
            this.ribbonTabView.Name = "ribbonTabView";
            this.ribbonTabView.StretchHorizontally = false;
            this.ribbonTabView.Text = "View";
            this.ribbonTabView.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.AccessibleDescription = "View By";
            this.radRibbonBarGroup1.AccessibleName = "View By";
            this.radRibbonBarGroup1.AutoSize = true;
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radToggleButtonViewDevice,
            this.radToggleButtonViewGroup,
            this.radToggleButtonViewServiceProvider});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.StretchVertically = true;
            this.radRibbonBarGroup1.Text = "View By";
            this.radRibbonBarGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToggleButtonViewDevice
            // 
            this.radToggleButtonViewDevice.AccessibleDescription = "Device";
            this.radToggleButtonViewDevice.AccessibleName = "Device";
            this.radToggleButtonViewDevice.AutoSize = false;
            this.radToggleButtonViewDevice.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radToggleButtonViewDevice.ClickMode = Telerik.WinControls.ClickMode.Release;
            this.radToggleButtonViewDevice.Image = ((System.Drawing.Image)(resources.GetObject("radToggleButtonViewDevice.Image")));
            this.radToggleButtonViewDevice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewDevice.Name = "radToggleButtonViewDevice";
            this.radToggleButtonViewDevice.StretchHorizontally = true;
            this.radToggleButtonViewDevice.StretchVertically = true;
            this.radToggleButtonViewDevice.Text = "Device";
            this.radToggleButtonViewDevice.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButtonViewDevice.TextWrap = true;
            this.radToggleButtonViewDevice.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonViewDevice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButtonViewDevice_ToggleStateChanged);
            // 
            // radToggleButtonViewGroup
            // 
            this.radToggleButtonViewGroup.AccessibleDescription = "Group";
            this.radToggleButtonViewGroup.AccessibleName = "Group";
            this.radToggleButtonViewGroup.AutoSize = false;
            this.radToggleButtonViewGroup.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radToggleButtonViewGroup.Image = ((System.Drawing.Image)(resources.GetObject("radToggleButtonViewGroup.Image")));
            this.radToggleButtonViewGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewGroup.Name = "radToggleButtonViewGroup";
            this.radToggleButtonViewGroup.StretchVertically = true;
            this.radToggleButtonViewGroup.Text = "Group";
            this.radToggleButtonViewGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButtonViewGroup.TextWrap = true;
            this.radToggleButtonViewGroup.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonViewGroup.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButtonViewGroup_ToggleStateChanged);
            // 
            // radToggleButtonViewServiceProvider
            // 
            this.radToggleButtonViewServiceProvider.AccessibleDescription = "Service Provider";
            this.radToggleButtonViewServiceProvider.AccessibleName = "Service Provider";
            this.radToggleButtonViewServiceProvider.AutoSize = false;
            this.radToggleButtonViewServiceProvider.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radToggleButtonViewServiceProvider.Image = ((System.Drawing.Image)(resources.GetObject("radToggleButtonViewServiceProvider.Image")));
            this.radToggleButtonViewServiceProvider.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewServiceProvider.Name = "radToggleButtonViewServiceProvider";
            this.radToggleButtonViewServiceProvider.StretchVertically = true;
            this.radToggleButtonViewServiceProvider.Text = "Service Provider";
            this.radToggleButtonViewServiceProvider.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonViewServiceProvider.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButtonViewServiceProvider.TextWrap = true;
            this.radToggleButtonViewServiceProvider.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonViewServiceProvider.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButtonViewServiceProvider_ToggleStateChanged);
            // 
            // radRibbonBarGroup7
            // 
            this.radRibbonBarGroup7.AccessibleDescription = "Database";
            this.radRibbonBarGroup7.AccessibleName = "Database";
            this.radRibbonBarGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonViewDatabaseFieldChooser,
            this.radButtonViewDatabaseRefresh});
            this.radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            this.radRibbonBarGroup7.StretchVertically = true;
            this.radRibbonBarGroup7.Text = "Database";
            this.radRibbonBarGroup7.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonViewDatabaseFieldChooser
            // 
            this.radButtonViewDatabaseFieldChooser.AccessibleDescription = "Field Chooser";
            this.radButtonViewDatabaseFieldChooser.AccessibleName = "Field Chooser";
            this.radButtonViewDatabaseFieldChooser.AutoSize = false;
            this.radButtonViewDatabaseFieldChooser.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radButtonViewDatabaseFieldChooser.Class = "RibbonBarButtonElement";
            this.radButtonViewDatabaseFieldChooser.Image = ((System.Drawing.Image)(resources.GetObject("radButtonViewDatabaseFieldChooser.Image")));
            this.radButtonViewDatabaseFieldChooser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonViewDatabaseFieldChooser.Name = "radButtonViewDatabaseFieldChooser";
            this.radButtonViewDatabaseFieldChooser.StretchVertically = true;
            this.radButtonViewDatabaseFieldChooser.Text = "Field Chooser";
            this.radButtonViewDatabaseFieldChooser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonViewDatabaseFieldChooser.TextWrap = true;
            this.radButtonViewDatabaseFieldChooser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonViewDatabaseFieldChooser.Click += new System.EventHandler(this.radButtonViewDatabaseFieldChooser_Click);
            // 
            // radButtonViewDatabaseRefresh
            // 
            this.radButtonViewDatabaseRefresh.AccessibleDescription = "Refresh";
            this.radButtonViewDatabaseRefresh.AccessibleName = "Refresh";
            this.radButtonViewDatabaseRefresh.AutoSize = false;
            this.radButtonViewDatabaseRefresh.Bounds = new System.Drawing.Rectangle(0, 0, 50, 70);
            this.radButtonViewDatabaseRefresh.Class = "RibbonBarButtonElement";
            this.radButtonViewDatabaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("radButtonViewDatabaseRefresh.Image")));
            this.radButtonViewDatabaseRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonViewDatabaseRefresh.Name = "radButtonViewDatabaseRefresh";
            this.radButtonViewDatabaseRefresh.StretchVertically = true;
            this.radButtonViewDatabaseRefresh.Text = "Refresh";
            this.radButtonViewDatabaseRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonViewDatabaseRefresh.TextWrap = true;
            this.radButtonViewDatabaseRefresh.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonViewDatabaseRefresh.Click += new System.EventHandler(this.radButtonViewDatabaseRefresh_Click);
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.AccessibleDescription = "Find";
            this.radRibbonBarGroup2.AccessibleName = "Find";
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup5});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "Find";
            this.radRibbonBarGroup2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup5
            // 
            this.radRibbonBarButtonGroup5.AccessibleDescription = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.AccessibleName = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radTextBoxViewFind,
            this.radRibbonBarButtonGroup4});
            this.radRibbonBarButtonGroup5.Name = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup5.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup5.ShowBorder = false;
            this.radRibbonBarButtonGroup5.Text = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radTextBoxViewFind
            // 
            this.radTextBoxViewFind.Name = "radTextBoxViewFind";
            this.radTextBoxViewFind.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.radTextBoxViewFind.StretchVertically = false;
            this.radTextBoxViewFind.Text = "";
            this.radTextBoxViewFind.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.radTextBoxViewFind.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radTextBoxViewFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.radTextBoxViewFind_KeyUp);
            // 
            // radRibbonBarButtonGroup4
            // 
            this.radRibbonBarButtonGroup4.AccessibleDescription = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.AccessibleName = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radRibbonBarButtonGroup4.AutoSize = true;
            this.radRibbonBarButtonGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonViewFindForward,
            this.radButtonViewFindBackward});
            this.radRibbonBarButtonGroup4.Name = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup4.RightToLeft = true;
            this.radRibbonBarButtonGroup4.StretchHorizontally = false;
            this.radRibbonBarButtonGroup4.StretchVertically = false;
            this.radRibbonBarButtonGroup4.Text = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonViewFindForward
            // 
            this.radButtonViewFindForward.AutoSize = true;
            this.radButtonViewFindForward.Class = "ButtonElement";
            this.radButtonViewFindForward.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonViewFindForward.Image = ((System.Drawing.Image)(resources.GetObject("radButtonViewFindForward.Image")));
            this.radButtonViewFindForward.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonViewFindForward.Margin = new System.Windows.Forms.Padding(2);
            this.radButtonViewFindForward.Name = "radButtonViewFindForward";
            this.radButtonViewFindForward.Padding = new System.Windows.Forms.Padding(0);
            this.radButtonViewFindForward.ShowBorder = false;
            this.radButtonViewFindForward.StretchHorizontally = false;
            this.radButtonViewFindForward.StretchVertically = false;
            this.radButtonViewFindForward.Text = "";
            this.radButtonViewFindForward.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonViewFindForward.Click += new System.EventHandler(this.radButtonViewFindForward_Click);
            // 
            // radButtonViewFindBackward
            // 
            this.radButtonViewFindBackward.AutoSize = true;
            this.radButtonViewFindBackward.Class = "ButtonElement";
            this.radButtonViewFindBackward.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonViewFindBackward.Image = ((System.Drawing.Image)(resources.GetObject("radButtonViewFindBackward.Image")));
            this.radButtonViewFindBackward.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonViewFindBackward.Margin = new System.Windows.Forms.Padding(2);
            this.radButtonViewFindBackward.Name = "radButtonViewFindBackward";
            this.radButtonViewFindBackward.Padding = new System.Windows.Forms.Padding(0);
            this.radButtonViewFindBackward.ShowBorder = false;
            this.radButtonViewFindBackward.StretchHorizontally = false;
            this.radButtonViewFindBackward.StretchVertically = false;
            this.radButtonViewFindBackward.Text = "";
            this.radButtonViewFindBackward.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonViewFindBackward.Click += new System.EventHandler(this.radButtonViewFindBackward_Click);
            // 
            // ribbonTabEdit
            // 
            this.ribbonTabEdit.AccessibleDescription = "Edit";
            this.ribbonTabEdit.AccessibleName = "Edit";
            this.ribbonTabEdit.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTabEdit.Class = "RibbonTab";
            this.ribbonTabEdit.IsSelected = false;
            this.ribbonTabEdit.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup4});
            this.ribbonTabEdit.Name = "ribbonTabEdit";
            this.ribbonTabEdit.StretchHorizontally = false;
            this.ribbonTabEdit.Text = "Edit";
            this.ribbonTabEdit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownButtonEditNew,
            this.radButtonElementEditEdit,
            this.radDropDownButtonEditDelete});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.StretchVertically = true;
            this.radRibbonBarGroup4.Text = "";
            this.radRibbonBarGroup4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownButtonEditNew
            // 
            this.radDropDownButtonEditNew.AccessibleDescription = "New";
            this.radDropDownButtonEditNew.AccessibleName = "New";
            this.radDropDownButtonEditNew.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonEditNew.AutoSize = false;
            this.radDropDownButtonEditNew.Bounds = new System.Drawing.Rectangle(0, 0, 40, 82);
            this.radDropDownButtonEditNew.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radDropDownButtonEditNew.ExpandArrowButton = false;
            this.radDropDownButtonEditNew.Image = ((System.Drawing.Image)(resources.GetObject("radDropDownButtonEditNew.Image")));
            this.radDropDownButtonEditNew.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownButtonEditNew.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemEditNewDevice,
            this.radMenuItemEditNewGroup,
            this.radMenuItemEditNewServiceProvider});
            this.radDropDownButtonEditNew.Name = "radDropDownButtonEditNew";
            this.radDropDownButtonEditNew.ShowArrow = false;
            this.radDropDownButtonEditNew.Text = "New";
            this.radDropDownButtonEditNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radDropDownButtonEditNew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemEditNewDevice
            // 
            this.radMenuItemEditNewDevice.AccessibleDescription = "Device";
            this.radMenuItemEditNewDevice.AccessibleName = "Device";
            this.radMenuItemEditNewDevice.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemEditNewDevice.Image")));
            this.radMenuItemEditNewDevice.Name = "radMenuItemEditNewDevice";
            this.radMenuItemEditNewDevice.Text = "Device";
            this.radMenuItemEditNewDevice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radMenuItemEditNewDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radMenuItemEditNewDevice.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemEditNewDevice.Click += new System.EventHandler(this.radMenuItemEditNewDevice_Click);
            // 
            // radMenuItemEditNewGroup
            // 
            this.radMenuItemEditNewGroup.AccessibleDescription = "Group";
            this.radMenuItemEditNewGroup.AccessibleName = "Group";
            this.radMenuItemEditNewGroup.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemEditNewGroup.Image")));
            this.radMenuItemEditNewGroup.Name = "radMenuItemEditNewGroup";
            this.radMenuItemEditNewGroup.Text = "Group";
            this.radMenuItemEditNewGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radMenuItemEditNewGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radMenuItemEditNewGroup.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemEditNewGroup.Click += new System.EventHandler(this.radMenuItemEditNewGroup_Click);
            // 
            // radMenuItemEditNewServiceProvider
            // 
            this.radMenuItemEditNewServiceProvider.AccessibleDescription = "Service Provider";
            this.radMenuItemEditNewServiceProvider.AccessibleName = "Service Provider";
            this.radMenuItemEditNewServiceProvider.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemEditNewServiceProvider.Image")));
            this.radMenuItemEditNewServiceProvider.Name = "radMenuItemEditNewServiceProvider";
            this.radMenuItemEditNewServiceProvider.Text = "Service Provider";
            this.radMenuItemEditNewServiceProvider.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radMenuItemEditNewServiceProvider.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radMenuItemEditNewServiceProvider.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemEditNewServiceProvider.Click += new System.EventHandler(this.radMenuItemEditNewServiceProvider_Click);
            // 
            // radButtonElementEditEdit
            // 
            this.radButtonElementEditEdit.AccessibleDescription = "Edit";
            this.radButtonElementEditEdit.AccessibleName = "Edit";
            this.radButtonElementEditEdit.AutoSize = false;
            this.radButtonElementEditEdit.Bounds = new System.Drawing.Rectangle(0, 0, 40, 82);
            this.radButtonElementEditEdit.Class = "RibbonBarButtonElement";
            this.radButtonElementEditEdit.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementEditEdit.Image")));
            this.radButtonElementEditEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementEditEdit.Name = "radButtonElementEditEdit";
            this.radButtonElementEditEdit.Text = "Edit";
            this.radButtonElementEditEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElementEditEdit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElementEditEdit.Click += new System.EventHandler(this.radButtonElementEditEdit_Click);
            // 
            // radDropDownButtonEditDelete
            // 
            this.radDropDownButtonEditDelete.AccessibleDescription = "Delete";
            this.radDropDownButtonEditDelete.AccessibleName = "Delete";
            this.radDropDownButtonEditDelete.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonEditDelete.AutoSize = false;
            this.radDropDownButtonEditDelete.Bounds = new System.Drawing.Rectangle(0, 0, 40, 82);
            this.radDropDownButtonEditDelete.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radDropDownButtonEditDelete.ExpandArrowButton = false;
            this.radDropDownButtonEditDelete.Image = ((System.Drawing.Image)(resources.GetObject("radDropDownButtonEditDelete.Image")));
            this.radDropDownButtonEditDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownButtonEditDelete.Name = "radDropDownButtonEditDelete";
            this.radDropDownButtonEditDelete.ShowArrow = false;
            this.radDropDownButtonEditDelete.Text = "Delete";
            this.radDropDownButtonEditDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radDropDownButtonEditDelete.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownButtonEditDelete.Click += new System.EventHandler(this.radDropDownButtonEditDelete_Click);
            // 
            // ribbonTabConfigure
            // 
            this.ribbonTabConfigure.AccessibleDescription = "Configure";
            this.ribbonTabConfigure.AccessibleName = "Configure";
            this.ribbonTabConfigure.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTabConfigure.Class = "RibbonTab";
            this.ribbonTabConfigure.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup3});
            this.ribbonTabConfigure.Name = "ribbonTabConfigure";
            this.ribbonTabConfigure.StretchHorizontally = false;
            this.ribbonTabConfigure.Text = "Configure";
            this.ribbonTabConfigure.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.AccessibleDescription = "Settings";
            this.radRibbonBarGroup3.AccessibleName = "Settings";
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonConfigurePreferences,
            this.radButtonConfigurePassword});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.StretchVertically = true;
            this.radRibbonBarGroup3.Text = "Settings";
            this.radRibbonBarGroup3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonConfigurePreferences
            // 
            this.radButtonConfigurePreferences.AccessibleDescription = "Preferences";
            this.radButtonConfigurePreferences.AccessibleName = "Preferences";
            this.radButtonConfigurePreferences.AutoSize = false;
            this.radButtonConfigurePreferences.Bounds = new System.Drawing.Rectangle(0, 0, 70, 70);
            this.radButtonConfigurePreferences.Class = "RibbonBarButtonElement";
            this.radButtonConfigurePreferences.Image = ((System.Drawing.Image)(resources.GetObject("radButtonConfigurePreferences.Image")));
            this.radButtonConfigurePreferences.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonConfigurePreferences.Name = "radButtonConfigurePreferences";
            this.radButtonConfigurePreferences.StretchVertically = true;
            this.radButtonConfigurePreferences.Text = "Preferences";
            this.radButtonConfigurePreferences.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonConfigurePreferences.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonConfigurePreferences.Click += new System.EventHandler(this.radButtonConfigurePreferences_Click);
            // 
            // radButtonConfigurePassword
            // 
            this.radButtonConfigurePassword.AccessibleDescription = "Password";
            this.radButtonConfigurePassword.AccessibleName = "Password";
            this.radButtonConfigurePassword.AutoSize = false;
            this.radButtonConfigurePassword.Bounds = new System.Drawing.Rectangle(0, 0, 70, 70);
            this.radButtonConfigurePassword.Class = "RibbonBarButtonElement";
            this.radButtonConfigurePassword.Image = ((System.Drawing.Image)(resources.GetObject("radButtonConfigurePassword.Image")));
            this.radButtonConfigurePassword.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonConfigurePassword.Name = "radButtonConfigurePassword";
            this.radButtonConfigurePassword.StretchVertically = true;
            this.radButtonConfigurePassword.Text = "Password";
            this.radButtonConfigurePassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonConfigurePassword.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonConfigurePassword.Click += new System.EventHandler(this.radButtonConfigurePassword_Click);
            // 
            // radButtonQANew
            // 
            this.radButtonQANew.AccessibleDescription = "New";
            this.radButtonQANew.AccessibleName = "New";
            this.radButtonQANew.Class = "RibbonBarButtonElement";
            this.radButtonQANew.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonQANew.Image = ((System.Drawing.Image)(resources.GetObject("radButtonQANew.Image")));
            this.radButtonQANew.MaxSize = new System.Drawing.Size(0, 18);
            this.radButtonQANew.Name = "radButtonQANew";
            this.radButtonQANew.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.radButtonQANew.Text = "New";
            this.radButtonQANew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonQANew.ZIndex = 2;
            this.radButtonQANew.Click += new System.EventHandler(this.radButtonQANew_Click);
            // 
            // radButtonQADelete
            // 
            this.radButtonQADelete.AccessibleDescription = "Delete";
            this.radButtonQADelete.AccessibleName = "Delete";
            this.radButtonQADelete.Class = "RibbonBarButtonElement";
            this.radButtonQADelete.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonQADelete.Image = ((System.Drawing.Image)(resources.GetObject("radButtonQADelete.Image")));
            this.radButtonQADelete.MaxSize = new System.Drawing.Size(0, 18);
            this.radButtonQADelete.Name = "radButtonQADelete";
            this.radButtonQADelete.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.radButtonQADelete.Text = "Delete";
            this.radButtonQADelete.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonQADelete.ZIndex = 1;
            this.radButtonQADelete.Click += new System.EventHandler(this.radButtonQADelete_Click);
            // 
            // radMenuItemHelp
            // 
            this.radMenuItemHelp.AccessibleDescription = "Help";
            this.radMenuItemHelp.AccessibleName = "Help";
            this.radMenuItemHelp.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemHelp.Image")));
            this.radMenuItemHelp.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemHelpTOC,
            this.radMenuItemHelpIndex,
            this.radMenuItemHelpSearch});
            this.radMenuItemHelp.Name = "radMenuItemHelp";
            this.radMenuItemHelp.Text = "Help";
            this.radMenuItemHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemHelpTOC
            // 
            this.radMenuItemHelpTOC.AccessibleDescription = "Table of Contents";
            this.radMenuItemHelpTOC.AccessibleName = "Table of Contents";
            this.radMenuItemHelpTOC.Name = "radMenuItemHelpTOC";
            this.radMenuItemHelpTOC.Text = "Table of Contents";
            this.radMenuItemHelpTOC.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemHelpTOC.Click += new System.EventHandler(this.radMenuItemHelpTOC_Click);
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
            this.radMenuItemOnlineResourcesNortalia,
            this.radMenuItemOnlineResourcesPMEX2003,
            this.radMenuItemOnlineResourcesPMEX2007,
            this.radMenuItemOnlineResourcesPMEX2010,
            this.radMenuItemOnlineResourcesPMSV});
            this.radMenuItemOnlineResources.Name = "radMenuItemOnlineResources";
            this.radMenuItemOnlineResources.Text = "Online Resources";
            this.radMenuItemOnlineResources.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radMenuItemOnlineResourcesNortalia
            // 
            this.radMenuItemOnlineResourcesNortalia.AccessibleDescription = "Nortalia WEB Site";
            this.radMenuItemOnlineResourcesNortalia.AccessibleName = "Nortalia WEB Site";
            this.radMenuItemOnlineResourcesNortalia.Name = "radMenuItemOnlineResourcesNortalia";
            this.radMenuItemOnlineResourcesNortalia.Text = "Nortalia WEB Site";
            this.radMenuItemOnlineResourcesNortalia.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemOnlineResourcesNortalia.Click += new System.EventHandler(this.radMenuItemOnlineResourcesNortalia_Click);
            // 
            // radMenuItemOnlineResourcesPMEX2003
            // 
            this.radMenuItemOnlineResourcesPMEX2003.AccessibleDescription = "PageMaster/ex 2003 Product Page";
            this.radMenuItemOnlineResourcesPMEX2003.AccessibleName = "PageMaster/ex 2003 Product Page";
            this.radMenuItemOnlineResourcesPMEX2003.Name = "radMenuItemOnlineResourcesPMEX2003";
            this.radMenuItemOnlineResourcesPMEX2003.Text = "PageMaster/ex 2003 Product Page";
            this.radMenuItemOnlineResourcesPMEX2003.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemOnlineResourcesPMEX2003.Click += new System.EventHandler(this.radMenuItemOnlineResourcesPMEX2003_Click);
            // 
            // radMenuItemOnlineResourcesPMEX2007
            // 
            this.radMenuItemOnlineResourcesPMEX2007.AccessibleDescription = "PageMaster/ex 2007 Product Page";
            this.radMenuItemOnlineResourcesPMEX2007.AccessibleName = "PageMaster/ex 2007 Product Page";
            this.radMenuItemOnlineResourcesPMEX2007.Name = "radMenuItemOnlineResourcesPMEX2007";
            this.radMenuItemOnlineResourcesPMEX2007.Text = "PageMaster/ex 2007 Product Page";
            this.radMenuItemOnlineResourcesPMEX2007.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemOnlineResourcesPMEX2007.Click += new System.EventHandler(this.radMenuItemOnlineResourcesPMEX2007_Click);
            // 
            // radMenuItemOnlineResourcesPMEX2010
            // 
            this.radMenuItemOnlineResourcesPMEX2010.AccessibleDescription = "PageMaster/ex 2010 Product Page";
            this.radMenuItemOnlineResourcesPMEX2010.AccessibleName = "PageMaster/ex 2010 Product Page";
            this.radMenuItemOnlineResourcesPMEX2010.Name = "radMenuItemOnlineResourcesPMEX2010";
            this.radMenuItemOnlineResourcesPMEX2010.Text = "PageMaster/ex 2010 Product Page";
            this.radMenuItemOnlineResourcesPMEX2010.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemOnlineResourcesPMEX2010.Click += new System.EventHandler(this.radMenuItemOnlineResourcesPMEX2010_Click);
            // 
            // radMenuItemOnlineResourcesPMSV
            // 
            this.radMenuItemOnlineResourcesPMSV.AccessibleDescription = "PageMaster/sv Product Page";
            this.radMenuItemOnlineResourcesPMSV.AccessibleName = "PageMaster/sv Product Page";
            this.radMenuItemOnlineResourcesPMSV.Name = "radMenuItemOnlineResourcesPMSV";
            this.radMenuItemOnlineResourcesPMSV.Text = "PageMaster/sv Product Page";
            this.radMenuItemOnlineResourcesPMSV.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenuItemOnlineResourcesPMSV.Click += new System.EventHandler(this.radMenuItemOnlineResourcesPMSV_Click);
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NumericPagerIcon16.png");
            this.imageList1.Images.SetKeyName(1, "Pager-Alphanumeric.ico");
            this.imageList1.Images.SetKeyName(2, "Pager-Alphanumeric.ico");
            this.imageList1.Images.SetKeyName(3, "CellphoneIcon16.png");
            this.imageList1.Images.SetKeyName(4, "GroupIcon16.png");
            this.imageList1.Images.SetKeyName(5, "ServiceProviderIcon16.png");
            // 
            // radButtonElement7
            // 
            this.radButtonElement7.AccessibleDescription = "New";
            this.radButtonElement7.AccessibleName = "New";
            this.radButtonElement7.Class = "RibbonBarButtonElement";
            this.radButtonElement7.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement7.Image")));
            this.radButtonElement7.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement7.Name = "radButtonElement7";
            this.radButtonElement7.Text = "New";
            this.radButtonElement7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement7.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement8
            // 
            this.radButtonElement8.AccessibleDescription = "Edit";
            this.radButtonElement8.AccessibleName = "Edit";
            this.radButtonElement8.Class = "RibbonBarButtonElement";
            this.radButtonElement8.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement8.Image")));
            this.radButtonElement8.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement8.Name = "radButtonElement8";
            this.radButtonElement8.Text = "Edit";
            this.radButtonElement8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement8.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement9
            // 
            this.radButtonElement9.AccessibleDescription = "Delete";
            this.radButtonElement9.AccessibleName = "Delete";
            this.radButtonElement9.Class = "RibbonBarButtonElement";
            this.radButtonElement9.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement9.Image")));
            this.radButtonElement9.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement9.Name = "radButtonElement9";
            this.radButtonElement9.Text = "Delete";
            this.radButtonElement9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement9.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement10
            // 
            this.radButtonElement10.AccessibleDescription = "New";
            this.radButtonElement10.AccessibleName = "New";
            this.radButtonElement10.Class = "RibbonBarButtonElement";
            this.radButtonElement10.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement10.Image")));
            this.radButtonElement10.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement10.Name = "radButtonElement10";
            this.radButtonElement10.Text = "New";
            this.radButtonElement10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement10.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement11
            // 
            this.radButtonElement11.AccessibleDescription = "Edit";
            this.radButtonElement11.AccessibleName = "Edit";
            this.radButtonElement11.Class = "RibbonBarButtonElement";
            this.radButtonElement11.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement11.Image")));
            this.radButtonElement11.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement11.Name = "radButtonElement11";
            this.radButtonElement11.Text = "Edit";
            this.radButtonElement11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement11.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement12
            // 
            this.radButtonElement12.AccessibleDescription = "Delete";
            this.radButtonElement12.AccessibleName = "Delete";
            this.radButtonElement12.Class = "RibbonBarButtonElement";
            this.radButtonElement12.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement12.Image")));
            this.radButtonElement12.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement12.Name = "radButtonElement12";
            this.radButtonElement12.Text = "Delete";
            this.radButtonElement12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement12.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement13
            // 
            this.radButtonElement13.AccessibleDescription = "New";
            this.radButtonElement13.AccessibleName = "New";
            this.radButtonElement13.Class = "RibbonBarButtonElement";
            this.radButtonElement13.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement13.Image")));
            this.radButtonElement13.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement13.Name = "radButtonElement13";
            this.radButtonElement13.Text = "New";
            this.radButtonElement13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement13.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup3
            // 
            this.radRibbonBarButtonGroup3.AccessibleDescription = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.AccessibleName = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radRibbonBarButtonGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup2});
            this.radRibbonBarButtonGroup3.Name = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.Opacity = 1D;
            this.radRibbonBarButtonGroup3.ShowBorder = false;
            this.radRibbonBarButtonGroup3.StretchHorizontally = true;
            this.radRibbonBarButtonGroup3.Text = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup2
            // 
            this.radRibbonBarButtonGroup2.AccessibleDescription = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.AccessibleName = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.radRibbonBarButtonGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement23,
            this.radButtonElement24});
            this.radRibbonBarButtonGroup2.Name = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.StretchHorizontally = false;
            this.radRibbonBarButtonGroup2.Text = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement23
            // 
            this.radButtonElement23.Class = "ButtonElement";
            this.radButtonElement23.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement23.Image")));
            this.radButtonElement23.Margin = new System.Windows.Forms.Padding(2);
            this.radButtonElement23.Name = "radButtonElement23";
            this.radButtonElement23.ShowBorder = false;
            this.radButtonElement23.Text = "";
            this.radButtonElement23.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement24
            // 
            this.radButtonElement24.Class = "ButtonElement";
            this.radButtonElement24.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement24.Image")));
            this.radButtonElement24.Margin = new System.Windows.Forms.Padding(2);
            this.radButtonElement24.Name = "radButtonElement24";
            this.radButtonElement24.ShowBorder = false;
            this.radButtonElement24.Text = "";
            this.radButtonElement24.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.AccessibleDescription = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.AccessibleName = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.ClipDrawing = true;
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup3});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Opacity = 1D;
            this.radRibbonBarButtonGroup1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup1.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup1.ShowBorder = false;
            this.radRibbonBarButtonGroup1.Text = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.AccessibleDescription = "Find";
            this.radLabelElement1.AccessibleName = "Find";
            this.radLabelElement1.AutoSize = false;
            this.radLabelElement1.Bounds = new System.Drawing.Rectangle(0, 0, 98, 22);
            this.radLabelElement1.Name = "radLabelElement1";
            this.radLabelElement1.StretchHorizontally = true;
            this.radLabelElement1.Text = "Find";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabelElement1.TextWrap = true;
            this.radLabelElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElementStatusText});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 521);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(775, 26);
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
            // radGridView1
            // 
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 161);
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            this.radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.MasterTemplate.MultiSelect = true;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.ShowItemToolTips = false;
            this.radGridView1.Size = new System.Drawing.Size(775, 360);
            this.radGridView1.TabIndex = 2;
            this.radGridView1.UseScrollbarsInHierarchy = true;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView1_CellFormatting);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // rescanTimer
            // 
            this.rescanTimer.Tick += new System.EventHandler(this.rescanTimer_Tick);
            // 
            // FrmMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 547);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMainWindow";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PageMaster Unified Device Administrator";
            this.Load += new System.EventHandler(this.FrmMainWindow_Load);
            this.Shown += new System.EventHandler(this.FrmMainWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownButtonElement radDropDownButtonEditDelete;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemEditNewDevice;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemEditNewGroup;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemEditNewServiceProvider;
        private int viewStyle;
        private System.Windows.Forms.Timer rescanTimer;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemAbout;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelp;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpTOC;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpIndex;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelpSearch;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResources;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResourcesNortalia;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResourcesPMEX2003;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResourcesPMEX2007;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResourcesPMEX2010;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOnlineResourcesPMSV;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemObtainingSupport;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementEditEdit;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElementStatusText;
        private FrmSplashScreen splashScreen;
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RibbonTab ribbonTabEdit;
        private Telerik.WinControls.UI.RibbonTab ribbonTabView;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.UI.RadToggleButtonElement radToggleButtonViewDevice;
        private Telerik.WinControls.UI.RadToggleButtonElement radToggleButtonViewGroup;
        private Telerik.WinControls.UI.RadToggleButtonElement radToggleButtonViewServiceProvider;
        private Telerik.WinControls.UI.RadButtonElement radButtonViewDatabaseFieldChooser;
        private Telerik.WinControls.UI.RadButtonElement radButtonViewDatabaseRefresh;
        private Telerik.WinControls.UI.RibbonTab ribbonTabConfigure;
        private System.Windows.Forms.ImageList imageList1;
        private Telerik.WinControls.UI.RadButtonElement radButtonQANew;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadButtonElement radButtonConfigurePreferences;
        private Telerik.WinControls.UI.RadButtonElement radButtonConfigurePassword;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup4;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement7;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement8;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement9;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement10;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement11;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement12;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement13;
        private Telerik.WinControls.UI.RadButtonElement radButtonQADelete;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemExit;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup7;
        private Telerik.WinControls.UI.RadDropDownButtonElement radDropDownButtonEditNew;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        private Telerik.WinControls.UI.RadButtonElement radButtonViewFindBackward;
        private Telerik.WinControls.UI.RadButtonElement radButtonViewFindForward;
        private Telerik.WinControls.UI.RadTextBoxElement radTextBoxViewFind;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement23;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement24;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
    }
}
