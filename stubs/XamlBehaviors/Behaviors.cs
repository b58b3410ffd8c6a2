// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package (not served by the registry here): only
// the members this program's XAML and code use. An element keeps the triggers declared on it.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is TriggerCollection triggers) return triggers;
            triggers = new TriggerCollection();
            obj.SetValue(TriggersProperty, triggers);
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
    }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>An action that plays a sound; here it is only created, to load the assembly.</summary>
    public class PlaySoundAction
    {
    }
}
