/*
 * Runs per-feature license checks and wraps tool launches so that a failed check becomes a
 * warning. Each check is a pair: a public parameterless method forwards to a matching WithoutProxy
 * method, which makes one ExecutionServices.ExecuteMethod call. That call passes a string that
 * differs per feature and a second string shared by every call here. Checks return void, so the
 * only way they can signal failure to the wrappers is by throwing. Callers pass a check, or a tool
 * routine that calls one, to LaunchProtectedTool, LaunchProtectedToolFunction or IsSpLicenceValid.
 * Each of these runs VerifyStores before the delegate and turns NotLicensedException or
 * LicenseProxyException into a warning box.
 */
namespace SelreVik.Licensing
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Ac.Gui.Forms;
    using SelreVik.Revit.Extentions.Utilities;
    using Slps.Engine.Execution.Internal;
    using Sp.Agent;
    using Sp.Agent.Execution;

    /// <summary>
    /// Static and without fields, so calls share no state kept here and may come in any order. The
    /// only sequencing the class imposes is that each wrapper runs VerifyStores before its
    /// delegate.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Public entry point for one feature check. It adds nothing of its own, so whatever the
        /// WithoutProxy call throws reaches the caller unchanged. Pass it as the delegate to one of
        /// the wrappers at the end of the class to get the warning box instead of a raw exception.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            Licenses.CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps this a separate method in the call chain, so the JIT does not fold its
        /// body into the public wrapper above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // The first string selects the feature and changes from method to method; the second
            // is the same in every call in this class. The call gets an empty argument array and
            // null for its three other parameters. Any value it returns is dropped, so the check
            // passes by returning normally.
            ExecutionServices.ExecuteMethod(null, "C68BE3C5B1194F7D82D272B2D0EC475A", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForCncMetalExporterLicense()
        {
            Licenses.CheckForCncMetalExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// Unlike every other WithoutProxy method in this class, this one is private. Outside code
        /// can reach this check only through CheckForCncMetalExporterLicense.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "A29E2844C0C847BDAC0718FB1C97454C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// Like every public check here, it is parameterless and void, so its method group converts
        /// to Action. It can be handed straight to LaunchProtectedTool or IsSpLicenceValid.
        /// LaunchProtectedToolFunction needs a Func&lt;bool&gt;, so it takes a lambda that calls
        /// the check and then returns a bool.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            Licenses.CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            // Only the first string sets this check apart from the others; the call is otherwise
            // identical. A new feature check is therefore a new pair that differs only in that
            // first string.
            ExecutionServices.ExecuteMethod(null, "3C4967A0A71E4669B660935DFA22415D", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForCutOpeningProLicense()
        {
            Licenses.CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            // Nothing in either method of the pair catches exceptions. Whatever ExecuteMethod
            // throws passes through both of them to whoever called the public method.
            ExecutionServices.ExecuteMethod(null, "C27F7B5339224B049F2340F20E399B2E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForExcel2RLicense()
        {
            Licenses.CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "BF21FFFA7754407FA9208D0C6FEAEAB1", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// No result is cached. Every call to this method reaches ExecuteMethod again, so checking
        /// before each use repeats the full work each time.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            Licenses.CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "93AE741AE82C454A85ED76C1EB55A4A0", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartWindowLicense()
        {
            Licenses.CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "3305282229D14862AADCB513E0261E6A", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// The checks never call VerifyStores themselves. Calling a check directly, outside the
        /// three wrappers, therefore skips that step entirely.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            Licenses.CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "96FB8EB3F69144DEAC1D7CE10873C28D", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartHelpLicense()
        {
            Licenses.CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "38C337959F9B4D4893E0E0C1563340E8", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartBrowserLicense()
        {
            Licenses.CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "ED0FB1A215654A5EAC7DACFD758C7A2F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// The wrappers at the end of the class run no feature check of their own. A tool is gated
        /// only if the delegate passed to them calls a check such as this one before doing its
        /// work.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            Licenses.CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "71D8B670BD784DA9B043A984DE46EE5F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorPanelLayoutLicense()
        {
            Licenses.CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "E349698B404B4AAABFFC946598655B6C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForPanelPackerLicense()
        {
            Licenses.CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "69095C8967B64E3698F0E63DE0EB4ED3", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// To require two features, call two checks inside the delegate. For example, with
        /// LaunchProtectedTool, if this check throws NotLicensedException, a following call to
        /// CheckForColumnReinforcementLicense never runs and only one warning is shown.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            Licenses.CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "B30B00B89EF9481B8F123174130F76D7", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForBuildingEnergyLicense()
        {
            Licenses.CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "CD62317C34644A239B4F4DD9B9970E9F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWoodFramingCltLicense()
        {
            Licenses.CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            // The second string here matches the one in every other call. Editing it here alone
            // would make this check differ from all the rest.
            ExecutionServices.ExecuteMethod(null, "C636F0F8B5194F12957BFFCEC8E54FF5", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForColumnReinforcementLicense()
        {
            Licenses.CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "9F735F0BA302421CBCA376C8902A4D68", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartDocumentationLicense()
        {
            Licenses.CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "0DAA62097A8D445994F0DF51741C522D", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForDynamicLegendLicense()
        {
            Licenses.CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "87B599994DF043A1A74C0FC0D7A1A8DA", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorLicense()
        {
            Licenses.CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            // The argument array is empty because the check takes no inputs, and a new one is
            // created on each call.
            ExecutionServices.ExecuteMethod(null, "75680A6211FA4E0291EE473B6DA61FD4", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForInsertElementsLicense()
        {
            Licenses.CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "88AE3B308061471B8CD5CFE2379A03CA", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRasManagerLicense()
        {
            Licenses.CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "0C0649AEB27D40F88C55DF56B2F9F724", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRoofLicense()
        {
            Licenses.CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "08448944E6404FDBBDE5567650434F00", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// Calling this method or its WithoutProxy partner directly ends at the same ExecuteMethod
        /// call. Despite the naming, the public method adds no proxy step of its own.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            Licenses.CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "F5ED2BA8645B48E1951B0F88C0867E8A", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartDiffusersLicense()
        {
            Licenses.CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "CE712A99F69C42D494103503264FEDA2", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartDimensionsLicense()
        {
            Licenses.CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "F24C87F035B741D19F6B6F1F410C0FF9", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartFloorsLicense()
        {
            Licenses.CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "19791CC811944319A9A3EFA2CC07A3F8", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartHangersLicense()
        {
            Licenses.CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "57D2D244121C4A2F9662086F894BE59C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartSelectLicense()
        {
            Licenses.CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            // For example, IsSpLicenceValid(Licenses.CheckForSmartSelectLicense) returns true when
            // this call returns normally. It returns false, after showing the warning, when the
            // call throws NotLicensedException.
            ExecutionServices.ExecuteMethod(null, "5A6AB66557884ABFB4D2785FE6BAAFF6", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartSheetsLicense()
        {
            Licenses.CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "4522D471824049D49C90930D44E4F40F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartSprinklersLicense()
        {
            Licenses.CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "C5D6BD08025B459598CA9DBDC5F611E5", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartViewsLicense()
        {
            Licenses.CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "36B53574E6A848458440EA09510D1ED2", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartWallsLicense()
        {
            Licenses.CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            // The ExecuteMethod call is the whole body and there is no branch around it, so no
            // path through this method skips the check.
            ExecutionServices.ExecuteMethod(null, "787746AFF3C848A2A99C343262E62F93", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSortCopeLicense()
        {
            Licenses.CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "5F976A81405B4C3582D02D6A9BDB7935", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSortMarkLicense()
        {
            Licenses.CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8BB7A5B39E8B4A57B567701A81465EE2", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForUValueLicense()
        {
            Licenses.CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8B454305081A4004AD6AA46C5F4D375C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallLicense()
        {
            Licenses.CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "6B13617B3386460CB313518AB5534CCF", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallReinforcementLicense()
        {
            Licenses.CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "38E69A284FE241518007806DCC7EBE85", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRoofPanelLayoutLicense()
        {
            Licenses.CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "45DD510427DC468D8E409161371E1730", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRHeatingLicense()
        {
            Licenses.CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "523EFF4645F74D6F9B9C524D0468007B", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            Licenses.CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "66AFBFA6DB54426BABECC2DE23022964", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRandekExporterLicense()
        {
            Licenses.CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "C74BFFF6EE684177B7892948AE1231DE", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWeinmannBtlxExporterLicense()
        {
            Licenses.CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "2D909AB27A5D4773A9FA38338A157075", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWeinmannBtlExporterLicense()
        {
            Licenses.CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "2EEE2A596BEF461F84582994DA0D3B1C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            Licenses.CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "36F5F2B6CB9F47B285B00F16EABD8E99", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWeinmannWupExporterLicense()
        {
            Licenses.CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "6710B36EAF8E4DAA9DE77709318340A3", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            Licenses.CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "9ADAC401AA6140C2872FAB7340A13625", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRandekCdt4ExporterLicense()
        {
            Licenses.CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "15AF29F3FD244256A688A97D46AA604C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForEasyframeExporterLicense()
        {
            Licenses.CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "E8DA86DC6322413683093B534A9DCE26", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForEasyframeEzxExporterLicense()
        {
            Licenses.CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "D6456AC41A8E43B596363B61E677021E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSpidaSsfExporterLicense()
        {
            Licenses.CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "1804BB303C2D49E2A18F88A2989194DC", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForIn4HornetSawLicense()
        {
            Licenses.CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            // Example: LaunchProtectedToolFunction(() => { Licenses.CheckForIn4HornetSawLicense();
            // return RunExport(); }) returns false after the warning if this call throws
            // NotLicensedException. If the call returns normally, the wrapper returns true
            // whatever RunExport returns.
            ExecutionServices.ExecuteMethod(null, "9ECEF3E5C82E4B9494AD942FDA354A63", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForMitekEhxExporterLicense()
        {
            Licenses.CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "C9905B90E0DE42A2A2C05357A8D7A747", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForPostBeamFramingLicense()
        {
            Licenses.CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "B16D341911B9490794007CCCB1D22731", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForCutOpeningFreeLicense()
        {
            Licenses.CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "9CA466193C954E559440C67C0E6796B5", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorMLicense()
        {
            Licenses.CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "7FFE2B567E7A47418BB0C1094E8F553C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorCLicense()
        {
            Licenses.CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "F220C1AFD52640B090AEF21AA73B216C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorLtLicense()
        {
            Licenses.CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "2D0DFB12CFE24EF3844FFE197E891B6B", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForFloorSipLicense()
        {
            Licenses.CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "AC4FE45E57B1495992012845E48F2289", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRoofMLicense()
        {
            Licenses.CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "265BEF1841C148FC9729ACB9D0531D75", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRoofMSandwichPanelsLicense()
        {
            Licenses.CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "81A76DB44AFE4490A68058F8E192AEA7", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRoofSipLicense()
        {
            Licenses.CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8ECAE93A6B3641FDB1AF1B11611A7F0D", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// This and the following SmartBrowser checks each make their own call with their own first
        /// string. None of them calls another, so passing one does not run the rest.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            Licenses.CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "71887BE1B4EA4F0D909AD17EA0AD5EEE", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartBrowserPowerLicense()
        {
            Licenses.CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "A7D7A802581241A6B2111501CC09E90F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartBrowserProLicense()
        {
            Licenses.CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "ACCBD308AF7C4789A7C823CC11778F9E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartBrowserSimpleLicense()
        {
            Licenses.CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "5773DA43797B4F56AACE95180BFECD5E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForLibraryManagerLicense()
        {
            Licenses.CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "A70020BC07E84725A8EA5A9AF7EB8067", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForMepHangersNewLicense()
        {
            Licenses.CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            // The class has no fields or setup, so a check can be called from a wrapper or
            // directly without creating or initializing anything in this class first.
            ExecutionServices.ExecuteMethod(null, "9B12254EDEA54C01AA561FF9EF8EE39E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartviewsSipLicense()
        {
            Licenses.CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8577A4FDD9F6410392C57B526ECBC7AE", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallMLicense()
        {
            Licenses.CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "861564CEA7894B558130BE23FF9ECD7C", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallLtLicense()
        {
            Licenses.CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "A32AEDC35862405093C186ADF0367D66", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallMRockzeroLicense()
        {
            Licenses.CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "EE5537CF043E4D5D957E24C5A145C789", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallMSandwichPanelsLicense()
        {
            Licenses.CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "4C8F5AC40EF34FAD970F22140EC1F980", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallSipLicense()
        {
            Licenses.CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            // An exception of any type other than NotLicensedException or LicenseProxyException
            // from this call is not treated as a license failure. LaunchProtectedTool sends it to
            // ExceptionHandler.Show instead of the warning, and IsSpLicenceValid lets it
            // propagate.
            ExecutionServices.ExecuteMethod(null, "D1028F819FD646AD8B3D8668EC3D0313", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallOakLicense()
        {
            Licenses.CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "C17DF17A705E4DC8853F713CBE2BFC93", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallMCurtainWallsLicense()
        {
            Licenses.CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "0D256E936062426CBFABEC931019A269", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForWallMVentilatedLicense()
        {
            Licenses.CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8586D34B76D541E6BBF94B23747DC40B", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForTrussRtLicense()
        {
            Licenses.CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "DCD8C490A73D4CA584CF8E374EFAC05A", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForTrussMLicense()
        {
            Licenses.CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "8CE4ACAA0818430CAF1E9637A12449AA", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForTrussLtLicense()
        {
            Licenses.CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "AA83E96EA939497AB495D532E92D9430", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRafterLicense()
        {
            Licenses.CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "56EB5C99848D41958C15F5779B9DB99E", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForRafterMLicense()
        {
            Licenses.CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "4C31E3C8B23B4ADA8AD00A09835D141B", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartCodeLicense()
        {
            Licenses.CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "2A7364E499D344B38386A213E7B23861", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartCoordinatesLicense()
        {
            Licenses.CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "B4459BD75BC4445792F5C3D2A47DC17F", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartFilterLicense()
        {
            Licenses.CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            ExecutionServices.ExecuteMethod(null, "777C8994547A4EB4B688C3D31CA8C8D7", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        public static void CheckForSmartReviewLicense()
        {
            Licenses.CheckForSmartReviewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            // This is the last of the feature checks. The methods below run such checks inside a
            // try and turn the license exception types into a warning box.
            ExecutionServices.ExecuteMethod(null, "84F3789BD1C24533B685ADAE177350F0", "93002207650042BFBA240308EACADCFC", new object[0], null, null);
        }

        /// <summary>
        /// Runs a tool delegate with license failures shown as a warning and every other exception
        /// shown through ExceptionHandler. Nothing is rethrown and nothing is returned, so the
        /// caller cannot tell whether the tool ran.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // A null delegate skips both VerifyStores and the tool, and the method returns
                // without any message.
                if (startMethod != null)
                {
                    // VerifyStores swallows its own exceptions, so any exception the catch clauses
                    // below receive comes from startMethod.
                    VerifyStores();
                    // Runs inside the try, so a feature check that throws inside the delegate
                    // lands in the filtered catch below instead of escaping to the caller.
                    startMethod();
                }
            }
            catch (Exception exception1) when ((exception1 is NotLicensedException) || (exception1 is LicenseProxyException))
            {
                // Reached only for NotLicensedException or LicenseProxyException, and both give
                // this same message. For example, if a delegate calls CheckForRoofLicense and then
                // opens a window, a NotLicensedException from the check ends up here and the
                // window is never opened.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (Exception exception2)
            {
                // Any other exception comes here, including one the tool throws after its license
                // check passed. It is shown and then dropped, so execution continues after the
                // try.
                ExceptionHandler.Show(exception2);
            }
        }

        /// <summary>
        /// Same flow as LaunchProtectedTool, but it reports success as true only when startMethod
        /// ran to its end without throwing. A license failure still produces the warning, and any
        /// other exception goes to ExceptionHandler.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                if (startMethod != null)
                {
                    VerifyStores();
                    // The bool returned by startMethod is not read. A delegate that returns false
                    // still leads to true here.
                    startMethod();
                    return true;
                }
            }
            catch (Exception exception1) when ((exception1 is NotLicensedException) || (exception1 is LicenseProxyException))
            {
                // Same filter and message as in LaunchProtectedTool; after the box is shown,
                // control falls through to the final return false.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (Exception exception2)
            {
                // Non-license exceptions are shown and not rethrown, so the caller sees only the
                // false return below.
                ExceptionHandler.Show(exception2);
            }

            // Reached for a null delegate and after either catch. For example, null gives false
            // with no message, while an unlicensed feature gives false after the warning.
            return false;
        }

        /// <summary>
        /// Runs a check delegate and answers whether it passed. Unlike the two launch wrappers it
        /// catches only the license exception types, so other exceptions reach the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // A null delegate gives false without a message and without running VerifyStores.
                if (checkLicence != null)
                {
                    VerifyStores();
                    // Returning normally is the only path to true. A check passed here has no
                    // result of its own to inspect.
                    checkLicence();
                    return true;
                }
            }
            catch (Exception exception1) when ((exception1 is NotLicensedException) || (exception1 is LicenseProxyException))
            {
                // The warning is shown here as well, so a caller that shows its own message on
                // false would display two messages for a license failure, but none for a null
                // delegate.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            
            // Only a null delegate or a license exception reaches this line, because every other
            // exception propagates from the try. A false result therefore always means one of
            // those two cases.
            return false;
        }

        /// <summary>
        /// Called by all three wrappers just before their delegate runs. It returns nothing and
        /// throws nothing, so it can never stop a delegate from running.
        /// </summary>
        private static void VerifyStores()
        {
            // The bare catch below absorbs every exception from both calls. Store verification and
            // acquisition therefore never block a launch; a license failure surfaces only through
            // a feature check the delegate runs.
            try
            {
                SpAgent.Configuration.VerifyStoresInitialized();
                // Runs only if the preceding verification did not throw, since both share one try.
                // The callback passed in ignores its argument and returns an empty string array.
                SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            {
                // ignored
            }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// Private nested exception that the catch filters in all three wrappers treat the same as
        /// NotLicensedException. Because it is private, only code inside Licenses can construct it.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            public LicenseProxyException()
            {
            }
        }
    }
}
