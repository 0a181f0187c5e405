/*
 * Keeps the state a reorderable, checkable list view needs to restore its field order: each entry
 * holds its item, its current and default positions and its checked state. Group names are shown
 * as given in English and localized otherwise, and a comparer sorts entries back into default
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Ac.Mui;

namespace ZaldaRel.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        // Attributes
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass
            (ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            switch (Localization.Language == "en")
            {
                case true:
                    return value;

                case false:
                    if (value == "Identity Data")
                        return Localization.GetString("labelIdentityData", "Identity Data.");

                    if (value == "Other")
                        return Localization.GetString("labelOther", "Other.");

                    if (value == "Graphics")
                        return Localization.GetString("labelGraphics", "Graphics.");

                    // Only the three names above are localized; any other group name is returned
                    // unchanged.
                    return value;
                default:
                    return "";
            }
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by default position, so defaults 3, 1, 2 come out as 1, 2, 3; equal
            // defaults compare as 0.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
