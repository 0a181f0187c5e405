// Plain stand-in for the CAD host's API (Autodesk.Revit.DB, .Creation and .UI), not the host itself:
// only the members that this suite, its tests and its example call. A Document keeps its elements in
// memory; nothing is drawn or saved.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString();
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            // Ids here are the element's position in its document, counting from one; Revit allots
            // its own ids.
            Id = document.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Document Document { get; }
        /// <summary>
        /// Settable here so callers can place elements; in Revit an element's Location is
        /// read-only.
        /// </summary>
        public Location Location { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class View : Element
    {
        public View(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public enum FamilyInstanceReferenceType { Left, Right }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }

        /// <summary>
        /// Ignores the reference type and always gives one reference to the whole instance; Revit
        /// gives the family's references of that type, possibly none.
        /// </summary>
        public IList<Reference> GetReferences(FamilyInstanceReferenceType referenceType) =>
            new List<Reference> { new Reference(this) };
    }

    public class Dimension : Element
    {
        internal Dimension(Document document) : base(document) { }

        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public bool IsZeroLength() => GetLength() <= 1e-9;
        public bool IsAlmostEqualTo(XYZ other) => (this - other).IsZeroLength();

        public XYZ Normalize()
        {
            var length = GetLength();
            return new XYZ(X / length, Y / length, Z / length);
        }

        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ end0, XYZ end1)
        {
            _endPoints = new[] { end0, end1 };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ end0, XYZ end1) : base(end0, end1) { }

        /// <summary>
        /// Accepts any two points; Revit refuses ends closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ end0, XYZ end1) => new Line(end0, end1);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Reference
    {
        public Reference(Element element)
        {
            ElementId = element.Id;
        }

        public ElementId ElementId { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);
    }

    /// <summary>
    /// Only two members here; Revit's StorageType also has Double, String and ElementId.
    /// </summary>
    public enum StorageType { None, Integer }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Makes the dimension with no checks or transaction; Revit requires an open transaction
        /// and valid references.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
