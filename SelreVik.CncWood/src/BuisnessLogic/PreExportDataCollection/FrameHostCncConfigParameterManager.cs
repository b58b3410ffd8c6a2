/*
 * Collects the element types of the wall, floor or roof category once, when the object is built,
 * and keeps them for both checks. The checks then look for the "CNC Export Configuration"
 * parameter on those types. One asks whether any type has the parameter, the other whether every
 * type has a non-blank value. Both return false when the list is null or empty, or when any
 * exception is thrown.
 */
using static SelreVik.ElementUtils.ParameterUtilsAc;

using SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SelreVik.Utilities;

using Autodesk.Revit.DB;

using System.Collections.Generic;
using System.Linq;

using SelreVik.ElementUtils;

namespace SelreVik.CncWood.BuisnessLogic.PreExportDataCollection
{
    using SelreVik.ElementExtentions;
    using SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
    using Autodesk.Revit.DB;
    using System.Collections.Generic;

    /// <summary>
    /// Checks the CNC export configuration parameter on the types of a host category
    /// </summary>
    public class FrameHostCncConfigParameterManager
    {
        /// <summary>
        /// The hosting Revit document
        /// </summary>
        private DocumentContainer _docH;

        /// <summary>
        /// Set only in the constructor. It stays null for any host type other than wall, floor or
        /// roof.
        /// </summary>
        private List<Element> _hostElements;

        /// <summary>
        /// Constructor: Collects the element types of the category that belongs to the host type
        /// </summary>
        /// <param name="docH"></param>
        /// <param name="hostType"></param>
        public FrameHostCncConfigParameterManager(DocumentContainer docH, HostType hostType)
        {
            _docH = docH;

            switch (hostType)
            {
                case HostType.Wall:
                    _hostElements = ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Walls);
                    break;

                case HostType.Floor:
                    _hostElements = ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Floors);
                    break;

                case HostType.Roof:
                    _hostElements = ElementUtils.CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Roofs);
                    break;
            }
        }

        /// <summary>
        /// True as soon as one type has the parameter, found on the instance or the type. Its value
        /// is not looked at.
        /// </summary>
        public bool CheckIfCncConfigParameterIsAvailable()
        {
            try
            {
                if (!(CollectionUtils.IsNullOrEmptyIList(_hostElements)))
                {
                    return _hostElements.Any(he => ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration") != null);
                }
            }
            catch
            {
                //ignored
            }

            return false;
        }

        /// <summary>
        /// Stricter than the check above: every type needs a value that is not blank, with an empty
        /// string as the fallback. An empty list gives false here, although All would give true.
        /// </summary>
        public bool CheckIfCncConfigParameterIsInAllElements()
        {
            try
            {
                if (!(CollectionUtils.IsNullOrEmptyIList(_hostElements)))
                {
                    return _hostElements.All(he => !string.IsNullOrWhiteSpace(
                        ParameterUtilsAc.GetParameterValueAsStringNotNullable(
                            ParameterUtilsAc.GetParameter_InstanceOrType(he, "CNC Export Configuration"), "")));
                }
            }
            catch
            {
                //ignored
            }

            return false;
        }
    }
}
