using System.Windows;
using System.Windows.Media.Animation;

namespace WPF_CustomeControlChangeSkin_Sample
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
    }
}
