using Telerik.WinControls.UI;
using System.Windows.Forms;

/// <summary>
/// Row behavior whose mouse-move handler always returns false.
/// </summary>
public class CustomGridDataRowBehavior : GridDataRowBehavior
{
    /// <summary>
    /// Skips the base handler, so rows never react to mouse movement.
    /// </summary>
    public override bool OnMouseMove(MouseEventArgs e)
    {
        // RadGridView and toolip bug fix.
        return false;
    }
}
