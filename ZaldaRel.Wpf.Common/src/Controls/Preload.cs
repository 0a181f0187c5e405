namespace ZaldaRel.Wpf.Controls;

/// <summary>
/// Made by the Preloader only to load this assembly.
/// </summary>
public class Preload
{
}
