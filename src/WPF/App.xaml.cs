using System.Windows;

namespace TreeView.AutoScroll.WPF
{
    public partial class App : Application
    {
    }
}
