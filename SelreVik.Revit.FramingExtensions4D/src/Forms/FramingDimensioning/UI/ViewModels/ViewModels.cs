using System.Collections.Generic;
using System.Collections.ObjectModel;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>View model of the collapsible framing dimensioning window, which stays open while the user works.</summary>
    public class AsyncMainViewModel : BindableBase
    {
    }

    /// <summary>View model of the dialog that picks a dimensioning configuration.</summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>View model of the dialog that edits a dimensioning configuration's settings.</summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>View model of the dimension configuration dialog: it shows the measure rules it was given, once the window has loaded.</summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private readonly IEnumerable<ElementMeasureRule> _rules;

        public DimensionConfigurationMainViewModel(IEnumerable<ElementMeasureRule> rules)
        {
            _rules = rules;
        }

        public ObservableCollection<ElementMeasureRule> Rules { get; } = new ObservableCollection<ElementMeasureRule>();

        /// <summary>Fills Rules with the rules it was given.</summary>
        public void Load()
        {
            foreach (var rule in _rules) Rules.Add(rule);
        }
    }
}
