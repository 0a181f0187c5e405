/*
 * Declares the interface that the common, light and dark themes implement.
 */
namespace ZaldaRel.Wpf.Styles;

public interface IThemeResources
{
}
