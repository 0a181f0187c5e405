// Plain stand-in for the XAML behaviours package (Microsoft.Xaml.Behaviors.Wpf), which the package
// registry here does not serve: only what the suite's XAML and Preloader name. Triggers are kept, not run.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(List<EventTrigger>), typeof(Interaction));

        public static List<EventTrigger> GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not List<EventTrigger> triggers)
            {
                triggers = new List<EventTrigger>();
                obj.SetValue(TriggersProperty, triggers);
            }

            return triggers;
        }
    }

    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
