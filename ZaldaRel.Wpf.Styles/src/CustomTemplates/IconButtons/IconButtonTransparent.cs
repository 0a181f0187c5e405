/*
 * Declares a Button subclass that adds nothing to Button in code.
 */
using System.Windows.Controls;

namespace ZaldaRel.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButtonTransparent : Button
{
}
