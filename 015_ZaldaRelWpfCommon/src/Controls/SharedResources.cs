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
            Source = new Uri("pack://application:,,,/ZaldaRel.Wpf.Common;component/src/Controls/SharedResources.xaml")
        };
        return _resources[key];
    }
}
