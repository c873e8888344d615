// Stand-in for Telerik.Windows.Controls (RadTreeView and its drag-and-drop manager), which no
// registry here serves: only the members this program uses.
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.DragDrop;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeView : System.Windows.Controls.TreeView
    {
        // A move with the left button down drags: DropQuery is raised on the element under the
        // mouse, so that it bubbles up to the tree's ScrollViewer, with a window-relative point.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                ((IInputElement)e.OriginalSource).RaiseEvent(new DragDropQueryEventArgs(e.GetPosition(Window.GetWindow(this))));
            }
        }
    }
}

namespace Telerik.Windows.Controls.DragDrop
{
    public static class RadDragAndDropManager
    {
        public static readonly RoutedEvent DropQueryEvent = EventManager.RegisterRoutedEvent("DropQuery", RoutingStrategy.Bubble, typeof(EventHandler<DragDropQueryEventArgs>), typeof(RadDragAndDropManager));
    }

    public class DragDropOptions
    {
        public Point CurrentDragPoint { get; set; }
    }

    public class DragDropQueryEventArgs : RoutedEventArgs
    {
        public DragDropQueryEventArgs(Point currentDragPoint) : base(RadDragAndDropManager.DropQueryEvent)
        {
            Options = new DragDropOptions { CurrentDragPoint = currentDragPoint };
        }

        public DragDropOptions Options { get; private set; }
    }
}
