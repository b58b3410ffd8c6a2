// Classes that the preloader creates only so that the runtime loads this assembly early.
namespace SelreVik.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace SelreVik.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
