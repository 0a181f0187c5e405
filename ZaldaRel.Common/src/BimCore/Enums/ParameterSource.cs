/*
 * Declares the one-member enum that ParamInfo uses as the type of its Source.
 */
namespace ZaldaRel.BimCore.Enums;

public enum ParameterSource
{
    Calculated
}
