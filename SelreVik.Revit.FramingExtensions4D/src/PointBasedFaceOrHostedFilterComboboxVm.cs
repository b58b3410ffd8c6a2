/*
 * Backs a combo box that chooses between all elements, face-based only, or hosted only. It reads
 * and writes the choice directly on the filter configuration model, so no separate copy needs
 * syncing. Visibility is set from outside through SetVisibility.
 */
using System.Collections.ObjectModel;
using System.Windows;
using SelreVik.CommonControls.UI;
using SelreVik.CommonControls.UI.DisplayModel;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingExtensions4D;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get
        {
            // The Simple proficiency level overrides SetVisibility: the box stays collapsed
            // whatever value is stored.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Simple)
                return Visibility.Collapsed;

            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;

        Init();
    }

    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }
    
    private void Init()
    {
        // Each item's key is the enum member name and its caption is a localized string. The items
        // are listed as All, OnlyFaceBased, OnlyHosted.
        AvailableItems = new ObservableCollection<SelreVik.Common.Model.DisplayModel<PointFaceOrHostBasedFilter>>()
        {
            new(PointFaceOrHostBasedFilter.All.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.All),
            new(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),
                Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.OnlyFaceBased),
            new(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"),
                PointFaceOrHostBasedFilter.OnlyHosted),
                
        };
    }


    public override PointFaceOrHostBasedFilter CurrentItem
    {
        // Only the model constructor supplies the model that this property reads and writes.
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
