/*
 * Central holder of fixed strings and switches: rules-configuration file names and version, Revit
 * parameter names, rule parameter keys, and flags plus an ordered name list for smart hangers.
 */
using System;
using System.Collections.Generic;

namespace SelreVik.Revit.Extentions.VB
{
  public class GlobalConstantsIE
  {
    internal const string RulesConfigurationChangesVersion = "1.1";
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    internal const string ElementGroupingRoomNumber = "RoomNumber";

    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";
    internal const string HostID = "HostID";

    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";

    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    /// <summary>
    /// Public, unlike the other constants, so code outside this assembly can read this key too.
    /// </summary>
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
    internal const string Connect2Category_RuleParameterName = "Connect2Category";
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    /// <summary>
    /// These two are compile-time constants, so changing them means rebuilding, since their values
    /// are baked into each use.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
    internal const bool AllowVerticalElementsInSplit = true;

    internal const string Rule_FieldName = "Rule";

    /// <summary>
    /// Static and not readonly, so any code in the assembly can change these flags, and the change
    /// is seen everywhere in the process.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;

    internal static bool IsSmartHangers = false;
    /// <summary>
    /// Holds the same strings as the rule keys from ConnectionType to IntersectionFamilyType, but
    /// not IntersectionMaxDistance. It is a shared mutable list, so edits made at runtime affect
    /// every reader.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = new List<string>() {
      "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset",
      "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType"
    };

  }

}
