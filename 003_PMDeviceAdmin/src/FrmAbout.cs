/*
 * Builds its controls in code rather than through a designer and reads the product name and
 * version from the Application properties of whichever program is running. Because both labels use
 * those properties, the same form shows the right text in each administrator without any
 * arguments.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// About box of both administrators: the product name and version of the program that opens it.
/// </summary>
public class FrmAbout : Form
{
    public FrmAbout()
    {
        Label labelProduct = new Label();
        Label labelVersion = new Label();
        Button buttonOK = new Button();
        this.Text = "About " + Application.ProductName;
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.ClientSize = new Size(340, 120);
        labelProduct.Name = "labelProduct";
        labelProduct.Text = Application.ProductName;
        // The product label keeps the form's font family but is drawn bold at 10 points.
        labelProduct.Font = new Font(this.Font.FontFamily, 10F, FontStyle.Bold);
        labelProduct.SetBounds(12, 12, 316, 24);
        labelVersion.Name = "labelVersion";
        labelVersion.Text = "Version " + Application.ProductVersion;
        labelVersion.SetBounds(12, 42, 316, 20);
        buttonOK.Text = "OK";
        buttonOK.DialogResult = DialogResult.OK;
        buttonOK.SetBounds(253, 85, 75, 23);
        // OK is both the accept and cancel button, so Enter and Escape each close the box with
        // DialogResult.OK.
        this.AcceptButton = buttonOK;
        this.CancelButton = buttonOK;
        this.Controls.AddRange(new Control[] { labelProduct, labelVersion, buttonOK });
    }
}
