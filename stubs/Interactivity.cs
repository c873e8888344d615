// Stand-in for System.Windows.Interactivity (Blend behaviors), which no registry here serves:
// only the members this program uses.
using System.Collections.ObjectModel;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]

namespace System.Windows.Interactivity
{
    public abstract class Behavior
    {
        internal void Attach()
        {
            OnAttached();
        }

        protected virtual void OnAttached()
        {
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
    }

    public class BehaviorCollection : Collection<Behavior>
    {
        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach();
        }
    }

    public static class Interaction
    {
        // Not registered as "Behaviors": XAML fills a read-only attached collection through
        // GetBehaviors only where no dependency property of that name is registered.
        private static readonly DependencyProperty BehaviorCollectionProperty = DependencyProperty.RegisterAttached("BehaviorCollection", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorCollectionProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorCollectionProperty, behaviors);
            }

            return behaviors;
        }
    }
}
