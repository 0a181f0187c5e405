// Example: the beams of a stand-in document, listed and dimensioned through the libraries.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZaldaRel.BimCore.Services.ElementProviders;
using ZaldaRel.ElementExtentions;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZaldaRel.Revit.FramingDimensioning.DataAccess.Repositories;

// Each element below gets its position in the document as its id: the dimension type 1, the view
// 2, the beams 3 and 4, the plain element 5.
var document = new Document();
var dimensionType = new DimensionType(document);
var view = new View(document);
_ = new FamilyInstance(document) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(20, 0, 0))) };
_ = new FamilyInstance(document) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, 10, 0), new XYZ(0, 10, 15))) };
// A plain Element is not a FamilyInstance, so the provider leaves it out.
_ = new Element(document);

// The view is given, so dimensions go there; this UI document's active view is never set.
var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(document)),
    new ElementMeasureRule { DimensionType = dimensionType }, new DimensionTypesRepository(document), view);

foreach (var beam in new ElementsProviderOfType(typeof(FamilyInstance)).Provide(document))
{
    foreach (var dimension in measurer.Measure(beam))
    {
        // The curve is the beam's location line, so beam 3 prints a dimension of type 1 from (0,
        // 0, 0) to (20, 0, 0).
        Console.WriteLine($"Beam {beam.Id}: dimension of type {dimension.DimensionType.Id} from " +
                          $"{dimension.Curve.GetEndPoint(0)} to {dimension.Curve.GetEndPoint(1)}");
    }
}
