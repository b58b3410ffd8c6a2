/*
 * Defines a record that pairs a WinForms list item with its current and default positions and a
 * check flag, a comparer that orders these records by their default position, and a helper that
 * maps three group names to localized labels.
 */
using System;
using System.Collections.Generic;
using Ac.Mui;

//pazymejimu klases talpykla
namespace SelreVik.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass field1, ListViewFieldsOrderListClass field2)
        {
            // Orders ascending by defaultIndex, so records with defaults 2, 0, 1 come out as 0, 1,
            // 2; equal indexes compare as 0.
            return field1.defaultIndex.CompareTo(field2.defaultIndex);
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Under English the value is returned untouched, and any name other than the three
            // below is also returned unchanged in every language.
            if (Localization.Language == "en") return value;
            else if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            else return value;
        }
    }
}
