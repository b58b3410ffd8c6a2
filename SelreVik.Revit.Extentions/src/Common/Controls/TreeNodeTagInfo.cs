/*
 * Bundles the Revit category, family and type ids with a preview bitmap into one mutable object,
 * with every value readable and replaceable through properties after construction.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace SelreVik.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// Neither constructor sets this flag, so it starts false even when a null image is passed;
        /// it is not tied to PreviewImage.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// FamilyId is left null here until the property is assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// All three ids share the ElementId type, so passing the family and type ids in the wrong
        /// order still compiles.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
