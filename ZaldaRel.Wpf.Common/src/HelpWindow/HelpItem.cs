namespace ZaldaRel.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// Made by the Preloader only to load this assembly.
/// </summary>
public class HelpItem
{
}
