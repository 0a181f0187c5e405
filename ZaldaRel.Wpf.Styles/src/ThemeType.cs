/*
 * Lists the two theme kinds; Light, being first, is the default value.
 */
namespace ZaldaRel.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
