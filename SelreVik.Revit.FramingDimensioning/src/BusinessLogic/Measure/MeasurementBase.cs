/*
 * Holds the data for one dimension: the measure line, the references it measures, duplicate
 * references keyed by string, a direction vector and a category. The constructor fills the
 * collections so callers can add to them right away.
 */
using System;
using System.Collections.Generic;
using SelreVik.Geometry.Extensions;
using SelreVik.Revit.Extentions;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        /// <summary>
        /// Callers set these two vectors and FlipDimension; nothing in this class reads or sets
        /// them.
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        /// <summary>
        /// Измерительная линия
        /// </summary>
        public virtual Line MeasureLine { get; set; }
        
        /// <summary>
        /// Ссылки на элементы в рабочем наборе 
        /// </summary>
        public virtual ReferenceArray References { get; set; }
        
        /// <summary>
        /// Коллекция дубликатов с адресами 
        /// </summary>
        public virtual Dictionary<String, Reference> DuplicateReferences { get; set; }
        
        /// <summary>
        /// Базовая линия 
        /// </summary>
        public virtual XYZ Direction { get; set; }
        
        public MeasurementCategory MeasurementCategoryType { get; set; }
        
        public string Tag { get; set; }

        public MeasurementBase()
        {
            // References and DuplicateReferences start empty, and Direction starts as the zero
            // vector.
            Initialize();
        }
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The extension returns a moved line, and that line replaces the stored MeasureLine.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Returns true only when the category is Sloped.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
