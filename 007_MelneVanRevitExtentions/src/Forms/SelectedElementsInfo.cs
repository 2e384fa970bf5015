/*
 * Holds one Revit element's id, insertion point and host element, plus optional facing and hand
 * direction vectors and a rotation value. It is a plain mutable data holder: public get/set
 * properties over private fields, with no checks or logic.
 */
using Autodesk.Revit.DB;

namespace MelneVan.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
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
        /// This shorter constructor leaves both orientation vectors null and rotation at 0. Callers
        /// reading them after using it must check for that.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;

            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Each argument is stored unchanged. No normalization or unit conversion is done, so the
        /// rotation keeps whatever units the caller passed.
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

        /// <summary>
        /// The setter lets the stored id be replaced after construction, without any check against
        /// the other stored values.
        /// </summary>
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

}
