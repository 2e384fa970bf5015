/*
 * Constructs and discards one object of each listed type, so the runtime loads their assemblies
 * and runs their constructors before the application needs them.
 */
namespace MelneVan.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            // This one pulls in the Microsoft.Xaml.Behaviors assembly.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
