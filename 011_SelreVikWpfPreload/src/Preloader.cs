namespace SelreVik.Wpf.Preload
{
    /// <summary>
    /// Each instance is created only so the runtime loads its assembly; the objects are discarded,
    /// so removing a line means that library loads later, when a window first needs it.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Предзагружает библиотеки-зависимости проекта
        /// </summary>
        public static void Load()
        {
            var _1 = new Extensions.WpfStylesPreload();

            var _3 = new Styles.WpfStylesPreload();

            var _2 = new Controls.Preload();

            var _4 = new Common.Preload();

            var _6 = new Ac.WpfControls.IntegerUpDown();

            var _7 = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            var _8 = new HelpWindow.ToolTipModlessWindow.HelpItem();

            // Loads the Microsoft.Xaml.Behaviors assembly.
            var _9 = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
