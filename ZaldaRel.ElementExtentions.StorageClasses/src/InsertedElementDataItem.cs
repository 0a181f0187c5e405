using Autodesk.Revit.DB;

namespace ZaldaRel.ElementExtentions.StorageClasses;

/// <summary>
/// One pair kept by InsertedElementData: an element and the element inserted for it.
/// </summary>
public class InsertedElementDataItem
{
    public Element RelatedElement { get; set; }
    public Element InsertedElement { get; set; }
}
