/*
 * These xUnit tests check Revit extension classes through their public results: formatted text,
 * parameter uid checks, sorting, translation, failure preprocessing, inserted-element bookkeeping
 * and property-change notification. Documents and elements are built by calling `new Document()`
 * and passing elements to `Add`, which returns the element so its `Id` can appear in expected
 * text. Two tests change process-wide or thread-wide state (culture, `Console.Out`) and restore it
 * in `finally`, so a failed assertion cannot leak that state into later tests on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SelreVik.BimCore.Enums;
using SelreVik.ElementExtentions.StorageClasses;
using SelreVik.ElementExtentions.StorageClasses.CNC.DataClasses;
using SelreVik.Revit.Extentions.Calculate.Heating;
using SelreVik.Revit.Extentions.Common.Controls;
using SelreVik.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using SelreVik.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using SelreVik.Revit.Extentions.Forms;
using Xunit;

namespace SelreVik.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RadiatorSymbolInfoText()
        {
            var doc = new Document();
            var symbol = doc.Add(new FamilySymbol());
            // The invariant culture makes 1.5 print with a dot; under a comma-decimal culture the
            // expected text would not match.
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal($"symbolId={symbol.Id};Power=1.5;Length=2",
                    new RadiatorSymbolInfo(symbol, 1.5, 2).ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void SortMarkItemText()
        {
            var item = new SortMarkViewItem { CurrentMark = "A", NewMark = "B", SortMarkId = "1", CalculatedSortMarkId = "7" };
            // The expected text shows that the two unset "last" values print as nothing after
            // their labels.
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : 1, Last Sort Mark Id : , Calculated Index : 7, Last Calculated Index : ",
                item.ToString());
        }

        [Fact]
        public void PlaceholderParameterEntriesAndTheirUidChecks()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            // This returns the same name as `shared` but a virtual entry whose storage type is
            // `None`.
            var sharedVirtual = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.Equal(shared.Name, sharedVirtual.Name);
            Assert.True(sharedVirtual.Virtual && sharedVirtual.Uid.IsCreateSharedParamGuid());
            Assert.Equal(StorageType.None, sharedVirtual.StorageType);
            Assert.Equal("Sort Mark Number", sortMark.Name);
            Assert.True(sortMark.IsReadOnly && sortMark.Source == ParameterSource.InstanceParameter
                        && sortMark.ParamStorageType == StorageType.Integer);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // This holds only if the uid contains upper-case letters and the check compares
            // case-sensitively, since lower-casing then breaks the match.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            // The extension check is expected to return false for a null string rather than throw.
            Assert.False(((string)null).IsByConfigParam());
        }

        [Fact]
        public void FieldsSortByDefaultIndexAndGroupNamesTranslateOutsideEnglish()
        {
            // The third constructor argument is the default index the sorter orders by: its values
            // 2, 0, 1 put the items whose current index is 1, 2, 0 in that order.
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(null, 0, 2, true),
                new ListViewFieldsOrderListClass(null, 1, 0, false),
                new ListViewFieldsOrderListClass(null, 2, 1, true)
            };
            fields.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 1, 2, 0 }, fields.Select(f => f.currentIndex));

            var previous = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                // Under the German UI culture these two group names are still expected back in
                // English.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal("Graphics", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = previous;
            }
        }

        [Fact]
        public void FailurePreprocessorRollsBackOnlyForCannotMakeTypeOrRepeatedResolutions()
        {
            var swallower = new CantReplaceWarningSwallower();
            // A random definition id stands for any failure other than the one that forces
            // rollback.
            var other = new FailureDefinitionId(Guid.NewGuid());

            var cannotMakeType = new FailuresAccessor();
            cannotMakeType.PostFailure(new FailureMessageAccessor(other));
            // The cannot-make-type failure triggers rollback even though an unrelated failure was
            // posted before it.
            cannotMakeType.PostFailure(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(cannotMakeType));

            var retried = new FailuresAccessor();
            // Three resolution types on one failure count as repeated resolution attempts, which
            // are answered with rollback and a console message.
            retried.PostFailure(new FailureMessageAccessor(other), FailureResolutionType.Default,
                FailureResolutionType.DeleteElements, FailureResolutionType.SetValue);
            var console = Console.Out;
            var output = new StringWriter();
            // `Console.Out` is shared by the whole process, so it is captured only for this call
            // and put back in `finally`.
            Console.SetOut(output);
            try
            {
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(retried));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("Cannot resolve failures - transaction will be rolled back.", output.ToString());

            var harmless = new FailuresAccessor();
            // A single default resolution on an unrelated failure is expected to let processing
            // continue.
            harmless.PostFailure(new FailureMessageAccessor(other), FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(harmless));
        }

        [Fact]
        public void InsertedElementDataDeletesOnlyTheFirstMatch()
        {
            var doc = new Document();
            var host = doc.Add(new Element());
            var inserted = doc.Add(new Element());
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            // Both items point at the same inserted element but have different hosts, so `Delete`
            // has two candidates.
            var second = data.AddItem(doc.Add(new Element()), inserted);
            // Clearing `Items` and re-adding the returned items checks that `AddItem` rebuilds the
            // list from null and keeps insertion order.
            data.Items = null;
            data.AddItem(first);
            data.AddItem(second);

            // Only the first match, `first`, is removed; `second` survives, which shows `Delete`
            // stops after one removal.
            data.Delete(inserted);

            Assert.Equal(new[] { second }, data.Items);
        }

        [Fact]
        public void CncCommandInfoTellsBoundViewsOfEveryChange()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            // The handler records names in the order they are raised, so the assertion checks both
            // that every setter notifies and the order of notification.
            info.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            info.Command = CncCommand.Drilling;
            info.CommandCode = "D1";
            info.DimensionFromStartEnd = 10;
            info.CommandTolerance = 0.5;
            info.CommandLength = 2;

            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
        }
    }
}
