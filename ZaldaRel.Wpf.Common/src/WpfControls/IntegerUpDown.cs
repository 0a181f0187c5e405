using System.Windows.Controls;

namespace Ac.WpfControls;

/// <summary>
/// Made by the Preloader only to load this assembly.
/// </summary>
public class IntegerUpDown : Control
{
}
