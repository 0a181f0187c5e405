using Autodesk.Revit.DB;

namespace ZaldaRel.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private readonly Document _document;

        public DimensionTypesRepository(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Null when the document has no element of that id, or it is not a dimension type.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _document.GetElement(id) as DimensionType;
        }
    }
}
