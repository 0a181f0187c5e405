/*
 * Supplies, for any Revit document, the element list that CollectorUtils returns for the class
 * fixed at construction.
 */
using ZaldaRel.Common.ValueProviders.Interfaces;
using ZaldaRel.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ZaldaRel.BimCore.Services.ElementProviders {
    public class ElementsProviderOfType : IValueProvider<Document,List<Element>> {

        private Type _type;

        public ElementsProviderOfType(Type type) {
            _type = type;
        }

        public List<Element> Provide(Document doc) {
           // The same stored type applies to every document passed in.
           return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
