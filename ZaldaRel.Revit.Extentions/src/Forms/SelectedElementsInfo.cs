/*
 * Holds one Revit element's id, insertion point and host, plus optional facing direction, hand
 * direction and rotation, and lets any of these be read or replaced through its properties.
 */
using Autodesk.Revit.DB;

namespace ZaldaRel.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        /// <summary>
        /// Each field keeps exactly what the constructor or setter was given; nothing is checked
        /// for null.
        /// </summary>
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation 
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so code reading
        /// those values must handle that case.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Takes facing before rotation and hand orientation last; both directions are XYZ, so
        /// swapping them still compiles.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
