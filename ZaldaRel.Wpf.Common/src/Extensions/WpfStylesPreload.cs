namespace ZaldaRel.Wpf.Extensions;

/// <summary>
/// Made by the Preloader only to load this assembly.
/// </summary>
public class WpfStylesPreload
{
}
