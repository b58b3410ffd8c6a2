/*
 * Holds the identity and dimensions of a framing type, copied from a CommonTypeInfoBase, a
 * serialized layered type or raw values. It can then be matched against either source kind by
 * family name, type name and UID. Width and depth are carried along but play no part in matching.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so the family name is fixed once a constructor sets it; the other properties
        /// stay writable.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }


        /// <summary>
        /// The argument is read directly without a null check, so passing null throws a
        /// NullReferenceException.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }


        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }


        /// <summary>
        /// Takes the family name first, before the type name, unlike the order of the properties.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            this.Width = width;
            this.Depth = depth;
        }






        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
            {
                return false;
            }

            // String == compares ordinally and case-sensitively, and two null strings count as
            // equal, so entries whose three names are all null match each other.
            return (commonTypeInfo.TypeName == this.TypeName) && (commonTypeInfo.TypeFamilyName == this.TypeFamilyName) && (commonTypeInfo.TypeUID == this.TypeUID);
        }








        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
            {
                return false;
            }

            // Uses the same rule as the CommonTypeInfoBase overload, so an entry built from one
            // source kind can match the other.
            return (commonTypeInfo.TypeName == this.TypeName) && (commonTypeInfo.TypeFamilyName == this.TypeFamilyName) && (commonTypeInfo.TypeUID == this.TypeUID);
        }
    }
}
