/*
 * Dimensions one Revit element by applying a single measure rule through an
 * ElementMeasurerGeneric. Each Measure call builds a new measurer from the container's UI
 * document, binding it to the stored view when one exists. It then sets the measurer's dimension
 * type by looking up the rule's type id in the repository, and passes the element, rule and view
 * on to MeasureElement.
 */
#region

using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingDimensioning.DataAccess.Repositories;
using SelreVik.ElementExtentions;
using ElementMeasurerGeneric = SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.ElementMeasurerGeneric;
using SelreVik.Common.ValueProviders.Implementations;

#endregion

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
{
    #region Members

    private DocumentContainer _docH;
    private ElementMeasureRule _measurementRule;
    private DimensionTypesRepository _dimensionTypeProvider;
    private View _view;

    #endregion


    #region Constructor

    public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
        DimensionTypesRepository dimensionTypeProvider, View view)
    {
        _docH = docH;
        _measurementRule = rule;
        _dimensionTypeProvider = dimensionTypeProvider;
        _view = view;
    }

    #endregion

    #region Public Methods

    public IEnumerable<Dimension> Measure(Element item)
    {
        // Stays null when item is null, so callers get null rather than an empty list.
        IList<Dimension> dimensionsHosts = null;
        if (item is not null)
        {
            //---------------------------*SET UP REGION*------------------------
            ElementMeasurerGeneric measurer = null;
            if (_view is not null)
            {
                // The view is handed over through a QuickProvider wrapper.
                measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
            }
            else
            {
                measurer = new ElementMeasurerGeneric(_docH.UiDoc);
            }

            // The type is set before MeasureElement, so the dimensions it creates use the rule's
            // dimension type.
            measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

            //------------------------*LOGIC REGION*---------------------------
            dimensionsHosts = measurer.MeasureElement(item, _measurementRule, _view);
        }

        return dimensionsHosts;
    }

    #endregion
}
