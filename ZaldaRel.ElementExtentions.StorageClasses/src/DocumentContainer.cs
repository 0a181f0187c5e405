using Autodesk.Revit.UI;

namespace ZaldaRel.ElementExtentions;

/// <summary>
/// Hands the UI document on to the measurers.
/// </summary>
public class DocumentContainer
{
    public DocumentContainer(UIDocument uiDoc)
    {
        UiDoc = uiDoc;
    }

    public UIDocument UiDoc { get; }
}
