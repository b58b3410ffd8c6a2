using System;

namespace SelreVik.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Every value is held as text and can be set freely; nothing here parses or validates it.
    /// </summary>
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; } // ид элемента, у которого берется sortMarkId, к категории SortMark или к текущему элементу
        public string LastSortMarkId { get; set; }   // ид элемента, у которого берется sortMarkId, к категории SortMark или к текущему элементу

        public string CalculatedSortMarkId { get; set; }

        public string LastCalculatedSortMarkId { get; set; }

        public override string ToString()
        {
            // Null properties print as empty text, and the calculated ids appear under the
            // "Calculated Index" labels.
            return "CurrentMark : " + CurrentMark + ", New Mark : " + NewMark + ", Sort Mark Id : " + SortMarkId + ", Last Sort Mark Id : " + LastSortMarkId + ", Calculated Index : " + CalculatedSortMarkId + ", Last Calculated Index : " + LastCalculatedSortMarkId;
        }
    }
}
