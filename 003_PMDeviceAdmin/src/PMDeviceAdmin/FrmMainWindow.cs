using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using Telerik.WinControls.UI;

namespace PMDeviceAdmin
{

	public partial class FrmMainWindow : Telerik.WinControls.UI.RadRibbonForm
	{
		private unsafe CDeviceList* deviceList;
		#region Constructors and Destructors

		public unsafe FrmMainWindow()
		{
			bool flag = false;
			try
			{
				this.splashScreen = new FrmSplashScreen();
				new Thread(new ThreadStart(this.ShowSplashScreen)).Start();
				this.splashScreen.UpdateProgressLabel("Initializing");
				this.splashScreen.UpdateProgressBar(1);
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

                this.radRibbonBar1.HelpButton.Click += new System.EventHandler(this.radButtonHelp_Click);
                this.radRibbonBar1.RibbonBarElement.ApplicationButtonElement.ShowTwoColumnDropDownMenu = false;
				this.radGridView1.ColumnChooser.Shown += new System.EventHandler(this.ColumnChooser_Shown);

                // Each row type holds one behavior, so the default one is unregistered before
                // CustomGridDataRowBehavior is registered. Data rows and hierarchy rows both get
                // the custom behavior.
                BaseGridBehavior gridBehavior = (BaseGridBehavior)this.radGridView1.GridBehavior;
				gridBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
				gridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CustomGridDataRowBehavior());
				gridBehavior.UnregisterBehavior(typeof(GridViewHierarchyRowInfo));
				gridBehavior.RegisterBehavior(typeof(GridViewHierarchyRowInfo), new CustomGridDataRowBehavior());

				this.ribbonTabView.IsSelected = true;
				this.splashScreen.UpdateProgressLabel("Loading database");
				this.splashScreen.UpdateProgressBar(2);

				CDeviceList* list;
				// The native list is built in two steps: raw memory from Native.New, then
				// ConstructDeviceList on it. If construction throws, the finally block frees the
				// raw memory so it does not leak.
				CDeviceList* memory = (CDeviceList*)Native.New(56u);
				bool constructed = false;
				try
				{
					list = memory != null ? Native.ConstructDeviceList(memory) : null;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Native.Delete(memory);
					}
				}
				// From here on, this form holds the native device list through deviceList and uses
				// it for every later load, save and edit.
				this.deviceList = list;
				// Service providers are loaded into the list's own provider list before the device
				// list itself, and each load advances the splash progress bar.
				Native.LoadServiceProviders(this.deviceList->pServiceProviderList);
				this.splashScreen.UpdateProgressBar(3);
				Native.LoadDeviceList(this.deviceList);
				this.splashScreen.UpdateProgressBar(4);
				flag = true;
			}
			finally
			{
				// If any step above throws, the form is disposed before the exception leaves the
				// constructor.
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		#endregion

		#region Methods
		void ShowSplashScreen()
		{
			splashScreen.ShowDialog();
		}

		private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			// The grid reuses cell elements as it scrolls, so the highlight borders set on the
			// current cell must be reset on every other cell. Otherwise a recycled element would
			// show them on the wrong row.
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

			// Only cells of child templates, which have a parent template, get the fixed header
			// height of 25.
			if (e.CellElement.ViewTemplate.Parent != null)
			{
				e.CellElement.TableElement.TableHeaderHeight = 25;
			}
		}

		/// <summary>
		/// viewStyle selects the grid contents: 0 devices, 1 groups, 2 service providers. Any other
		/// value rebuilds nothing and only refreshes.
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
			// The first row is made current only when there is one, since an empty grid has no row
			// to select.
			if (radGridView1.Rows.Count > 0)
			{
				radGridView1.ChildRows[0].IsCurrent = true;
			}
		}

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

		private void radButtonViewDatabaseFieldChooser_Click(object sender, EventArgs e)
		{
			radGridView1.ColumnChooser.StartPosition = FormStartPosition.CenterParent;
			radGridView1.ColumnChooser.Text = "Field Chooser";
			radGridView1.ShowColumnChooser(radGridView1.CurrentRow.ViewTemplate);
		}

        private unsafe void radButtonViewDatabaseRefresh_Click(object sender, EventArgs e)
        {
            Cursor cursor = this.Cursor;
			Cursor.Current = Cursors.WaitCursor;
            Native.LoadServiceProviders(this.deviceList->pServiceProviderList);
            Native.LoadDeviceList(this.deviceList);
            this.refreshView();
            cursor = this.Cursor;
            Cursor.Current = Cursors.Default;
        }

        private void radToggleButtonViewDevice_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
			{
				Trace.TraceInformation("toggle");
				Cursor cursor = Cursor;
				Cursor.Current = Cursors.WaitCursor;
				// Turning the other toggles Off fires their handlers too, but those act only on
				// On, so there is no recursion.
				this.radToggleButtonViewGroup.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				this.radToggleButtonViewServiceProvider.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
				// This is called before viewStyle changes, so it still sees the outgoing view.
				SaveGridLayout();
				this.viewStyle = 0;
				setView();
				cursor = Cursor;
				Cursor.Current = Cursors.Default;
			}
		}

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

		private void radTextBoxViewFind_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (this.radTextBoxViewFind.Text.Length != 0)
			{
				// The search column is the first column that has a sort order. If no column is
				// sorted, column 1 is used.
				int viewColumnIndex = 1;
				for (int i = 0; i < this.radGridView1.Columns.Count; i++)
				{
					if (this.radGridView1.Columns[i].SortOrder != Telerik.WinControls.UI.RadSortOrder.None)
					{
						viewColumnIndex = i;
						break;
					}
				}

				// After a Backspace, the search runs backward from the row above the current one.
				// With no current row, it starts from the last row.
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
					// On the first typed character, the search starts at row 0. As the prefix
					// grows, it starts at the current row, so a row that still matches stays
					// selected. Example: "ab" matched row 7, so typing "abc" tests row 7 first.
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
				// The search starts after the current row and does not wrap around. If nothing
				// matches, the current row is left unchanged.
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
				// The search starts before the current row and stops at row 0, with no
				// wrap-around.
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
            // The help file is expected in the application's startup folder.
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
			Process.Start("http://www.nortalia.example");
		}

		private void radMenuItemOnlineResourcesPMEX2003_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.nortalia.example/Products/PageMasterEX2003");
		}

		private void radMenuItemOnlineResourcesPMEX2007_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.nortalia.example/Products/PageMasterEX2007");
		}

		private void radMenuItemOnlineResourcesPMEX2010_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.nortalia.example/Products/PageMasterEX2010");
		}

		private void radMenuItemOnlineResourcesPMSV_Click(object sender, System.EventArgs e)
		{
			Process.Start("http://www.nortalia.example/Products/PageMasterSV");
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

		private unsafe void editGroup(CGroup* pGroup)
		{
			FrmGroupProperties frmGroupProperties = new FrmGroupProperties(pGroup, this.deviceList);
			if (frmGroupProperties.ShowDialog() == DialogResult.OK)
			{
				// Top groups (parentGroupId 0) get an extra update that depends on databaseId.
				// Other groups are only saved with the list.
				if (pGroup->parentGroupId == 0 && this.deviceList->databaseId == 5)
				{
					Native.UpdateTopGroupDatabase5(pGroup);
				}
				else if (pGroup->parentGroupId == 0)
				{
					CDeviceList* list = this.deviceList;
					if (list->databaseId == 4)
					{
						Native.UpdateTopGroupDatabase4(pGroup, list);
					}
				}
				Native.SaveDeviceList(this.deviceList);
				this.refreshView();
			}
		}

		private unsafe void editServiceProvider(CServiceProvider* pServiceProvider)
		{
			// The dialog edits a copy, so Cancel leaves the stored provider untouched. The copy is
			// always destroyed afterwards, whichever button was pressed.
			CServiceProvider* copy;
			CServiceProvider* memory = (CServiceProvider*)Native.New(44u);
			bool constructed = false;
			try
			{
				copy = memory != null ? Native.ConstructServiceProvider(memory, pServiceProvider) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Native.Delete(memory);
				}
			}
			FrmServiceProviderProperties frmServiceProviderProperties = new FrmServiceProviderProperties(copy);
			if (frmServiceProviderProperties.ShowDialog() == DialogResult.OK)
			{
				// The edited copy is assigned into the original provider before the list and the
				// provider are saved, so both saves write the new values.
				Native.AssignServiceProvider(pServiceProvider, copy);
				Native.UpdateServiceProvider(this.deviceList, pServiceProvider);
				Native.SaveDeviceList(this.deviceList);
				Native.SaveServiceProvider(this.deviceList->pServiceProviderList, pServiceProvider);
				this.refreshView();
			}
			if (copy != null)
			{
				Native.DestructServiceProvider(copy);
				Native.Delete(copy);
			}
		}

		private unsafe void deleteDevice(CDevice* pDevice)
		{
			// The device's data is deleted while pDevice is still in the list, and only then is
			// the device removed.
			Native.DeleteDeviceData(pDevice);
			Native.RemoveDevice(this.deviceList, pDevice);
			Native.SaveDeviceList(this.deviceList);
			this.refreshView();
		}

		private unsafe void deleteGroup(CGroup* pGroup)
		{
			// Top groups get an extra delete step that depends on databaseId before the group
			// leaves the list.
			int parentGroupId = pGroup->parentGroupId;
			if (parentGroupId == 0 && this.deviceList->databaseId == 5)
			{
				Native.DeleteTopGroupDatabase5(pGroup);
			}
			else if (parentGroupId == 0 && this.deviceList->databaseId == 4)
			{
				Native.DeleteTopGroupDatabase4(pGroup);
			}
			Native.RemoveGroup(this.deviceList, pGroup);
			Native.SaveDeviceList(this.deviceList);
			this.refreshView();
		}

		private unsafe void deleteServiceProvider(CServiceProvider* pServiceProvider)
		{
			Native.RemoveServiceProvider(this.deviceList, pServiceProvider);
			Native.SaveDeviceList(this.deviceList);
			Native.SaveServiceProvider(this.deviceList->pServiceProviderList, pServiceProvider);
			this.refreshView();
		}

		private void radButtonQADelete_Click(object sender, EventArgs e)
		{
			this.radDropDownButtonEditDelete_Click(sender, e);
		}

		private unsafe void radMenuItemEditNewServiceProvider_Click(object sender, EventArgs e)
		{
			CServiceProviderList* pServiceProviderList = this.deviceList->pServiceProviderList;
			CServiceProvider* memory = (CServiceProvider*)Native.New(44u);
			CServiceProvider* serviceProvider;
			bool constructed = false;
			try
			{
				serviceProvider = memory != null ? Native.ConstructServiceProvider(memory) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Native.Delete(memory);
				}
			}
			// The new provider is added to the list before the dialog opens. On OK the list keeps
			// it. On Cancel it is taken out of the list, destructed and freed.
			if (serviceProvider != null)
			{
				Native.PtrListAddTail((CPtrList*)pServiceProviderList, serviceProvider);
				FrmServiceProviderProperties frmServiceProviderProperties = new FrmServiceProviderProperties(serviceProvider);
				if (frmServiceProviderProperties.ShowDialog() == DialogResult.OK)
				{
					Native.SaveServiceProvider(this.deviceList->pServiceProviderList, serviceProvider);
					this.refreshView();
				}
				else
				{
					CServiceProviderList* list = this.deviceList->pServiceProviderList;
					// The provider is removed only if PtrListFind locates it. The object itself is
					// freed either way.
					__POSITION* position = Native.PtrListFind((CPtrList*)list, serviceProvider, null);
					if (position != null)
					{
						Native.PtrListRemoveAt((CPtrList*)list, position);
					}
					Native.DestructServiceProvider(serviceProvider);
					Native.Delete(serviceProvider);
				}
			}
		}

		private void radButtonQANew_Click(object sender, EventArgs e)
		{
			// The quick-access New button creates whatever kind of entry the current view shows.
			// Any other viewStyle does nothing.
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

		private void FrmMainWindow_Shown(object sender, EventArgs e)
		{
			// The splash screen is closed only once the main window is shown. Activate then brings
			// the main window to the front.
			this.splashScreen.CloseSplashScreen();
			this.Activate();
		}
		private void ColumnChooser_Shown(object sender, EventArgs e)
		{
			this.radGridView1.ColumnChooser.ColumnChooserControl.ColumnChooserElement.TextAlignment = ContentAlignment.BottomCenter;
		}
		#endregion
	}
}
