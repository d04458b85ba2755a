/*
 * Opens the main window, whose content and layout are loaded from its markup when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPF_CustomeControlChangeSkin_Sample
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
