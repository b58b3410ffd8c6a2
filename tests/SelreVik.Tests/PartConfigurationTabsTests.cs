/*
 * Checks the part-configuration and smart-details tabs. It covers the tag, caption and picture
 * paths each tab class reports, the tab builders replacing those defaults, add/remove tabs handing
 * themselves to the add action, and trimming configs cloned through XML.
 */
using System.Collections.Generic;
using System.Linq;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace SelreVik.Tests
{
    public class PartConfigurationTabsTests
    {
        /// <summary>
        /// Prefix shared by the part-configuration tab pictures. Each tab adds a folder and base
        /// name, then _2D.png or _3D.png.
        /// </summary>
        private const string Tabs = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\";

        [Fact]
        public void EveryTabHasItsTagCaptionAndPictures()
        {
            // Tags are shared between classes: for example, all three end-connection tabs use
            // PartConnectionSettingsTab, and ElementNamingConfigTab matches ElementIdNameConfigTab
            // in every field, so a tag alone does not identify a class. The interior tab built
            // with the key globalCaptionInnerSheating and an empty caption shows Inner Sheathing.
            // The exterior tab built with noKey shows the caption passed in.
            var tabs = new (SelreVik.Common.EventsHandlers.Implementation.MouseMoveChangeImageTabBase Tab, string Tag, string Caption, string Image)[]
            {
                (new CncNailingTab(), "CncNailingTab", "CNC Nailing", "CNC\\CNC_Nailing_Tab1"),
                (new ElementIdNameConfigTab(), "ElementIdNameConfigTab", "Element Identification", "CNC\\CNC_Mark_Tab"),
                (new ElementNamingConfigTab(), "ElementIdNameConfigTab", "Element Identification", "CNC\\CNC_Mark_Tab"),
                (new ExteriorSheatingNailingTab("noKey", "Exterior", "noKey", "Group"), "ExteriorSheatingNailingTab", "Exterior", "CNC\\CNC_Nailing_Tab1"),
                (new InteriorSheatingNailingTab("globalCaptionInnerSheating", "", "noKey", "Group"), "InteriorSheatingNailingTab", "Inner Sheathing", "CNC\\CNC_Nailing_Tab1"),
                (new MembraneNailingConfigTab(), "MembraneNailingConfigTab", "Membrane Nailing", "CNC\\MembraneNailing_Tab"),
                (new NailersMarkingConfigTabProvider(), "NailersMarkingConfigTab", "Position Marking", "CNC\\NailersMarking_Tab"),
                (new PadsNailingConfigTab(), "PadsNailingConfigTab", "Pads", "CNC\\PadsNailing_Tab"),
                (new RotatedPlatesNailingConfigTab(), "RotatedPlatesNailingConfigTab", "Rotated Plates", "CNC\\RotatedPlatesNailing_Tab"),
                (new SidingTrimmingConfigTab(), "SidingTrimmingConfigTab", "Siding Trimming", "CNC\\SidingTrimming_Tab"),
                (new FreeEndEndTabProvider(), "PartConnectionSettingsTab", "Free End to End Connection", "EndConnection\\Free-End-End-Outer-Inner\\EndConnectionTree_Tab4"),
                (new FreeStartEndInner(), "PartConnectionSettingsTab", "Start and End Connection, Inner Sheathing", "EndConnection\\Start-End-Connection-Inner\\EndConnectionTree_Tab1"),
                (new FreeStartEndOuter(), "PartConnectionSettingsTab", "Start and End Connection, Outer Sheathing", "EndConnection\\Start-End-Connection-Outer\\EndConnectionTree_Tab2"),
                (new SheatingLayoutInnerTabProvider(), "SheathingLayoutTab", "Inner Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1"),
                (new SheatingLayoutOuterTabProvider(), "SheathingLayoutTab", "Outer Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab2"),
                (new SheatingMarkInnerTabProvider(), "SheatingMarkTab", "Inner Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1"),
                (new SheatingMarkOuterTabProvider(), "SheatingMarkTab", "Outer Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab2"),
                (new DivisionProfileInnerTabProvider(), "DivisionProfileTab", "Inner Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1"),
                (new DivisionProfileOuterTabProvider(), "DivisionProfileTab", "Outer Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab2"),
                (new AdditionalOpeningOffsetInnerTabProvider(), "AdditionalOpeningOffsetTab", "Inner Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1"),
                (new AdditionalOpeningOffsetOutterTabProvider(), "AdditionalOpeningOffsetTab", "Outer Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab2")
            };
            foreach (var (tab, tag, caption, image) in tabs)
            {
                Assert.Equal((tag, caption), (tab.TAG, tab.DisplayName));
                // Inner image is the 2D picture and mouse-over image the 3D picture of the same
                // base name.
                Assert.Equal((Tabs + image + "_2D.png", Tabs + image + "_3D.png"), (tab.TabInnerImage, tab.TabMouseOverImage));
            }
            // The nesting tab also keeps the group box text passed to its constructor.
            Assert.Equal(("SheathingNestingTab", "Nesting", "Group"),
                (new SheathingNestingConfigTab("noKey", "Nesting", "noKey", "Group") is var nesting ? (nesting.TAG, nesting.DisplayName, nesting.GroupBoxDisplayName) : default));
        }

        [Fact]
        public void SmartDetailsTabsShowTheirPicturesInTheDefaultLanguage()
        {
            // Null constructor arguments are enough to get tags and pictures. These pictures sit
            // under a Tabs folder and end in _EN for the default language.
            var tabs = new SelreVik.CommonControls.UI.TreeConfiguration.Classes.MouseMoveChangeImageTabBase[]
            {
                new PointBasedTabProvider(null, null, null, null), new PointEndFacesTab(null, null, null, null),
                new PointSideFacesTab(null, null, null, null), new LineEndFacesTab(null, null, null, null),
                new LineSideFacesTabProvider(null, null, null, null), new LineTopBottomBasedTab(null, null, null, null),
                new LineTopBottomBasedCopyTab(null, null, null, null), new LineVerticalSideFacesTab(null, null, null, null)
            };
            Assert.Equal(new[] { "PointBased", "PointEndFacesTab", "PointSideFacesTab", "LineEndFacesTab", "LineSideFacesTab",
                "LineTopBottomBasedTab", "LineTopBottomBasedCopyTab", "LineVerticalSideFacesTab" }, tabs.Select(t => t.TAG));
            Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_EN.png", tabs[1].TabInnerImage);
            Assert.EndsWith("\\Tabs\\LineBasedVerticalSideFaces_Tab1_3D_EN.png", tabs[7].TabMouseOverImage);
        }

        [Fact]
        public void TabBuilderValuesOverrideTheTabsOwnAndANullContextKeepsItsData()
        {
            // The builder's base name is put in the membrane tab's CNC folder, so the folder comes
            // from the tab class and the name from the builder. Tag, caption, outer-image flag and
            // data come from the builder as well.
            var built = new TreeConfigTabBuilder<MembraneNailingConfigTab>().SetTagName("T").SetDisplayName("D")
                .SetBaseImageName("Other_Tab").SetTabOutterImageVisible(true).SetDataContext("data").Build();
            Assert.Equal(("T", "D", Tabs + "CNC\\Other_Tab_2D.png", true, "data"),
                (built.TAG, built.DisplayName, built.TabInnerImage, built.TabOutterImageVisible, (string)built.Data));

            // A builder with no calls leaves TAG and Data null, and its picture is CNC_Mark_Tab,
            // not the CNC_Nailing_Tab1 that a directly constructed CncNailingTab shows.
            var plain = new TreeConfigTabBuilder<CncNailingTab>().Build();
            Assert.Equal((null, Tabs + "CNC\\CNC_Mark_Tab_2D.png", null), (plain.TAG, plain.TabInnerImage, plain.Data));
        }

        [Fact]
        public void AddRemoveTabBuilderMakesTabsThatHandThemselvesToTheActions()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            // The same builder is reused, and each Build takes the values set at that moment: the
            // first tab keeps one, and the second is built after the data context is cleared.
            var builder = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Tag").SetDisplayName("Name")
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add, true));

            var first = builder.SetDataContext("one").Build();
            var second = builder.SetDataContext(null).Build();
            // The add command passes the tab itself to the add action, so only the second tab ends
            // up in the list.
            second.AddTabCommand.Execute(null);

            Assert.Equal(("Tag", "Name", "one", null), (first.TAG, first.DisplayName, (string)first.Data, second.Data));
            // Without SetBaseImageName, the add/remove tab shows the SidingNailing_Tab picture.
            Assert.EndsWith("SidingNailing_Tab_2D.png", second.TabInnerImage);
            Assert.Equal(new[] { second }, added);
        }

        [Fact]
        public void TrimmingItemIsClonedThroughXml()
        {
            // After the XML clone, inverting the copy's layers leaves the original untouched: the
            // copy ends with Exterior on and Interior off, while the original keeps Interior on.
            var item = new SheetingTrimmingConfig { Uid = "u", ValidForLayers = { Interior = true } };
            var copy = ObjectCopier.CloneXML(item);
            copy.ValidForLayers.InverseUtilizedLayers();

            Assert.NotSame(item, copy);
            Assert.Equal(("u", true, false), (copy.Uid, copy.ValidForLayers.Exterior, copy.ValidForLayers.Interior));
            Assert.True(item.ValidForLayers.Interior);
            // Cloning null returns null rather than throwing.
            Assert.Null(ObjectCopier.CloneXML<SheetingTrimmingConfig>(null));
        }
    }
}
