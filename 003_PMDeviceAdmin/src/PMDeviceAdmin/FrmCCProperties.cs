/*
 * Dialog for choosing which other devices get copies of a device's messages. Load lists the other
 * devices sorted by name and pre-selects those whose GUID is already in the device's
 * forwardingAddresses. OK then adds or removes only the rows whose selection changed. Cancel
 * closes without touching the list, since only the OK click handler writes to it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Nortalia.PageMaster;

namespace PMDeviceAdmin
{
    public partial class FrmCCProperties : Form
    {
        /// <summary>
        /// If InitializeComponent throws, constructed stays false and the finally block disposes
        /// the half-built form before the exception leaves.
        /// </summary>
        public FrmCCProperties(Database pDeviceList, Device pDevice)
        {
            var constructed = false;
            try
            {
                this.InitializeComponent();
                this.deviceList = pDeviceList;
                this.parentDevice = pDevice;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            var container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            var radListControl = new Telerik.WinControls.UI.RadListControl();
            this.radListControl1 = radListControl;
            ((ISupportInitialize)radListControl).BeginInit();
            base.SuspendLayout();
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 370);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += this.buttonOK_Click;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(104, 370);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            radListControl.CaseSensitiveSort = true;
            radListControl.ItemHeight = 18;
            radListControl.Location = new System.Drawing.Point(12, 13);
            radListControl.Name = "radListControl1";
            radListControl.SelectionMode = SelectionMode.MultiSimple;
            radListControl.Size = new System.Drawing.Size(287, 348);
            radListControl.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            radListControl.TabIndex = 2;
            radListControl.Text = "radListControl1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(311, 401);
            base.Controls.Add(radListControl);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCCProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CC: Messages To";
            base.Load += this.FrmCCProperties_Load;
            ((ISupportInitialize)radListControl).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// With disposing true, the return inside try still runs the finally block, so components
        /// are disposed before the form. base.Dispose(false) runs only when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }

        /// <summary>
        /// Lists every other device by name; the devices that the device's messages are copied to
        /// are selected (checked).
        /// </summary>
        private void FrmCCProperties_Load(object sender, System.EventArgs e)
        {
            // Sorts a copy, so the order of the database's own device list is left as is; the
            // control's SortStyle is None, so it shows this order.
            System.Collections.Generic.List<Device> devices = new System.Collections.Generic.List<Device>(this.deviceList.devices);
            devices.Sort((a, b) => string.Compare(a.displayName, b.displayName, System.StringComparison.CurrentCultureIgnoreCase));
            foreach (Device device in devices)
            {
                if (device != this.parentDevice)
                {
                    DeviceMemberListItem item = new DeviceMemberListItem(device.displayName, device, this.parentDevice.forwardingAddresses.Contains(device.guid));
                    Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem(item.displayName, item);
                    this.radListControl1.Items.Add(listItem);
                    if (item.initialCheckedState)
                    {
                        // With MultiSimple selection, adding the item to SelectedItems is what
                        // shows it as checked.
                        this.radListControl1.SelectedItems.Add(listItem);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the changes to the device's forwarding (CC) list; GUIDs of devices that are not
        /// listed stay in it.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            foreach (Telerik.WinControls.UI.RadListDataItem listItem in this.radListControl1.Items)
            {
                DeviceMemberListItem item = (DeviceMemberListItem)listItem.Value;
                bool isChecked = this.radListControl1.SelectedItems.Contains(listItem);
                // Only changed rows touch the list: for example, a device that started checked and
                // is still selected is neither added again nor removed.
                if (isChecked && !item.initialCheckedState)
                {
                    this.parentDevice.forwardingAddresses.Add(item.pDevice.guid);
                }
                else if (!isChecked && item.initialCheckedState)
                {
                    this.parentDevice.forwardingAddresses.Remove(item.pDevice.guid);
                }
            }
        }

        private Database deviceList;
        private Device parentDevice;
        private Button buttonOK;
        private Button buttonCancel;
        private Telerik.WinControls.UI.RadListControl radListControl1;
        private Container components;
    }
}
