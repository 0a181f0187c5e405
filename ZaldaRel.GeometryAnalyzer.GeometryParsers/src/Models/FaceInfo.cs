/*
 * Declares FaceInfo, the item type of the face list ICutsPrecollector reads.
 */
namespace ZaldaRel.GeometryAnalyzer.Models;

public class FaceInfo
{
}
