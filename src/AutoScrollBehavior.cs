/*
 * Once a behavior is attached to a RadTreeView, a class handler runs for drag drop-query events on
 * every ScrollViewer. On each query, it turns the drag point into coordinates relative to the
 * ScrollViewer. Within a 40-pixel band along any edge, it scrolls toward that edge by up to 20
 * pixels per query, faster the closer the point is to the edge.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;

namespace TreeView.AutoScroll
{
    public class AutoScrollBehavior : Behavior<RadTreeView>
    {
        /// <summary>
        /// Static, so one flag covers every instance of the behavior.
        /// </summary>
        private static bool isClassHandlerRegistered;

        protected override void OnAttached()
        {
            base.OnAttached();

            // Registered on the ScrollViewer class with handledEventsToo, so every ScrollViewer
            // scrolls during a drag, not just the attached tree. A class handler stays for the
            // life of the process, so it is registered on the first attach only: each further
            // one would scroll once more per drag query.
            if (!isClassHandlerRegistered)
            {
                EventManager.RegisterClassHandler(typeof(ScrollViewer), RadDragAndDropManager.DropQueryEvent, new EventHandler<DragDropQueryEventArgs>(OnTreeViewScrollViewerDropQuery), true);
                isClassHandlerRegistered = true;
            }
        }

        private static void OnTreeViewScrollViewerDropQuery(object sender, DragDropQueryEventArgs e)
        {
            var scrollViewer = sender as ScrollViewer;
            // Senders that are not ScrollViewers are ignored.
            if (scrollViewer != null)
            {
                var currentDragPoint = e.Options.CurrentDragPoint;

                // This is the ScrollViewer's top-left corner in its window's coordinates;
                // subtracting it places the drag point relative to the ScrollViewer.
                var scrollViewerOffset = scrollViewer.TransformToVisual(Window.GetWindow(scrollViewer)).Transform(new Point());
                var position = new Point(currentDragPoint.X - scrollViewerOffset.X, currentDragPoint.Y - scrollViewerOffset.Y);

                if (position.Y > 0 && position.Y < 40)
                {
                    // With Y = 10, the step is 20 * (30 / 40) = 15, so the view moves up 15
                    // pixels.
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - 20 * ((40 - position.Y) / 40));
                }

                if (position.Y > scrollViewer.ActualHeight - 40 && position.Y < scrollViewer.ActualHeight)
                {
                    // With ActualHeight 300 and Y = 290, the point is 10 from the edge, so the
                    // view moves down 15 pixels.
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + 20 * ((40 - (scrollViewer.ActualHeight - position.Y)) / 40));
                }

                // The horizontal checks mirror the vertical ones, using X and ActualWidth.
                if (position.X > 0 && position.X < 40)
                {
                    scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - 20 * ((40 - position.X) / 40));
                }

                if (position.X > scrollViewer.ActualWidth - 40 && position.X < scrollViewer.ActualWidth)
                {
                    scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + 20 * ((40 - (scrollViewer.ActualWidth - position.X)) / 40));
                }
            }
        }
    }
}
