/*
 * Adds a list of named values to the base parameter group, and passes the tag, group name and stud
 * type straight to the base constructor.
 */
using System.Collections.Generic;
using SelreVik.Revit.FramingExtensions4D.Forms.RP;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>An opening's parameter group, whose values may hold further groups.</summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProviderBase
    {
        public DoubleTabOpeningRuleParameterProviderBase(string tag, string groupName, StudType studsType)
            : base(tag, groupName, studsType)
        {
        }

        /// <summary>
        /// Starts empty and has no setter, so callers fill this one list in place.
        /// </summary>
        public List<RuleParameter> RuleParameters { get; } = new List<RuleParameter>();
    }
}
