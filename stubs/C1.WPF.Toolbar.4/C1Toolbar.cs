// Stand-in for ComponentOne WPF Toolbar, namespace C1.WPF.Toolbar (assembly C1.WPF.Toolbar.4),
// written for SilviA. It covers only what SilviA calls: the toolbar is a WPF ToolBarTray holding
// one ToolBar strip of buttons and toggle buttons.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace C1.WPF.Toolbar
{
    public class C1Toolbar : ToolBarTray
    {
    }

    public class C1ToolbarStrip : ToolBar
    {
    }

    public class C1ToolbarButton : Button
    {
    }

    public class C1ToolbarToggleButton : ToggleButton
    {
    }
}
