/*
 * Declares the dark theme as an implementation of IThemeResources.
 */
namespace ZaldaRel.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
