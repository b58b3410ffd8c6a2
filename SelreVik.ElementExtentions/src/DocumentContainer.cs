using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace SelreVik.ElementExtentions
{
    /// <summary>The document a command works on, with its user-interface document.</summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
        public Document Doc => UiDoc.Document;
    }
}
