/*
 * Declares the contract that turns a parsed element and a face list into cuts.
 */
using ZaldaRel.GeometryAnalyzer.Models;

namespace ZaldaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
