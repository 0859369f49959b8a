using System;
using System.Windows.Forms;

using Telerik.WinControls.UI;

namespace PMServerAdmin
{
    /// <summary>
    /// Edits one address space route: its address template and cost. The caller fills and reads
    /// radTextBoxAddress and radSpinEditorCost itself and uses them only when OK closes the form.
    /// </summary>
    public class FrmAddressSpaceProperties : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelAddress;
        internal Telerik.WinControls.UI.RadTextBox radTextBoxAddress;
        private System.Windows.Forms.Label labelCost;
        internal Telerik.WinControls.UI.RadSpinEditor radSpinEditorCost;
        private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadButton radButtonCancel;

        public FrmAddressSpaceProperties()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAddress = new System.Windows.Forms.Label();
            this.radTextBoxAddress = new Telerik.WinControls.UI.RadTextBox();
            this.labelCost = new System.Windows.Forms.Label();
            this.radSpinEditorCost = new Telerik.WinControls.UI.RadSpinEditor();
            this.radButtonOK = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(12, 15);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(70, 18);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address:";
            // 
            // radTextBoxAddress
            // 
            this.radTextBoxAddress.Location = new System.Drawing.Point(90, 12);
            this.radTextBoxAddress.MaxLength = 500;
            this.radTextBoxAddress.Name = "radTextBoxAddress";
            this.radTextBoxAddress.Size = new System.Drawing.Size(290, 20);
            this.radTextBoxAddress.TabIndex = 1;
            // 
            // labelCost
            // 
            this.labelCost.Location = new System.Drawing.Point(12, 42);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(70, 18);
            this.labelCost.TabIndex = 2;
            this.labelCost.Text = "Cost:";
            // 
            // radSpinEditorCost
            // 
            this.radSpinEditorCost.Location = new System.Drawing.Point(90, 40);
            this.radSpinEditorCost.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.radSpinEditorCost.Name = "radSpinEditorCost";
            this.radSpinEditorCost.Size = new System.Drawing.Size(80, 20);
            this.radSpinEditorCost.TabIndex = 3;
            this.radSpinEditorCost.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // radButtonOK
            // 
            this.radButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOK.Location = new System.Drawing.Point(224, 76);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(75, 24);
            this.radButtonOK.TabIndex = 4;
            this.radButtonOK.Text = "OK";
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(305, 76);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(75, 24);
            this.radButtonCancel.TabIndex = 5;
            this.radButtonCancel.Text = "Cancel";
            // 
            // FrmAddressSpaceProperties
            // 
            this.AcceptButton = this.radButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(392, 112);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radSpinEditorCost);
            this.Controls.Add(this.labelCost);
            this.Controls.Add(this.radTextBoxAddress);
            this.Controls.Add(this.labelAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddressSpaceProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Address Space Properties";
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxAddress)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
