/*
 * Supplies WPF bindings with the family types a user can pick for a chosen category. Convert
 * parses the first bound value as a SelectCategory. Depending on the global tool type, it then
 * filters the cached elements of that category by family placement type. Every returned list
 * begins with a localized none entry. A static helper maps a type's placement kind to a
 * DetailPlacementType.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SelreVik.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;
using Ac.Mui;
using SelreVik.ElementUtils;
using System.Windows.Markup;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// Any failure, such as an empty values array or a null first value, is swallowed and
        /// returns null, as does text that does not parse as a SelectCategory.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
                {
                    // In smart-details mode, both work-plane-based and curve-based types are
                    // offered; otherwise the point-based filter applies.
                    if(SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails()) return GetValidTypes(selectedCategory);

                    return GetPointBasedTypes(selectedCategory);
                }
            }
            catch
            {
                // ignored
            }

            return null;
        }

        /// <summary>
        /// Keeps only family symbols whose family is placed by work plane or by curve; a null
        /// Family fails the property pattern instead of throwing.
        /// </summary>
        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            var valueList = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true)
                .Where(fs => fs.Elem is FamilySymbol{Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased} 
                             || fs.Elem is FamilySymbol{Family.FamilyPlacementType: FamilyPlacementType.CurveBased});

            // The leading entry has a null element and InvalidElementId, which gives the selector
            // a way to choose no family; matching types follow in cache order.
            List<ElementAndIdAndName> chosenFamilies = new()
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };
            chosenFamilies.AddRange(valueList);

            return chosenFamilies;
        }
        /// <summary>
        /// Filters the same cached list, using a rule chosen by category.
        /// </summary>
        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var valueList = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true).AsEnumerable();

            if (selectedCategory.IsFitting())
            {

                // Fittings need a one-level-based family and a part type accepted by
                // SmartDetailSupportedCategories; the cast is reached only after the pattern has
                // matched.
                valueList = valueList.Where(fs => fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.OneLevelBased } && SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType((FamilySymbol)fs.Elem)));
            }
            else if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                // Fabrication ductwork keeps every cached element, including those that are not
                // family symbols.
                valueList = valueList.Where(fs => true);
            }
            else
            {
                // All other categories keep only work-plane-based symbols.
                valueList = valueList.Where(fs => fs.Elem is FamilySymbol{Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased});
            }

            List<ElementAndIdAndName> chosenFamilies = new()
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };
            chosenFamilies.AddRange(valueList);

            return chosenFamilies;
        }

        /// <summary>
        /// Example: a curve-based family symbol gives LineBased, while a type that is not a
        /// FamilySymbol, or one with a null family, gives Undefined through the null-conditional
        /// chain.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            return ((fs as FamilySymbol)?.Family?.FamilyPlacementType) switch
            {
                FamilyPlacementType.WorkPlaneBased => DetailPlacementType.PointBased,
                FamilyPlacementType.CurveBased => DetailPlacementType.LineBased,
                _ => DetailPlacementType.Undefined
            };
        }

        /// <summary>
        /// Binding back is not supported, so null is returned for any input.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension, with no
        /// resource entry needed.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
