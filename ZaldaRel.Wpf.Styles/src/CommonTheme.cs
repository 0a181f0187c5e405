/*
 * Declares the common theme, one of three IThemeResources implementations alongside light and
 * dark.
 */
namespace ZaldaRel.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
