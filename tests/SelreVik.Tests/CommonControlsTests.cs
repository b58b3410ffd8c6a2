/*
 * Checks view models of the shared controls: a tree window holding tab providers and their change
 * notices, add and remove tab commands wired to weak actions, rows of the two-text-box mapping,
 * and the BIM tree built from a document by category and type when its view loads. Results are
 * read through the collections and the PropertyChanged events each object raises.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.BimTreeCore.Models;
using SelreVik.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;
using SelreVik.CommonControls.UI.TreeConfiguration;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace SelreVik.Tests
{
    public class CommonControlsTests
    {
        [Fact]
        public void TreeNodesHoldTheirTabsAndTabsTellWhenTheirPicturesChange()
        {
            var tab = new TreeViewTabProviderBase { TAG = "A" };
            var window = new TreeWindowVM(new object());
            window.TreeNodes.Add(new TreeViewNodeProvider("Node", new ObservableCollectionEx<ITreeViewTabProvider> { tab }, "N"));
            var changed = new List<string>();
            // Records each PropertyChanged name; setting TabInnerImage is expected to raise a
            // notice for TabMouseOverImage as well.
            tab.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            tab.TabInnerImage = "inner.png";
            // Setting the same value a second time raises nothing, so the expected list holds only
            // one pair of names.
            tab.TabInnerImage = "inner.png";

            Assert.Same(tab, window.TreeNodes.Single().TabsProvider.Single());
            Assert.Equal(new[] { "TabInnerImage", "TabMouseOverImage" }, changed);
        }

        [Fact]
        public void AddAndRemoveCommandsHandTheClickedTabToTheirActions()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var canRemove = false;
            // Each WeakAction wraps a List.Add, so running a command appends the tab it belongs
            // to; the WeakFunc reads canRemove, which stays false.
            var tab = new TreeViewTabProviderWithAddRemove(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add, true),
                new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add, true), null,
                new WeakFunc<bool>(() => canRemove, true));

            tab.AddTabCommand.Execute(null);
            // Execute is called directly without asking CanExecute, and both actions still receive
            // the tab.
            tab.RemoveTabCommand.Execute(null);

            Assert.Equal(new[] { tab }, added);
            Assert.Equal(new[] { tab }, removed);
            Assert.True(tab.AddTabCommand.CanExecute(null));
            // RemoveTabCommand's CanExecute is expected to follow the WeakFunc, which returns
            // canRemove (false).
            Assert.False(tab.RemoveTabCommand.CanExecute(null));
        }

        [Fact]
        public void MappingViewModelAddsEmptyRowsAndKeepsTheClickedRow()
        {
            var model = new TextBoxMappingViewModel();
            // Each AddNewItemCommand appends a new row whose mapping values start out null.
            model.AddNewItemCommand.Execute(null);
            model.AddNewItemCommand.Execute(null);
            // SelectedRowCommand takes the clicked row as its parameter and stores that same row
            // as SelectedItem.
            model.SelectedRowCommand.Execute(model.ItemsSource[1]);

            Assert.Equal(2, model.ItemsSource.Count);
            Assert.Null(model.ItemsSource[0].MappingParam1);
            Assert.Same(model.ItemsSource[1], model.SelectedItem);
        }

        [Fact]
        public void BimRepresenterBuildsTheTreeByCategoryThenTypeOnLoad()
        {
            var doc = new Document();
            var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
            var thick = doc.Add(new ElementType { Name = "Thick", Category = walls });
            var thin = doc.Add(new ElementType { Name = "Thin", Category = walls });
            var wall1 = doc.Add(new Element { Name = "W1", Category = walls });
            var wall2 = doc.Add(new Element { Name = "W2", Category = walls });
            var wall3 = doc.Add(new Element { Name = "W3", Category = walls });
            // W1 and W3 get type Thin and W2 gets Thick, so the Thin node should hold W1 and W3 in
            // that order.
            wall1.ChangeTypeId(thin.Id);
            wall2.ChangeTypeId(thick.Id);
            wall3.ChangeTypeId(thin.Id);
            // The roof gets its own category node, while the element with no category appears
            // nowhere among the expected top-level nodes.
            doc.Add(new Element { Name = "R1", Category = new Category(BuiltInCategory.OST_Roofs, "Roofs") });
            doc.Add(new Element { Name = "no category" });
            var model = new BimRepresenterModel(doc);
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // ViewLoaded builds the tree and raises a single PropertyChanged, for TreeNodes.
            model.ViewLoaded();

            Assert.Equal(new[] { "TreeNodes" }, changed);
            // Roofs comes before Walls even though the walls were added first.
            Assert.Equal(new[] { "Roofs", "Walls" }, model.TreeNodes.Select(n => n.Name));
            var wallTypes = model.TreeNodes[1].Children;
            Assert.Equal(new[] { "Thick", "Thin" }, wallTypes.Select(n => n.Name));
            Assert.Equal(new Element[] { wall1, wall3 }, wallTypes[1].Children.Select(n => n.Element));
        }
    }
}
