/*
 * A main window that lists the configured server connectors in a read-only grid and opens
 * per-connector dialogs from ribbon buttons or a double-click. The constructor starts a splash
 * screen on its own thread, builds the controls and loads the connector list. The Load event then
 * builds the grid columns, restores any saved layout and fills one row per connector; Shown closes
 * the splash. Each grid row keeps its Connector in Tag, and every action handler reads the current
 * row's Tag to find its target. The grid layout is written back to the user's application data
 * folder when the form closes.
 */
namespace PMServerAdmin
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI.Data;
    using Telerik.WinControls.UI.Localization;

    public partial class FrmMainWindow : RadRibbonForm
    {
        /// <summary>
        /// Created in the constructor and shown on a separate thread; closed in FrmMainWindow_Shown
        /// once the main window is visible.
        /// </summary>
        private FrmSplashScreen splashScreen;
        /// <summary>
        /// Filled once by Load in the constructor and read on every refresh; rows are matched to
        /// its items by guid.
        /// </summary>
        private ConnectorList connectors = new ConnectorList();

        /// <summary>
        /// The steps run in a fixed order: splash started, controls built, grid behaviour swapped,
        /// connectors loaded. The connectors must be loaded here, before the Load event, because
        /// FrmMainWindow_Load fills the grid straight from this list.
        /// </summary>
        public FrmMainWindow()
        {
            this.splashScreen = new FrmSplashScreen();
            // ShowDialog blocks, so the splash runs its own message loop on this thread while the
            // constructor keeps working on the UI thread.
            System.Threading.Thread splashScreenThread = new System.Threading.Thread(
                                                new System.Threading.ThreadStart(ShowSplashScreen));
            splashScreenThread.Start();
            splashScreen.UpdateProgressLabel("Initializing");
            splashScreen.UpdateProgressBar(1);
            InitializeComponent();
            // The ribbon's help button reuses the Table Of Contents handler, so both open the same
            // help view.
            this.radRibbonBar1.HelpButton.Click += new EventHandler(radMenuItemHelpTableOfContents_Click);
            radRibbonBar1.RibbonBarElement.ApplicationButtonElement.ShowTwoColumnDropDownMenu = false;
            // The handler only adjusts the chooser's text alignment each time it opens.
            this.radGridView1.ColumnChooser.Shown += new EventHandler(ColumnChooser_Shown);

            // Allow for grid cell border drawing
            BaseGridBehavior oldBehavior = radGridView1.GridBehavior as BaseGridBehavior;
            // The grid's default behaviour for data rows is swapped for CustomGridDataRowBehavior,
            // which works together with radGridView1_CellFormatting to draw the current cell's
            // borders.
            oldBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            oldBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CustomGridDataRowBehavior());
            oldBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            oldBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CustomGridDataRowBehavior());

            // The progress steps run 1 to 4; steps 3 and 4 are both set after the load, so the bar
            // ends at 4 before the window is shown.
            splashScreen.UpdateProgressLabel("Loading database");
            splashScreen.UpdateProgressBar(2);
            this.connectors.Load();
            splashScreen.UpdateProgressBar(3);
            splashScreen.UpdateProgressBar(4);
        }

        /// <summary>
        /// Method for the splash screen thread
        /// </summary>
        private void ShowSplashScreen()
        {
            // thisis all we do here!
            splashScreen.ShowDialog();
        }

        /// <summary>
        /// The columns must exist before refreshViewServers writes cells by column name.
        /// </summary>
        private void FrmMainWindow_Load(object sender, EventArgs e)
        {
            // Columns are built before the rows are filled, because refreshViewServers writes each
            // cell by column name and needs those columns to exist.
            this.setViewConnectors();
            this.refreshViewServers();
        }

        /// <summary>
        /// Rebuilds the grid's columns from scratch and then applies the user's saved layout, if
        /// there is one. Every column name added here is one that refreshViewServers writes to;
        /// renaming a column here means changing the matching cell write there.
        /// </summary>
        private void setViewConnectors() {
            // Reset clears any columns and settings already on the template, so calling this again
            // does not duplicate the columns.
            this.radGridView1.MasterTemplate.Reset();
            this.radGridView1.TableElement.TableHeaderHeight = 25;
            this.radGridView1.TableElement.RowHeight = 20;
            this.radGridView1.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridView1.MasterTemplate.AllowColumnHeaderContextMenu = false;

            var imageColumn = new GridViewImageColumn();
            imageColumn.Name = "IconColumn";
            imageColumn.HeaderText = "";
            imageColumn.Width = 20;
            this.radGridView1.MasterTemplate.Columns.Add(imageColumn);

            // Kept hidden and left out of the column chooser, so the user can never show it.
            var typeColumn = new GridViewDecimalColumn();
            typeColumn.Name = "TypeColumn";
            typeColumn.HeaderText = "";
            typeColumn.Width = 20;
            typeColumn.VisibleInColumnChooser = false;
            typeColumn.IsVisible = false;
            this.radGridView1.MasterTemplate.Columns.Add(typeColumn);

            var serverColumn = new GridViewTextBoxColumn();
            serverColumn.Name = "NameColumn";
            serverColumn.HeaderText = "Name";
            serverColumn.MaxLength = 50;
            serverColumn.TextAlignment = ContentAlignment.TopLeft;
            serverColumn.Width = 310;
            // The grid opens sorted by name, ascending; a saved layout loaded below can replace
            // this sort.
            serverColumn.SortOrder = RadSortOrder.Ascending;
            this.radGridView1.MasterTemplate.Columns.Add(serverColumn);

            var versionColumn = new GridViewTextBoxColumn();
            versionColumn.Name = "VersionColumn";
            versionColumn.HeaderText = "Version";
            versionColumn.MaxLength = 50;
            versionColumn.TextAlignment = ContentAlignment.TopLeft;
            versionColumn.Width = 50;
            this.radGridView1.MasterTemplate.Columns.Add(versionColumn);

            var addressTypeColumn = new GridViewTextBoxColumn();
            addressTypeColumn.Name = "AddressTypeColumn";
            addressTypeColumn.HeaderText = "Address Type";
            addressTypeColumn.MaxLength = 80;
            addressTypeColumn.TextAlignment = ContentAlignment.TopLeft;
            addressTypeColumn.Width = 75;
            this.radGridView1.MasterTemplate.Columns.Add(addressTypeColumn);

            var statusColumn = new GridViewTextBoxColumn();
            statusColumn.Name = "StatusColumn";
            statusColumn.HeaderText = "Status";
            statusColumn.MaxLength = 20;
            statusColumn.TextAlignment = ContentAlignment.TopLeft;
            statusColumn.Width = 55;
            statusColumn.IsVisible = true;                       
            this.radGridView1.MasterTemplate.Columns.Add(statusColumn);

            var statTotalSent = new GridViewDecimalColumn();
            statTotalSent.Name = "TotalSentColumn";
            statTotalSent.HeaderText = "Total Sent";
            statTotalSent.Width = 60;
            statTotalSent.IsVisible = true;                       
            this.radGridView1.MasterTemplate.Columns.Add(statTotalSent);

            var statSuccessful = new GridViewDecimalColumn();
            statSuccessful.Name = "SuccessfulColumn";
            statSuccessful.HeaderText = "Successful";
            statSuccessful.Width = 60;
            statSuccessful.IsVisible = true;                       
            this.radGridView1.MasterTemplate.Columns.Add(statSuccessful);

            var statFailed = new GridViewDecimalColumn();
            statFailed.Name = "FailedColumn";
            statFailed.HeaderText = "Failed";
            statFailed.Width = 60;
            statFailed.IsVisible = true;                       
            this.radGridView1.MasterTemplate.Columns.Add(statFailed);

            var statIdle = new GridViewDecimalColumn();
            statIdle.Name = "IdleColumn";
            statIdle.HeaderText = "Idle%";
            statIdle.Width = 40;
            statIdle.IsVisible = true;                       
            this.radGridView1.MasterTemplate.Columns.Add(statIdle);


            // Child templates are removed so the master table stays a flat list.
            this.radGridView1.MasterTemplate.Templates.Clear();

            try
            {
                // The path is under the roaming application data folder; SaveGridLayout writes to
                // the same file, so the two paths must stay in step.
                string layoutFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                layoutFile += "\\Nortalia\\Unified Server Administrator\\ConnectorViewSettings.xml";
                if (File.Exists(layoutFile))
                {
                    // Loaded after the columns exist, so the saved widths, order, visibility and
                    // sorting apply to them. Any error while reading the file is swallowed by the
                    // empty catch, and the default columns built above stay in place.
                    this.radGridView1.LoadLayout(layoutFile);
                }
            }
            catch
            {

            }

            // Cleared after LoadLayout, so any relations brought back by the saved layout are
            // dropped as well.
            this.radGridView1.Relations.Clear();
        }


        /// <summary>
        /// Updates the grid in place from the connector list. Each connector is matched to an
        /// existing row by comparing the guid of the Connector held in the row's Tag; when no row
        /// matches, a new row is added. Either way, every cell is then rewritten. Stats are
        /// reloaded from the connector before the stat columns are written, so each refresh shows
        /// current numbers.
        /// </summary>
        private void refreshViewServers()
        {

            // Captured before the update, so the current row is only set when none was selected.
            // On the first load this is null, so row 0 becomes current.
            GridViewRowInfo focusedRow = this.radGridView1.CurrentRow;
            int ii;

            Cursor.Current = Cursors.WaitCursor;
            // BeginUpdate and EndUpdate wrap all the cell writes so the grid redraws once rather
            // than once per cell.
            this.radGridView1.MasterTemplate.BeginUpdate();
            foreach (Connector c in this.connectors)
            {
                // A linear search. If the loop runs to the end without a break, ii equals
                // Rows.Count, and that is the "not found" test below. For example, with 3 rows and
                // no match, ii ends at 3.
                for (ii = 0; ii < this.radGridView1.Rows.Count; ii++)
                {
                    if (((Connector)this.radGridView1.Rows[ii].Tag).guid == c.guid)
                    {
                        break;
                    }
                }

                GridViewRowInfo row;

                if (ii == this.radGridView1.Rows.Count){
                    row = this.radGridView1.Rows.NewRow();
                    row.Tag = c;
                    this.radGridView1.Rows.Add(row);
                }
                else {
                    row = this.radGridView1.Rows[ii];
                }

                // c.type is used directly as an index into imageList1, which has keys set at
                // indices 0 to 5.
                row.Cells["IconColumn"].Value = this.imageList1.Images[c.type];
                row.Cells["NameColumn"].Value = c.displayName;
                row.Cells["VersionColumn"].Value = c.getVersion();
                row.Cells["AddressTypeColumn"].Value = c.addressType;
                row.Cells["StatusColumn"].Value = c.getServiceStatus();

                // LoadStats must run before the four stat cells below, because those cells read
                // the fields it fills.
                c.LoadStats();

                row.Cells["TotalSentColumn"].Value = c.statsTotalSent;
                row.Cells["SuccessfulColumn"].Value = c.statsSuccessful;
                row.Cells["FailedColumn"].Value = c.statsFailed;
                row.Cells["IdleColumn"].Value = c.statsIdlePercentage;
            }
            this.radGridView1.MasterTemplate.EndUpdate();
            Cursor.Current = Cursors.Default;
            if (focusedRow == null && this.radGridView1.Rows.Count > 0)
            {
                this.radGridView1.CurrentRow = this.radGridView1.Rows[0];
            }
            // N0 adds digit grouping with no decimals under the current culture. For example, with
            // 1234 rows and comma grouping, the label reads "1,234 Server(s)".
            radLabelElementStatusText.Text = string.Format("{0:N0}", this.radGridView1.Rows.Count) + " Server(s)";
        }

        /// <summary>
        /// Creates the settings folder if it is missing, then writes the grid layout to the file
        /// that setViewConnectors reads back. Any exception is swallowed, so a failed save never
        /// blocks closing.
        /// </summary>
        private void SaveGridLayout()
        {
            try
            {
                string layoutFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                layoutFile += "\\Nortalia\\Unified Server Administrator";
                if (!System.IO.Directory.Exists(layoutFile))
                {
                    System.IO.Directory.CreateDirectory(layoutFile);
                }
                layoutFile += "\\ConnectorViewSettings.xml";
                this.radGridView1.SaveLayout(layoutFile);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saving here lets column changes made during the session carry over to the next start.
        /// </summary>
        private void FrmMainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveGridLayout();
        }

        private void ColumnChooser_Shown(object sender, EventArgs e)
        {
            this.radGridView1.ColumnChooser.ColumnChooserControl.ColumnChooserElement.TextAlignment = ContentAlignment.BottomCenter;
        }

        /// <summary>
        /// Does nothing when no row is current. Otherwise it opens the same properties dialog as
        /// the Properties button, using the same type and version matching.
        /// </summary>
        private void radGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.radGridView1.CurrentRow == null)
            {
                return;
            }
            // Rows always carry a Connector in Tag, as set in refreshViewServers.
            Connector cx = (Connector)this.radGridView1.CurrentRow.Tag;
            // The conditions are not chained with else, but each one tests a different pair of
            // type and version, so at most one dialog opens. A pair that is not listed opens
            // nothing.
            if (cx.type == Connector.CONNECTOR_TYPE_EX2013 && cx.majorVersion == 1)
            {
                FrmPMEX2013v1Properties form = new FrmPMEX2013v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2010 && cx.majorVersion == 1)
            {
                FrmPMEX2010v1Properties form = new FrmPMEX2010v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2010 && cx.majorVersion == 2)
            {
                FrmPMEX2010v2Properties form = new FrmPMEX2010v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 1)
            {
                FrmPMEX2007v1Properties form = new FrmPMEX2007v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 2)
            {
                FrmPMEX2007v2Properties form = new FrmPMEX2007v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 3)
            {
                FrmPMEX2007v3Properties form = new FrmPMEX2007v3Properties(cx);
                form.ShowDialog();
            }
            // An EX2003 connector with major version 12 opens the same dialog class as EX2007
            // version 2.
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 12)
            {
                FrmPMEX2007v2Properties form = new FrmPMEX2007v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 11)
            {
                FrmPMEX2003v11Properties form = new FrmPMEX2003v11Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 10)
            {
                FrmPMEX2003v10Properties form = new FrmPMEX2003v10Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_SV && cx.majorVersion == 2)
            {
                FrmPMSVv2Properties form = new FrmPMSVv2Properties(cx);
                form.ShowDialog();
            }
            // SV versions 2 and 3 share the same dialog class.
            if (cx.type == Connector.CONNECTOR_TYPE_SV && cx.majorVersion == 3)
            {
                FrmPMSVv2Properties form = new FrmPMSVv2Properties(cx);
                form.ShowDialog();
            }

        }




        /// <summary>
        /// Cell elements are reused as the grid scrolls, so setting local border values on the
        /// current cell is only safe if every other cell resets them. Without the else branch, a
        /// reused element would keep the highlight on a cell that is no longer current.
        /// </summary>
        private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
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
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopShadowColorProperty, ValueResetFlags.Local);

                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomShadowColorProperty, ValueResetFlags.Local);

            }

            // Cells that belong to a child template set their table's header height to 25,
            // matching the master header height set in setViewConnectors.
            if (e.CellElement.ViewTemplate.Parent != null)
            {
                e.CellElement.TableElement.TableHeaderHeight = 25;
            }
        }

        /// <summary>
        /// Closing the splash here, once the main window is visible, ends the splash thread's
        /// dialog loop. Activate brings the main window to the front after the splash disappears.
        /// </summary>
        private void FrmMainWindow_Shown(object sender, EventArgs e)
        {
            this.splashScreen.CloseSplashScreen();
            this.Activate();
            return;
        }

        /// <summary>
        /// The help file is looked for in the application's startup folder. This handler also
        /// serves the ribbon's help button.
        /// </summary>
        private void radMenuItemHelpTableOfContents_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this,
                Application.StartupPath + "\\PMServerAdmin.chm",
                HelpNavigator.TableOfContents);
        }

        private void radMenuItemHelpIndex_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this,
                Application.StartupPath + "\\PMServerAdmin.chm",
                HelpNavigator.Index);
        }

        private void radMenuItemHelpSearch_Click(object sender, EventArgs e)
        {
            // HelpNavigator.Find with an empty parameter opens the help viewer's search page
            // without a search term.
            Help.ShowHelp(this,
                Application.StartupPath + "\\PMServerAdmin.chm",
                HelpNavigator.Find,
                "");
        }

        /// <summary>
        /// Opens a web page in the default browser. Mono cannot shell-execute a URL, so on Unix the
        /// desktop's opener, xdg-open, is started with it.
        /// </summary>
        private void openLink(string url)
        {
            // On every other platform the URL is passed to Process.Start, which opens it with the
            // shell's default handler.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", url);
            }
            else
            {
                System.Diagnostics.Process.Start(url);
            }
        }

        /// <summary>
        /// Each product menu item hands its fixed address to openLink; none of these handlers does
        /// anything else.
        /// </summary>
        private void radMenuItemNortaliaWEBSite_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com");
        }

        private void radMenuItemPMEX2003ProductPage_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com/Products/PageMasterEX2003");
        }

        private void radMenuItemPMEX2007ProductPage_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com/Products/PageMasterEX2007");
        }

        private void radMenuItemPMEX2010ProductPage_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com/Products/PageMasterEX2010");
        }

        private void radMenuItemPMEX2013ProductPage_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com/Products/PageMasterEX2013");
        }

        private void radMenuItemPMSVProductPage_Click(object sender, EventArgs e)
        {
            this.openLink("http://www.nortalia.com/Products/PageMasterSV");
        }

        private void radMenuItemObtainingSupport_Click(object sender, EventArgs e)
        {
            // Opens a single named topic inside the same help file used by the other help
            // handlers.
            Help.ShowHelp(this,
                Application.StartupPath + "\\PMServerAdmin.chm",
                HelpNavigator.Topic,
                "Nortalia_Support_Services.htm");
        }

        private void radMenuItemAbout_Click(object sender, EventArgs e)
        {
            FrmAbout about = new FrmAbout();
            about.ShowDialog();
        }

        private void radMenuItemExit_Click(object sender, EventArgs e)
        {
            // Ends the application's message loops rather than only closing this form.
            Application.Exit();
        }

        /// <summary>
        /// Also wired to the quick access toolbar's Refresh button in the designer, so both buttons
        /// refresh the grid.
        /// </summary>
        private void radButtonViewRefresh_Click(object sender, EventArgs e)
        {
            this.refreshViewServers();
        }

        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            this.radGridView1.ColumnChooser.StartPosition = FormStartPosition.CenterParent;
            this.radGridView1.ColumnChooser.Text = "Field Chooser";
            // The chooser is opened for the template of the current row, or for the master
            // template when no row is current.
            this.radGridView1.ShowColumnChooser(this.radGridView1.CurrentRow != null
                ? this.radGridView1.CurrentRow.ViewTemplate
                : this.radGridView1.MasterTemplate);
            return;
        }

        /// <summary>
        /// Does nothing when no row is current. For an SV connector it shows a warning and stops;
        /// for any other type it calls RescanReminders and reports either success or the
        /// exception's message.
        /// </summary>
        private void radButtonActionRescanReminders_Click(object sender, EventArgs e)
        {
            if (this.radGridView1.CurrentRow == null)
            {
                return;
            }
            Connector cx = (Connector)this.radGridView1.CurrentRow.Tag;

            // PageMaster/sv servers have no reminder configuration, so the rescan is refused for them
            // with a warning.
            if (cx.type == Connector.CONNECTOR_TYPE_SV) {
                MessageBox.Show(
                    "Reminder configuration applies only to PageMaster/ex connectors.",
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The wait cursor is set back to the default after the try/catch on both the success
            // and failure paths.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                cx.RescanReminders();
                MessageBox.Show(
                    string.Format("A task has been spawned on {0} to rescan the text messaging devices for changes to the Reminders configuration.", cx.computerName),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Resets the current connector's statistics, then refreshes the whole grid so its stat
        /// columns show the reset values before the confirmation appears. If ResetStats or the
        /// refresh throws, only the exception's message is shown.
        /// </summary>
        private void radButtonActionResetStats_Click(object sender, EventArgs e)
        {
            if (this.radGridView1.CurrentRow == null)
            {
                return;
            }
            Connector cx = (Connector)this.radGridView1.CurrentRow.Tag;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                cx.ResetStats();
                this.refreshViewServers();

                MessageBox.Show(
                    string.Format("The statistics for {0} have been reset.", cx.displayName),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Holds the same type and version dispatch as radGridView1_DoubleClick; a change to one
        /// list must be made to both so the button and the double-click stay in step.
        /// </summary>
        private void radButtonActionProperties_Click(object sender, EventArgs e)
        {
            if (this.radGridView1.CurrentRow == null)
            {
                return;
            }
            Connector cx = (Connector)this.radGridView1.CurrentRow.Tag;
            if (cx.type == Connector.CONNECTOR_TYPE_EX2013 && cx.majorVersion == 1)
            {
                FrmPMEX2013v1Properties form = new FrmPMEX2013v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2010 && cx.majorVersion == 1)
            {
                FrmPMEX2010v1Properties form = new FrmPMEX2010v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2010 && cx.majorVersion == 2)
            {
                FrmPMEX2010v2Properties form = new FrmPMEX2010v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 1)
            {
                FrmPMEX2007v1Properties form = new FrmPMEX2007v1Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 2)
            {
                FrmPMEX2007v2Properties form = new FrmPMEX2007v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2007 && cx.majorVersion == 3)
            {
                FrmPMEX2007v3Properties form = new FrmPMEX2007v3Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 12)
            {
                FrmPMEX2007v2Properties form = new FrmPMEX2007v2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 11)
            {
                FrmPMEX2003v11Properties form = new FrmPMEX2003v11Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_EX2003 && cx.majorVersion == 10)
            {
                FrmPMEX2003v10Properties form = new FrmPMEX2003v10Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_SV && cx.majorVersion == 2)
            {
                FrmPMSVv2Properties form = new FrmPMSVv2Properties(cx);
                form.ShowDialog();
            }
            if (cx.type == Connector.CONNECTOR_TYPE_SV && cx.majorVersion == 3)
            {
                FrmPMSVv2Properties form = new FrmPMSVv2Properties(cx);
                form.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the queue viewer for the current connector whatever its type; it does nothing when
        /// no row is current.
        /// </summary>
        private void radButtonActionViewQueue_Click(object sender, EventArgs e)
        {
            if (this.radGridView1.CurrentRow == null)
            {
                return;
            }
            Connector cx = (Connector)this.radGridView1.CurrentRow.Tag;
            FrmQueueViewer form = new FrmQueueViewer(cx);
            form.ShowDialog();

        }

    }
}
