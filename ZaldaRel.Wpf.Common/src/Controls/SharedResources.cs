using System;
using System.Windows;

namespace ZaldaRel.Wpf.Controls;

/// <summary>
/// Resources shared by the suite's controls, from SharedResources.xaml, loaded on first use.
/// </summary>
public static class SharedResources
{
    private static ResourceDictionary _resources;

    /// <summary>
    /// Null where the dictionary has no such key.
    /// </summary>
    public static object GetResource(string key)
    {
        _resources ??= new ResourceDictionary
        {
            // A relative pack URI resolves with no WPF Application, as inside the host.
            Source = new Uri("/ZaldaRel.Wpf.Common;component/src/Controls/SharedResources.xaml", UriKind.Relative)
        };
        return _resources[key];
    }
}
