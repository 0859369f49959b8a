using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Start-up splash screen of both administrators. The main window shows it with ShowDialog on a
/// thread of its own and reports progress from the UI thread, so every public method marshals to
/// the splash screen's thread, and what arrives before the handle exists is applied once it does.
/// </summary>
public class FrmSplashScreen : Form
{
    private Label labelProduct = new Label();
    private Label labelProgress = new Label();
    private ProgressBar progressBar = new ProgressBar();
    private bool closeRequested;

    public FrmSplashScreen()
    {
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.ControlBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.ClientSize = new Size(360, 110);
        this.labelProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
        this.labelProduct.Text = Application.ProductName;
        this.labelProduct.SetBounds(12, 12, 336, 28);
        this.labelProgress.SetBounds(12, 48, 336, 20);
        this.progressBar.SetBounds(12, 74, 336, 20);
        this.progressBar.Maximum = 4;
        this.Controls.AddRange(new Control[] { this.labelProduct, this.labelProgress, this.progressBar });
        this.Shown += delegate { lock (this) { if (this.closeRequested) this.Close(); } };
    }

    public void UpdateProgressLabel(string text)
    {
        this.OnSplashThread(delegate { this.labelProgress.Text = text; });
    }

    public void UpdateProgressBar(int value)
    {
        this.OnSplashThread(delegate { this.progressBar.Value = Math.Min(value, this.progressBar.Maximum); });
    }

    public void CloseSplashScreen()
    {
        lock (this)
        {
            this.closeRequested = true;
        }
        this.OnSplashThread(delegate { this.Close(); });
    }

    /// <summary>
    /// Runs the action on the splash screen's thread once its window exists; before that the
    /// controls are not shown yet and are set directly.
    /// </summary>
    private void OnSplashThread(MethodInvoker action)
    {
        lock (this)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(action);
            }
            else if (!this.closeRequested)
            {
                action();
            }
        }
    }
}
