/*
 * Declares the interface that ICutsPrecollector takes as the element to read.
 */
namespace ZaldaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
