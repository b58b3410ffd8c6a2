using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.BimTreeCore.Models
{
    /// <summary>A node of the BIM tree: a category, a type, or an element (then Element is set).</summary>
    public class BimTreeNode
    {
        public BimTreeNode(string name, IEnumerable<BimTreeNode> children, Element element = null)
        {
            Name = name;
            Children = children.ToList();
            Element = element;
        }

        public string Name { get; }
        public List<BimTreeNode> Children { get; }
        public Element Element { get; }
    }

    /// <summary>
    /// View model of the BIM representer window. Once the view has loaded, it builds the model's
    /// elements into the tree the window shows: by category, then by type.
    /// </summary>
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
        private readonly Document _document;

        public BimRepresenterModel(Document document)
        {
            _document = document;
        }

        public List<BimTreeNode> TreeNodes { get; private set; } = new List<BimTreeNode>();

        public override void ViewLoaded()
        {
            TreeNodes = new FilteredElementCollector(_document).WhereElementIsNotElementType()
                .Where(element => element.Category != null)
                .GroupBy(element => element.Category.Name)
                .OrderBy(category => category.Key)
                .Select(category => new BimTreeNode(category.Key, category
                    .GroupBy(element => _document.GetElement(element.GetTypeId())?.Name ?? "")
                    .OrderBy(type => type.Key)
                    .Select(type => new BimTreeNode(type.Key,
                        type.Select(element => new BimTreeNode(element.Name, Enumerable.Empty<BimTreeNode>(), element))))))
                .ToList();
            OnPropertyChanged(nameof(TreeNodes));
        }
    }
}
