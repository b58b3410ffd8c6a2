/*
 * Defines three fixed GUID strings that tag special entries in parameter lists, builds those
 * entries with localized captions, and lets any uid string be tested against each GUID.
 */
using SelreVik.BimCore.Models.Parameters;
using SelreVik.ElementExtentions;
using SelreVik.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// Entries built below take the current value of these strings as their Uid, and the Is...
        /// checks compare against the same fields, so the two stay in step.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Same caption and uid as ConstructCreateSharedParamParamInfo, but built as a
        /// ParameterInfo with StorageType.None and Virtual set.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual=true,
                Uid=CreateSharedParamGuid,
            };
        }

        /// <summary>
        /// Integer, read-only instance entry for the calculated sort mark number.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo {
                Uid = CalculatedSortMarkParamGuid, 
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = BimCore.Enums.ParameterSource.InstanceParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true ,
            };
        }

        /// <summary>
        /// String equality here is exact and case-sensitive, so a lower-case form of the GUID, or a
        /// null uid, gives false.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
