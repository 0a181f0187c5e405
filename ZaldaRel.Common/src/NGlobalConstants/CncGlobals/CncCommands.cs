/*
 * Nests the CncCommand enum inside the static CncCommands class.
 */
namespace ZaldaRel.NGlobalConstants.CncGlobals;

public static class CncCommands
{
    public enum CncCommand
    {
    }
}
