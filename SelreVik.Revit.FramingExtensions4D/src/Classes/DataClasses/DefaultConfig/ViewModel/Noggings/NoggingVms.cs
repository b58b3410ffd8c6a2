using SelreVik.Revit.FramingExtensions4D.Forms.RP;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>The parameters of one nogging row; rows after the first are numbered in Roman numerals.</summary>
    public class NoggingInfoVM : RuleParameterExtendedProviderBase
    {
        private static readonly string[] Numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        private static readonly int[] Values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };

        public NoggingInfoVM(string tag, string groupName, StudType studsType, int index) : base(tag, groupName, studsType)
        {
            Index = index;
        }

        public int Index { get; }

        /// <summary>The row's suffix: nothing for the first (index 0), then " II", " III", ...</summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0) return "";
            var number = index + 1;
            var roman = "";
            for (var i = 0; i < Values.Length; i++)
                for (; number >= Values[i]; number -= Values[i])
                    roman += Numerals[i];
            return " " + roman;
        }
    }

    /// <summary>The parameters of one nogging block; blocks are numbered from 1.</summary>
    public class NoggingBlockVm : RuleParameterExtendedProviderBase
    {
        public NoggingBlockVm(string tag, string groupName, StudType studsType, int index) : base(tag, groupName, studsType)
        {
            Index = index;
        }

        public int Index { get; }

        public string GetIndexString() => " " + (Index + 1);
    }
}
