namespace ZaldaRel.Wpf.Styles;

/// <summary>
/// Declares the light theme as an implementation of IThemeResources.
/// </summary>
public class LightTheme : IThemeResources
{
}
