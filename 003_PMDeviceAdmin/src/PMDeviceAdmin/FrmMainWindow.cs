/*
 * Runs the main ribbon window over one Database object: the constructor shows a splash screen on
 * its own thread and loads service providers and devices through Native, and the Load handler
 * switches on the Device toggle, which builds the first grid view. The field viewStyle (0 devices,
 * 1 groups, 2 service providers) is set by the View toggles, and the view, refresh, edit, delete
 * and new commands all switch on it. A view is built in two steps: setView lays out its columns
 * and applies the view's saved layout, then refreshView refills the rows from deviceList. Each
 * row's Tag holds its Device, Group or ServiceProvider, and Edit and Delete act on that object.
 * After a dialog's changes are written back through Native, the rows are rebuilt; Refresh, the
 * preferences dialog and the rescan timer reload both lists first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Telerik.WinControls.UI;
using Nortalia.PageMaster;

namespace PMDeviceAdmin
{

	public partial class FrmMainWindow : Telerik.WinControls.UI.RadRibbonForm
	{
		/// <summary>
		/// Assigned only in the constructor; the reloads fill this same object through Native, and
		/// the dialogs receive it rather than a copy.
		/// </summary>
		private Database deviceList;
		#region Constructors and Destructors

		/// <summary>
		/// Steps the splash screen's progress from 1 to 4 while it loads; if any step throws, the
		/// finally block disposes the form and the exception still reaches the caller.
		/// </summary>
		public FrmMainWindow()
		{
			bool constructed = false;
			try
			{
				this.splashScreen = new FrmSplashScreen();
				// The splash dialog is modal on its own thread, so this constructor keeps running
				// and reports progress to it; FrmMainWindow_Shown or a password prompt in Load
				// closes it.
				new Thread(new ThreadStart(this.ShowSplashScreen)).Start();
				this.splashScreen.UpdateProgressLabel("Initializing");
				this.splashScreen.UpdateProgressBar(1);
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

                // The ribbon's help button and the column chooser's Shown event are not wired in
                // InitializeComponent, so they are hooked here after it has created the controls.
                this.radRibbonBar1.HelpButton.Click += new System.EventHandler(this.radButtonHelp_Click);
                this.radRibbonBar1.RibbonBarElement.ApplicationButtonElement.ShowTwoColumnDropDownMenu = false;
				this.radGridView1.ColumnChooser.Shown += new System.EventHandler(this.ColumnChooser_Shown);

                // Data rows and hierarchy rows both get CustomGridDataRowBehavior in place of the
                // grid's default row behavior; each type is unregistered first so that the new
                // registration replaces the old one.
                BaseGridBehavior gridBehavior = (BaseGridBehavior)this.radGridView1.GridBehavior;
				gridBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
				gridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CustomGridDataRowBehavior());
				gridBehavior.UnregisterBehavior(typeof(GridViewHierarchyRowInfo));
				gridBehavior.RegisterBehavior(typeof(GridViewHierarchyRowInfo), new CustomGridDataRowBehavior());

				this.ribbonTabView.IsSelected = true;
				this.splashScreen.UpdateProgressLabel("Loading database");
				this.splashScreen.UpdateProgressBar(2);

				Database list = new Database();
				// From here on, this form holds the device list through deviceList and uses
				// it for every later load, save and edit.
				this.deviceList = list;
				// Service providers are loaded into the list's serviceProviders before the device
				// list itself is loaded.
				Native.LoadServiceProviders(this.deviceList.serviceProviders);
				this.splashScreen.UpdateProgressBar(3);
				Native.LoadDeviceList(this.deviceList);
				this.splashScreen.UpdateProgressBar(4);
				constructed = true;
			}
			finally
			{
				// constructed only becomes true after the last load step, so any exception above
				// releases the form's resources before it propagates.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Runs on the thread started by the constructor; ShowDialog blocks that thread until the
		/// splash screen closes.
		/// </summary>
		void ShowSplashScreen()
		{
			splashScreen.ShowDialog();
		}

		/// <summary>
		/// Marks the current cell with orange top and bottom borders. The grid reuses cell elements
		/// as it scrolls, so cells that are not current have these local values reset; otherwise
		/// the highlight would stay on reused cells.
		/// </summary>
		private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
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
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomShadowColorProperty, Telerik.WinControls.ValueResetFlags.Local);
			}

			// Cells of a child template (one with a parent) also get the 25-pixel header height
			// that beginView gives the master table.
			if (e.CellElement.ViewTemplate.Parent != null)
			{
				e.CellElement.TableElement.TableHeaderHeight = 25;
			}
		}

		/// <summary>
		/// Builds the columns for viewStyle, fills the rows, and makes the first row current; with
		/// an empty list no row is made current.
		/// </summary>
		private void setView()
		{
			switch (viewStyle)
			{
				case 0:
					setViewDevices();
					break;
				case 1:
					setViewGroups();
					break;
				case 2:
					setViewServiceProviders();
					break;
			}
			refreshView();
			if (radGridView1.Rows.Count > 0)
			{
				radGridView1.ChildRows[0].IsCurrent = true;
			}
		}

		/// <summary>
		/// Only refills rows and keeps the columns; an unknown viewStyle leaves the grid unchanged.
		/// </summary>
		private void refreshView()
		{
			switch (viewStyle)
			{
				case 0:
					refreshViewDevices();
					break;
				case 1:
					refreshViewGroups();
					break;
				case 2:
					refreshViewServiceProviders();
					break;
			}
		}

		/// <summary>
		/// Opens the chooser for the template of the current row, so which template's columns it
		/// lists depends on the row that is current.
		/// </summary>
		private void radButtonViewDatabaseFieldChooser_Click(object sender, EventArgs e)
		{
			radGridView1.ColumnChooser.StartPosition = FormStartPosition.CenterParent;
			radGridView1.ColumnChooser.Text = "Field Chooser";
			radGridView1.ShowColumnChooser(radGridView1.CurrentRow.ViewTemplate);
		}

        /// <summary>
        /// Reloads service providers and then devices into the same deviceList and rebuilds the
        /// rows of the current view; the columns and layout stay as they are.
        /// </summary>
        private void radButtonViewDatabaseRefresh_Click(object sender, EventArgs e)
        {
            Cursor cursor = this.Cursor;
			Cursor.Current = Cursors.WaitCursor;
            Native.LoadServiceProviders(this.deviceList.serviceProviders);
            Native.LoadDeviceList(this.deviceList);
            this.refreshView();
            cursor = this.Cursor;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Turning the other two toggles off raises their handlers with Off, which they ignore. The
        /// layout is saved while viewStyle still names the old view, so it goes to that view's
        /// file; changing viewStyle first would overwrite the new view's file.
        /// </summary>
        private void radToggleButtonViewDevice_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
			{
				Trace.TraceInformation("toggle");
				Cursor cursor = Cursor;
				Cursor.Current = Cursors.WaitCursor;
				this.radToggleButtonViewGroup.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				this.radToggleButtonViewServiceProvider.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				SaveGridLayout();
				this.viewStyle = 0;
				setView();
				cursor = Cursor;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same sequence as the Device toggle, with viewStyle 1.
		/// </summary>
		private void radToggleButtonViewGroup_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
			{
				Cursor cursor = Cursor;
				Cursor.Current = Cursors.WaitCursor;
				this.radToggleButtonViewDevice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				this.radToggleButtonViewServiceProvider.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				SaveGridLayout();
				this.viewStyle = 1;
				setView();
				cursor = Cursor;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same sequence as the Device toggle, with viewStyle 2.
		/// </summary>
		private void radToggleButtonViewServiceProvider_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
			{
				Cursor cursor = Cursor;
				Cursor.Current = Cursors.WaitCursor;
				this.radToggleButtonViewDevice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				this.radToggleButtonViewGroup.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				SaveGridLayout();
				this.viewStyle = 2;
				setView();
				cursor = Cursor;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Type-ahead search. It compares the start of each row's value, ignoring case, in the
		/// first column that has a sort order; if no column is sorted it uses column 1, Name. For
		/// example, if the user sorted by Type (column 2), typing "cell" jumps to the first
		/// Cellphone row.
		/// </summary>
		private void radTextBoxViewFind_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (this.radTextBoxViewFind.Text.Length != 0)
			{
				int viewColumnIndex = 1;
				for (int i = 0; i < this.radGridView1.Columns.Count; i++)
				{
					if (this.radGridView1.Columns[i].SortOrder != Telerik.WinControls.UI.RadSortOrder.None)
					{
						viewColumnIndex = i;
						break;
					}
				}

				// Backspace searches upward from the row above the current one, or from the last
				// row when none is current; if nothing matches, the current row stays.
				if (e.KeyCode == System.Windows.Forms.Keys.Back)
				{
					Telerik.WinControls.UI.GridViewRowInfo current = this.radGridView1.CurrentRow;
					for (int i = (current != null ? (current.Index - 1) : (this.radGridView1.ChildRows.Count - 1)); i >= 0; --i)
					{
						Telerik.WinControls.UI.GridViewRowInfo row = this.radGridView1.ChildRows[i];
						if (Convert.ToString(row.Cells[viewColumnIndex].Value).StartsWith(this.radTextBoxViewFind.Text, StringComparison.CurrentCultureIgnoreCase))
						{
							this.radGridView1.CurrentRow = row;
							break;
						}
					}
				}
				else
				{
					Telerik.WinControls.UI.GridViewRowInfo current = this.radGridView1.CurrentRow;
					// A one-character text searches from the top. A longer text searches from the
					// current row itself, so typing "ab" after "a" keeps the current row while it
					// still matches; for example "Abbot" stays current rather than jumping ahead.
					for (int i = (current != null && this.radTextBoxViewFind.Text.Length > 1 ? current.Index : 0); i < this.radGridView1.ChildRows.Count; ++i)
					{
						Telerik.WinControls.UI.GridViewRowInfo row = this.radGridView1.ChildRows[i];
						if (Convert.ToString(row.Cells[viewColumnIndex].Value).StartsWith(this.radTextBoxViewFind.Text, StringComparison.CurrentCultureIgnoreCase))
						{
							this.radGridView1.CurrentRow = row;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Find Next: uses the same column choice as type-ahead and starts at the row after the
		/// current one, so repeated clicks step through the matches; it does not wrap past the last
		/// row.
		/// </summary>
		private void radButtonViewFindForward_Click(object sender, EventArgs e)
		{
			if (this.radTextBoxViewFind.Text.Length != 0)
			{
				int viewColumnIndex = 1;
				for (int i = 0; i < this.radGridView1.Columns.Count; i++)
				{
					if (this.radGridView1.Columns[i].SortOrder != Telerik.WinControls.UI.RadSortOrder.None)
					{
						viewColumnIndex = i;
						break;
					}
				}

				Telerik.WinControls.UI.GridViewRowInfo current = this.radGridView1.CurrentRow;
				for (int i = (current != null ? (current.Index + 1) : 0); i < this.radGridView1.ChildRows.Count; ++i)
				{
					Telerik.WinControls.UI.GridViewRowInfo row = this.radGridView1.ChildRows[i];
					if (Convert.ToString(row.Cells[viewColumnIndex].Value).StartsWith(this.radTextBoxViewFind.Text, StringComparison.CurrentCultureIgnoreCase))
					{
						this.radGridView1.CurrentRow = row;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Find Previous: the mirror of Find Next. It scans upward from the row above the current
		/// one and stops at the first row without wrapping.
		/// </summary>
		private void radButtonViewFindBackward_Click(object sender, EventArgs e)
		{
			if (this.radTextBoxViewFind.Text.Length != 0)
			{
				int viewColumnIndex = 1;
				for (int i = 0; i < this.radGridView1.Columns.Count; i++)
				{
					if (this.radGridView1.Columns[i].SortOrder != Telerik.WinControls.UI.RadSortOrder.None)
					{
						viewColumnIndex = i;
						break;
					}
				}

				Telerik.WinControls.UI.GridViewRowInfo current = this.radGridView1.CurrentRow;
				for (int i = (current != null ? (current.Index - 1) : (this.radGridView1.ChildRows.Count - 1)); i >= 0; --i)
				{
					Telerik.WinControls.UI.GridViewRowInfo row = this.radGridView1.ChildRows[i];
					if (Convert.ToString(row.Cells[viewColumnIndex].Value).StartsWith(this.radTextBoxViewFind.Text, StringComparison.CurrentCultureIgnoreCase))
					{
						this.radGridView1.CurrentRow = row;
						break;
					}
				}
			}
		}

		private void radButtonHelp_Click(object sender, System.EventArgs e)
		{
            // The help file is looked up next to the executable; the Help menu's TOC, Index and
            // Search items open the same file with other navigators.
            Help.ShowHelp(this, (Application.StartupPath + "\\PMDeviceAdmin.chm"), HelpNavigator.TableOfContents);
		}

		private void radMenuItemAbout_Click(object sender, System.EventArgs e)
		{
			FrmAbout frmAbout = new FrmAbout();
			frmAbout.ShowDialog();
		}

		private void radMenuItemExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void radMenuItemObtainingSupport_Click(object sender, System.EventArgs e)
		{
            Help.ShowHelp(this, (Application.StartupPath + "\\PMDeviceAdmin.chm"), HelpNavigator.Topic, "Nortalia_Support_Services.htm");
		}

		private void radMenuItemOnlineResourcesNortalia_Click(object sender, System.EventArgs e)
		{
			this.openLink("http://www.nortalia.example");
		}

		private void radMenuItemOnlineResourcesPMEX2003_Click(object sender, System.EventArgs e)
		{
			this.openLink("http://www.nortalia.example/Products/PageMasterEX2003");
		}

		private void radMenuItemOnlineResourcesPMEX2007_Click(object sender, System.EventArgs e)
		{
			this.openLink("http://www.nortalia.example/Products/PageMasterEX2007");
		}

		private void radMenuItemOnlineResourcesPMEX2010_Click(object sender, System.EventArgs e)
		{
			this.openLink("http://www.nortalia.example/Products/PageMasterEX2010");
		}

		private void radMenuItemOnlineResourcesPMSV_Click(object sender, System.EventArgs e)
		{
			this.openLink("http://www.nortalia.example/Products/PageMasterSV");
		}
		private void radMenuItemHelpTOC_Click(object sender, System.EventArgs e)
		{
            Help.ShowHelp(this, (Application.StartupPath + "\\PMDeviceAdmin.chm"), HelpNavigator.TableOfContents);
		}

		private void radMenuItemHelpIndex_Click(object sender, System.EventArgs e)
		{
            Help.ShowHelp(this, (Application.StartupPath + "\\PMDeviceAdmin.chm"), HelpNavigator.Index);
		}

		private void radMenuItemHelpSearch_Click(object sender, System.EventArgs e)
		{
            Help.ShowHelp(this, (Application.StartupPath + "\\PMDeviceAdmin.chm"), HelpNavigator.Find, "");
		}

		/// <summary>
		/// The dialog edits the group object itself, so its changes stay in the list even when no
		/// write follows. On OK, a top-level group (parentGroupId 0) gets an extra Native update
		/// when databaseId is 5 or 4; for other ids, and for groups with a parent, only the whole
		/// list is saved.
		/// </summary>
		private void editGroup(Group pGroup)
		{
			FrmGroupProperties frmGroupProperties = new FrmGroupProperties(pGroup, this.deviceList);
			if (frmGroupProperties.ShowDialog() == DialogResult.OK)
			{
				if (pGroup.parentGroupId == 0 && this.deviceList.databaseId == 5)
				{
					Native.UpdateTopGroupDatabase5(pGroup);
				}
				else if (pGroup.parentGroupId == 0)
				{
					Database list = this.deviceList;
					if (list.databaseId == 4)
					{
						Native.UpdateTopGroupDatabase4(pGroup, list);
					}
				}
				Native.SaveDeviceList(this.deviceList);
				this.refreshView();
			}
		}

		/// <summary>
		/// Edits a copy, so Cancel leaves the original untouched. On OK the copy is assigned back,
		/// the devices are updated for the changed provider, and both the device list and this
		/// provider are saved.
		/// </summary>
		private void editServiceProvider(ServiceProvider pServiceProvider)
		{
			ServiceProvider copy = new ServiceProvider();
			Native.AssignServiceProvider(copy, pServiceProvider);
			FrmServiceProviderProperties frmServiceProviderProperties = new FrmServiceProviderProperties(copy);
			if (frmServiceProviderProperties.ShowDialog() == DialogResult.OK)
			{
				Native.AssignServiceProvider(pServiceProvider, copy);
				Native.UpdateServiceProvider(this.deviceList, pServiceProvider);
				Native.SaveDeviceList(this.deviceList);
				Native.SaveServiceProvider(this.deviceList.serviceProviders, pServiceProvider);
				this.refreshView();
			}
		}

		/// <summary>
		/// A new device goes into the first container of DefaultContainer (the Users container when
		/// none is set), with the address type of the loaded list; editDevice creates it.
		/// </summary>
		private void radMenuItemEditNewDevice_Click(object sender, EventArgs e)
		{
			Device device = new Device(this.deviceList);
			string[] containers = Native.GetOptionsPreference("DefaultContainer").Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
			device.ADparentDN = containers.Length > 0 ? containers[0] : this.deviceList.defaultDeviceADOU;
			device.ADaddressType = Native.GetDatabasePreference("AddressType");
			this.editDevice(device);
		}

		/// <summary>
		/// Opens the device's properties; on OK writes the device (Device.ADWrite). A device that is not
		/// in the list yet is first created by the Exchange command (Device.ADCreate) and gets the
		/// StampValue in its StampProperty. A failed Exchange command shows FrmPowerShellError, whose
		/// Retry runs it again; Cancel or any other failure reloads the lists, so they show the directory.
		/// </summary>
		private void editDevice(Device pDevice)
		{
			// Whether the device is new is decided by whether the list holds it, before the dialog
			// opens. The device is only added after its create and write succeed.
			bool newDevice = !this.deviceList.devices.Contains(pDevice);
			FrmDeviceProperties frmDeviceProperties = new FrmDeviceProperties(this.deviceList, pDevice);
			if (frmDeviceProperties.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// A nonzero return means failure. For a new device, a failed ADCreate enters the
				// loop without calling ADWrite. If ADCreate returns 0, ADWrite still runs and its
				// result decides the loop.
				while ((newDevice && pDevice.ADCreate() != 0) || pDevice.ADWrite() != 0)
				{
					if (!FrmPowerShellError.ShowRetry(this, pDevice.ADCreateError))
					{
						// The reload rebuilds the rows itself, so the method returns without
						// reaching refreshView.
						this.radButtonViewDatabaseRefresh_Click(this, EventArgs.Empty);
						return;
					}
				}
				if (newDevice)
				{
					this.deviceList.devices.Add(pDevice);
					Native.Stamp(pDevice.ADGetLDAPPath(), "StampProperty", "StampValue");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "The device \"" + pDevice.displayName + "\" could not be saved.  " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.radButtonViewDatabaseRefresh_Click(this, EventArgs.Empty);
				return;
			}
			finally
			{
				// Runs on every path, including the early returns, so the wait cursor never stays.
				Cursor.Current = Cursors.Default;
			}
			this.refreshView();
		}

		/// <summary>
		/// Native deletes the device's data before the device leaves the list; then the list is
		/// saved and the rows are rebuilt.
		/// </summary>
		private void deleteDevice(Device pDevice)
		{
			Native.DeleteDeviceData(pDevice);
			Native.RemoveDevice(this.deviceList, pDevice);
			Native.SaveDeviceList(this.deviceList);
			this.refreshView();
		}

		private void deleteGroup(Group pGroup)
		{
			// As in editGroup, only top-level groups get the extra deletion for databaseId 5 or 4;
			// every group is then removed from the list and the list is saved.
			int parentGroupId = pGroup.parentGroupId;
			if (parentGroupId == 0 && this.deviceList.databaseId == 5)
			{
				Native.DeleteTopGroupDatabase5(pGroup);
			}
			else if (parentGroupId == 0 && this.deviceList.databaseId == 4)
			{
				Native.DeleteTopGroupDatabase4(pGroup);
			}
			Native.RemoveGroup(this.deviceList, pGroup);
			Native.SaveDeviceList(this.deviceList);
			this.refreshView();
		}

		private void deleteServiceProvider(ServiceProvider pServiceProvider)
		{
			// The device list is saved before the provider, mirroring the order in
			// editServiceProvider.
			Native.RemoveServiceProvider(this.deviceList, pServiceProvider);
			Native.SaveDeviceList(this.deviceList);
			Native.SaveServiceProvider(this.deviceList.serviceProviders, pServiceProvider);
			this.refreshView();
		}

		/// <summary>
		/// A new group is edited like an existing one; one that did not reach the directory (Cancel, or
		/// a failed create) leaves the list again.
		/// </summary>
		private void radMenuItemEditNewGroup_Click(object sender, EventArgs e)
		{
			Group group = new Group(this.deviceList);
			this.deviceList.groups.Add(group);
			this.editGroup(group);
			// ADExists decides the outcome, not the dialog result. The message is shown only when
			// the group got a displayName, so a group cancelled before being named disappears
			// without a message.
			if (!group.ADExists())
			{
				Native.RemoveGroup(this.deviceList, group);
				if (group.displayName != null)
				{
					MessageBox.Show(this, "The group \"" + group.displayName + "\" could not be created.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				this.refreshView();
			}
		}

		/// <summary>
		/// Edit (and a double-click) opens the current row's device, group or service provider.
		/// </summary>
		private void radButtonElementEditEdit_Click(object sender, EventArgs e)
		{
			GridViewRowInfo row = this.radGridView1.CurrentRow;
			if (row == null || row.Tag == null)
			{
				return;
			}
			switch (this.viewStyle)
			{
				case 0:
					this.editDevice((Device)row.Tag);
					break;
				case 1:
					this.editGroup((Group)row.Tag);
					break;
				case 2:
					this.editServiceProvider((ServiceProvider)row.Tag);
					break;
			}
		}

		/// <summary>
		/// Deletes the current row's device, group or service provider, without asking; a group that
		/// GroupRestrict excludes is kept.
		/// </summary>
		private void radDropDownButtonEditDelete_Click(object sender, EventArgs e)
		{
			GridViewRowInfo row = this.radGridView1.CurrentRow;
			if (row == null || row.Tag == null)
			{
				return;
			}
			// The restriction check only applies in the group view; devices and service providers
			// are deleted without it.
			if (this.viewStyle == 1 && Native.IsGroupRestricted((Group)row.Tag))
			{
				MessageBox.Show(this, "The group \"" + ((Group)row.Tag).displayName + "\" can't be modified.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			switch (this.viewStyle)
			{
				case 0:
					this.deleteDevice((Device)row.Tag);
					break;
				case 1:
					this.deleteGroup((Group)row.Tag);
					break;
				case 2:
					this.deleteServiceProvider((ServiceProvider)row.Tag);
					break;
			}
		}

		private void radButtonQADelete_Click(object sender, EventArgs e)
		{
			this.radDropDownButtonEditDelete_Click(sender, e);
		}

		private void radMenuItemEditNewServiceProvider_Click(object sender, EventArgs e)
		{
			ServiceProviderList pServiceProviderList = this.deviceList.serviceProviders;
			ServiceProvider serviceProvider = new ServiceProvider();
			if (serviceProvider != null)
			{
				// The provider joins the list before the dialog opens. On Cancel it is found again
				// and removed; on OK only this provider is saved and the device list is not.
				Native.PtrListAddTail(pServiceProviderList, serviceProvider);
				FrmServiceProviderProperties frmServiceProviderProperties = new FrmServiceProviderProperties(serviceProvider);
				if (frmServiceProviderProperties.ShowDialog() == DialogResult.OK)
				{
					Native.SaveServiceProvider(this.deviceList.serviceProviders, serviceProvider);
					this.refreshView();
				}
				else
				{
					ServiceProviderList list = this.deviceList.serviceProviders;
					int? position = Native.PtrListFind(list, serviceProvider, null);
					if (position != null)
					{
						Native.PtrListRemoveAt(list, position);
					}
				}
			}
		}

		/// <summary>
		/// Quick-access New creates whatever kind of object the current view shows.
		/// </summary>
		private void radButtonQANew_Click(object sender, EventArgs e)
		{
			switch (this.viewStyle)
			{
				case 0:
					this.radMenuItemEditNewDevice_Click(sender, e);
					break;
				case 1:
					this.radMenuItemEditNewGroup_Click(sender, e);
					break;
				case 2:
					this.radMenuItemEditNewServiceProvider_Click(sender, e);
					break;
			}
		}

		private void radButtonConfigurePreferences_Click(object sender, EventArgs e)
		{
			FrmPreferences frmPreferences = new FrmPreferences();
			frmPreferences.Text = "Preferences";
			// A changed database setting reloads the lists as Refresh does, and the rescan timer
			// starts again with the saved interval (none when it is 0).
			if (frmPreferences.ShowDialog() == DialogResult.OK && frmPreferences.dbReloadRequired)
			{
				int minutes;
				// A value that does not parse leaves minutes at 0, so the timer stays off. For
				// example, "15" gives 15 × 60000 = 900000 ms. The timer is disabled first, so even
				// an unchanged interval restarts its count.
				int.TryParse(Native.GetDatabasePreference("UpdateInterval"), out minutes);
				this.rescanTimer.Enabled = false;
				if (minutes > 0)
				{
					this.rescanTimer.Interval = minutes * 60000;
					this.rescanTimer.Enabled = true;
				}
				this.radButtonViewDatabaseRefresh_Click(sender, e);
			}
		}

		private void radButtonConfigurePassword_Click(object sender, EventArgs e)
		{
			FrmPassword frmPassword = new FrmPassword();
			frmPassword.ShowDialog();
		}

		private void FrmMainWindow_Shown(object sender, EventArgs e)
		{
			// The splash screen was shown modally on its own thread, so the main window is
			// activated to bring it to the front once the splash screen closes.
			this.splashScreen.CloseSplashScreen();
			this.Activate();
		}
		private void ColumnChooser_Shown(object sender, EventArgs e)
		{
			this.radGridView1.ColumnChooser.ColumnChooserControl.ColumnChooserElement.TextAlignment = ContentAlignment.BottomCenter;
		}

		private void FrmMainWindow_Load(object sender, EventArgs e)
		{
			// A set password is asked for before the window opens; Cancel ends the program.
			if (FrmPassword.StoredPassword.Length > 0)
			{
				this.splashScreen.CloseSplashScreen();
				if (new FrmValidatePassword().ShowDialog() != DialogResult.OK)
				{
					this.Close();
					return;
				}
			}
			// Turning the Device toggle on builds the device view through its handler. The layout of
			// the view shown last is saved when the window closes.
			this.radToggleButtonViewDevice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
			this.FormClosing += delegate { this.SaveGridLayout(); };
			int minutes;
			// Same interval rule as the preferences handler: for example, "5" starts the timer at
			// 300000 ms, and a missing or non-positive value leaves it off.
			if (int.TryParse(Native.GetDatabasePreference("UpdateInterval"), out minutes) && minutes > 0)
			{
				this.rescanTimer.Interval = minutes * 60000;
				this.rescanTimer.Enabled = true;
			}
		}

		/// <summary>
		/// Opens a web page in the default browser. Mono cannot shell-execute a URL, so on Unix the
		/// desktop's opener, xdg-open, is started with it.
		/// </summary>
		private void openLink(string url)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				Process.Start("xdg-open", url);
			}
			else
			{
				Process.Start(url);
			}
		}

		private void rescanTimer_Tick(object sender, EventArgs e)
		{
			// A reload replaces the objects that an open dialog may be editing, so it waits until
			// this window is the only one open.
			if (Application.OpenForms.Count == 1)
			{
				this.radButtonViewDatabaseRefresh_Click(sender, e);
			}
		}

		private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
		{
			// A double-click on a row edits it, as Edit does; a double-click on a header does nothing.
			if (e.RowIndex >= 0)
			{
				this.radButtonElementEditEdit_Click(sender, e);
			}
		}

		/// <summary>
		/// Each view keeps its own layout file, named by viewStyle, in this per-user folder.
		/// </summary>
		private string gridLayoutFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Nortalia\\Unified Device Administrator";
		/// <summary>
		/// The three files are indexed by viewStyle 0 to 2. Each name starts with a backslash so it
		/// can be appended straight to gridLayoutFolder; for example, viewStyle 1 gives the folder
		/// followed by "\GroupViewSettings.xml".
		/// </summary>
		private string[] gridLayoutFiles = { "\\DeviceViewSettings.xml", "\\GroupViewSettings.xml", "\\ServiceProviderViewSettings.xml" };
		/// <summary>
		/// Indexed by the clamped device type in refreshViewDevices; the same index also picks the
		/// row's icon from imageList1.
		/// </summary>
		private string[] deviceTypeNames = { "Numeric Pager", "Alphanumeric Pager", "Two-way Pager", "Cellphone" };

		private void SaveGridLayout()
		{
			// Before the first view is built the grid has no columns, and there is nothing to save. A
			// failed save is ignored.
			if (this.radGridView1.Columns.Count == 0)
			{
				return;
			}
			try
			{
				if (!Directory.Exists(this.gridLayoutFolder))
				{
					Directory.CreateDirectory(this.gridLayoutFolder);
				}
				// viewStyle must still name the view whose columns are on screen; the toggle
				// handlers call this before changing it.
				this.radGridView1.SaveLayout(this.gridLayoutFolder + this.gridLayoutFiles[this.viewStyle]);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Starts a view as 001's setViewConnectors does: an icon column, then Name (column 1, which
		/// Find searches), sorted by name.
		/// </summary>
		private void beginView()
		{
			// Resetting the master template drops the previous view's columns, so each view starts
			// from an empty grid.
			this.radGridView1.MasterTemplate.Reset();
			this.radGridView1.TableElement.TableHeaderHeight = 25;
			this.radGridView1.TableElement.RowHeight = 20;
			this.radGridView1.MasterTemplate.ShowRowHeaderColumn = false;
			this.radGridView1.MasterTemplate.AllowColumnHeaderContextMenu = false;
			this.addColumn(new GridViewImageColumn(), "IconColumn", "", 20);
			this.addColumn(new GridViewTextBoxColumn(), "NameColumn", "Name", 200).SortOrder = RadSortOrder.Ascending;
		}

		/// <summary>
		/// Returns the column so a caller can set more on it, as beginView does with the Name
		/// column's sort order.
		/// </summary>
		private GridViewDataColumn addColumn(GridViewDataColumn column, string name, string headerText, int width)
		{
			column.Name = name;
			column.HeaderText = headerText;
			column.Width = width;
			this.radGridView1.MasterTemplate.Columns.Add(column);
			return column;
		}

		/// <summary>
		/// Ends a view: a saved layout of the view replaces the one built here, if it can be read.
		/// </summary>
		private void endView()
		{
			// Child templates and relations are cleared around the layout load, so the view stays
			// a flat list whether or not the saved layout defined any. A missing or unreadable
			// layout file keeps the columns built in code.
			this.radGridView1.MasterTemplate.Templates.Clear();
			try
			{
				string layoutFile = this.gridLayoutFolder + this.gridLayoutFiles[this.viewStyle];
				if (File.Exists(layoutFile))
				{
					this.radGridView1.LoadLayout(layoutFile);
				}
			}
			catch
			{
			}
			this.radGridView1.Relations.Clear();
		}

		/// <summary>
		/// Device view columns after Icon and Name: Type, Service Provider, PIN, Groups, Container;
		/// the refresh fills these by name.
		/// </summary>
		private void setViewDevices()
		{
			this.beginView();
			this.addColumn(new GridViewTextBoxColumn(), "TypeColumn", "Type", 110);
			this.addColumn(new GridViewTextBoxColumn(), "ServiceProviderColumn", "Service Provider", 120);
			this.addColumn(new GridViewTextBoxColumn(), "PINColumn", "PIN", 90);
			this.addColumn(new GridViewTextBoxColumn(), "GroupsColumn", "Groups", 150);
			this.addColumn(new GridViewTextBoxColumn(), "ContainerColumn", "Container", 200);
			this.endView();
		}

		private void setViewGroups()
		{
			this.beginView();
			this.addColumn(new GridViewDecimalColumn(), "MembersColumn", "Members", 60);
			this.addColumn(new GridViewTextBoxColumn(), "ContainerColumn", "Container", 250);
			this.endView();
		}

		private void setViewServiceProviders()
		{
			this.beginView();
			this.addColumn(new GridViewTextBoxColumn(), "TypeColumn", "Type", 90);
			this.addColumn(new GridViewTextBoxColumn(), "AddressColumn", "Address", 200);
			this.addColumn(new GridViewDecimalColumn(), "DevicesColumn", "Devices", 60);
			this.endView();
		}

		/// <summary>
		/// Refills the rows from the loaded lists, whose objects a reload replaces, so the rows are
		/// built anew; the current row is found again by its name.
		/// </summary>
		private string beginRefresh()
		{
			GridViewRowInfo current = this.radGridView1.CurrentRow;
			string currentName = current != null ? Convert.ToString(current.Cells["NameColumn"].Value) : null;
			// BeginUpdate suspends the grid until endRefresh calls EndUpdate, so each beginRefresh
			// must be followed by endRefresh. The current row's name is read before Rows.Clear,
			// which drops that row.
			this.radGridView1.MasterTemplate.BeginUpdate();
			this.radGridView1.Rows.Clear();
			return currentName;
		}

		private GridViewRowInfo addRow(object item, int image, string name)
		{
			GridViewRowInfo row = this.radGridView1.Rows.NewRow();
			row.Tag = item;
			// An image index past the end of the image list gives the row no icon rather than an
			// exception.
			row.Cells["IconColumn"].Value = image < this.imageList1.Images.Count ? this.imageList1.Images[image] : null;
			row.Cells["NameColumn"].Value = name;
			this.radGridView1.Rows.Add(row);
			return row;
		}

		private void endRefresh(string currentName, string items)
		{
			this.radGridView1.MasterTemplate.EndUpdate();
			foreach (GridViewRowInfo row in this.radGridView1.ChildRows)
			{
				// With no saved name, the first row becomes current. With a saved name that no
				// longer exists, such as after a rename or deletion, no row is set here.
				if (currentName == null || Convert.ToString(row.Cells["NameColumn"].Value) == currentName)
				{
					this.radGridView1.CurrentRow = row;
					break;
				}
			}
			// N0 adds group separators by the current culture; for example, 1234 devices show as
			// "1,234 Device(s)" under English settings.
			radLabelElementStatusText.Text = string.Format("{0:N0}", this.radGridView1.Rows.Count) + " " + items;
		}

		private void refreshViewDevices()
		{
			string currentName = this.beginRefresh();
			foreach (Device device in this.deviceList.devices)
			{
				// A type outside 0 to PM_DEVICE_TYPE_COUNT - 1 is shown as
				// PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY, for both the icon and the Type text.
				int type = device.deviceType >= 0 && device.deviceType < Device.PM_DEVICE_TYPE_COUNT ? device.deviceType : Device.PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY;
				GridViewRowInfo row = this.addRow(device, type, device.displayName);
				ServiceProvider serviceProvider = this.deviceList.serviceProviders.FindServiceProviderByGUID(device.serviceProviderGUID);
				row.Cells["TypeColumn"].Value = this.deviceTypeNames[type];
				// A GUID that matches no loaded provider falls back to the device's legacy
				// provider name.
				row.Cells["ServiceProviderColumn"].Value = serviceProvider != null ? serviceProvider.displayName : device.legacyServiceProviderName;
				// With singlePIN only the TAP PIN is shown. Otherwise all five are joined with
				// "~", with nulls shown as empty; for example, TAP "555" and SNPP "555" with the
				// rest empty give "555~555~~~".
				row.Cells["PINColumn"].Value = device.singlePIN ? device.PINTAP
					: string.Join("~", new string[] { device.PINTAP, device.PINSNPP, device.PINWCTP, device.PINSMPP, device.PINSMTP });
				row.Cells["GroupsColumn"].Value = string.Join("; ", device.groupMembership.Select(g => g.displayName).ToArray());
				row.Cells["ContainerColumn"].Value = device.ADparentDN;
			}
			this.endRefresh(currentName, "Device(s)");
		}

		private void refreshViewGroups()
		{
			string currentName = this.beginRefresh();
			foreach (Group group in this.deviceList.groups)
			{
				// Image 4 is the group icon; Members shows the group's Count.
				GridViewRowInfo row = this.addRow(group, 4, group.displayName);
				row.Cells["MembersColumn"].Value = group.Count;
				row.Cells["ContainerColumn"].Value = group.ADparentDN;
			}
			this.endRefresh(currentName, "Group(s)");
		}

		private void refreshViewServiceProviders()
		{
			string currentName = this.beginRefresh();
			foreach (ServiceProvider serviceProvider in this.deviceList.serviceProviders)
			{
				GridViewRowInfo row = this.addRow(serviceProvider, 5, serviceProvider.displayName);
				row.Cells["TypeColumn"].Value = serviceProvider.legacyEXServiceType;
				row.Cells["AddressColumn"].Value = serviceProvider.address;
				// For each provider, scans all devices and counts those whose serviceProviderGUID
				// equals its guid. With 10 providers and 1000 devices that is 10000 comparisons
				// per refresh.
				row.Cells["DevicesColumn"].Value = this.deviceList.devices.Count(d => d.serviceProviderGUID == serviceProvider.guid);
			}
			this.endRefresh(currentName, "Service Provider(s)");
		}
		#endregion
	}
}
