/*
 * Fills the tree with the integers 0 to 49, enough items for it to scroll during a drag.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace TreeView.AutoScroll.WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            treeView1.ItemsSource = new ObservableCollection<int>(Enumerable.Range(0, 50));
        }
    }
}
