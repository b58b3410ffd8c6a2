/*
 * Creates any tab type derived from MouseMoveChangeImageTabBase and then overwrites its tag,
 * captions and image settings with values collected through chained setters. The image path and
 * name default to the CNC folder and CNC_Mark_Tab.
 */
using SelreVik.Common.EventsHandlers.Implementation;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{

    /// <summary>
    /// T needs a public parameterless constructor, because Build uses Activator.CreateInstance and
    /// the constraint does not require new(). Without such a constructor, Build throws at runtime.
    /// </summary>
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _dataContext;
        private string _baseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        private string _baseImageName = "CNC_Mark_Tab";

        public TreeConfigTabBuilder()
        {

        }

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public T Build()
        {
            // T's own constructor runs here, and every assignment below replaces what it set, even
            // with null when a setter was never called. For example, building a CncNailingTab
            // without SetDisplayName leaves DisplayName null.
            var tab = System.Activator.CreateInstance<T>();
            tab.TAG = _tagName;
            tab.DisplayName = _displayName;
            tab.BaseImagePath = _baseImagePath;
            tab.BaseImageName = _baseImageName;
            tab.TabOutterImageVisible = _tabOutterImageVisible;
            tab.GroupBoxDisplayName = _groupBoxDisplayName;
            // Runs after the image path and name are replaced, so it sees the builder's values
            // instead of those chosen by T's constructor.
            tab.SetDefaultImages();

            // Data is the one value left as T set it when no data context was given.
            if (_dataContext != null)
            {
                tab.Data = _dataContext;
            }
            return tab;
        }
    }
}
