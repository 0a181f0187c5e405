/*
 * Declares CutInfo, the item type of the lists ICutsPrecollector returns.
 */
namespace ZaldaRel.GeometryAnalyzer.Models;

public class CutInfo
{
}
