/*
 * Holds a shared common resource set and a map from theme type to resources, filled with light and
 * dark on construction.
 */
using System.Collections.Generic;

namespace ZaldaRel.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }
    public Dictionary<ThemeType,IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a repeated key, so each theme type maps to one set.
        ThemesResources.Add(ThemeType.Light,new LightTheme());
        ThemesResources.Add(ThemeType.Dark,new DarkTheme());

    }
}
