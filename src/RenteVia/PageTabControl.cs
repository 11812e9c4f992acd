using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A TabControl whose tab headers can be hidden, so that its pages serve as a wizard's pages.
/// </summary>
public class PageTabControl : TabControl
{
    private bool tabsVisible = true;

    public void SetTabsVisible(bool visible)
    {
        this.tabsVisible = visible;
        this.PerformLayout();
    }

    public override Rectangle DisplayRectangle
    {
        get { return this.tabsVisible ? base.DisplayRectangle : this.ClientRectangle; }
    }
}
