/*
 * These tests cover several small components. They check localized string lookup with a fallback
 * and recursive localization of WinForms control text. They also check description text wrapped in
 * a prefix and postfix, an element provider filtered by class, the empty cut precollector and a
 * line comparer. Each test builds its own inputs, and none of them shares state with another.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SelreVik.BimCore.Services.ElementProviders;
using SelreVik.Geometry;
using SelreVik.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using SelreVik.GeometryAnalyzer.Models;
using SelreVik.SmartBrowser.Mui;
using SelreVik.SplitExtentions.HelperClasses;
using Xunit;

namespace SelreVik.Tests
{
    public class SmallPartsTests
    {
        [Fact]
        public void SmartBrowserStringIsLookedUpByCodeWithDefaultForUnknownCode()
        {
            Assert.Equal("Other", SmartBrowserMui.GetString("labelOther"));
            // A code with no entry gives back the default passed by the caller.
            Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
        }

        [Fact]
        public void SetControlsTextLocalizesTheFormAndEveryChild()
        {
            // The form and nested label carry lookup codes, while the button's text is not a code
            // and is expected to stay as it is.
            using var form = new Form { Text = "labelOther" };
            var panel = new Panel();
            var label = new Label { Text = "labelGraphics" };
            var plain = new Button { Text = "Plain" };
            // The label sits inside a panel, so its translation shows the walk goes into child
            // controls' children.
            panel.Controls.Add(label);
            form.Controls.Add(panel);
            form.Controls.Add(plain);

            SmartBrowserMui.SetControlsText(form);

            Assert.Equal(new[] { "Other", "Graphics", "Plain" }, new[] { form.Text, label.Text, plain.Text });
        }

        [Fact]
        public void LocalizedDescriptionIsWrappedInPrefixAndPostfix()
        {
            // Arguments are key, fallback, prefix and postfix: the known key yields "Other", and
            // the prefix and postfix wrap it.
            Assert.Equal("[Other]", new LocalizedAttributeSplitExtensions("labelOther", "x", "[", "]").Description);
            // An unknown key falls back to the given default text, with nothing added when no
            // prefix or postfix is passed.
            Assert.Equal("default", new LocalizedAttributeSplitExtensions("noSuchKey", "default").Description);
        }

        [Fact]
        public void ElementsProviderGivesOnlyTheElementsOfItsClass()
        {
            var doc = new Document();
            var symbol = doc.Add(new FamilySymbol());
            doc.Add(new Element());
            doc.Add(new ElementType());

            // Of the three added elements only the `FamilySymbol` comes back, as an element array.
            Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void EmptyCutsPrecollectorReturnsItsOwnList()
        {
            var collector = new CutsPrecollectorEmpty();
            collector.Cuts.Add(new CutInfo());
            // `Assert.Same` proves the very list instance is returned, including an item added
            // from outside, whatever the arguments are.
            Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }

        [Fact]
        public void LinesWithTheSameEndsAreEqualAndHashAlike()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            var reversed = Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0));

            Assert.True(comparer.Equals(a, same));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(same));
            // The same two points in reverse order are not equal, so the comparer treats start and
            // end as ordered.
            Assert.False(comparer.Equals(a, reversed));
            Assert.False(comparer.Equals(a, other));
        }
    }
}
