// Stand-in for System.Windows.Interactivity (Blend behaviors), which no registry here serves:
// only the members this program uses.
namespace System.Windows.Interactivity
{
    public abstract class Behavior<T> where T : DependencyObject
    {
        protected virtual void OnAttached()
        {
        }
    }
}
