/*
 * Creates and discards one instance of each listed type, so their assemblies load and their type
 * initializers run when Load is called.
 */
using ZaldaRel.HelpWindow.ToolTipModlessWindow;
using ZaldaRel.Wpf.Common;
using ZaldaRel.Wpf.Controls;
using ZaldaRel.Wpf.Extensions;
using ZaldaRel.Wpf.Styles;
using Ac.WpfControls;
using Microsoft.Xaml.Behaviors.Media;
namespace ZaldaRel.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        // Both types are named WpfStylesPreload, so each is fully qualified to keep the reference
        // unambiguous.
        _ = new ZaldaRel.Wpf.Extensions.WpfStylesPreload();
        _ = new ZaldaRel.Wpf.Styles.WpfStylesPreload();
        _ = new Controls.Preload();
        _ = new Common.Preload();
        _ = new IntegerUpDown();
        _ = new TextChangedBehavior();
        _ = new HelpItem();
        _ = new PlaySoundAction();
    }
}
