/*
 * Building one throwaway object from each dependency assembly makes the runtime load that assembly
 * now instead of on first use.
 */
namespace SelreVik.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// Предзагружает библиотеки-зависимости проекта
        /// </summary>
        public static void Load()
        {
            // Each instance is discarded at once; only its construction and constructor side
            // effects matter.
            _ = new Extensions.WpfStylesPreload();

            _ = new Styles.WpfStylesPreload();

            _ = new Controls.Preload();

            _ = new Common.Preload();

            _ = new Ac.WpfControls.IntegerUpDown();

            _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            _ = new HelpWindow.ToolTipModlessWindow.HelpItem();

            // Also loads the Microsoft.Xaml.Behaviors library.
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
