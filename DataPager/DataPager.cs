/*
 * A WPF control that loads a resource dictionary from its own assembly's Themes/Generic.xaml when
 * it is built and takes its Style from it by key. Setting the SkinType dependency property runs
 * OnSkinChanged, which passes the new value to ChangeSkin to swap the style.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace DataPager
{
    public class DataPager : Control
    {
        ResourceDictionary r;
        public DataPager()
        {
            r = new ResourceDictionary();
            r.Source = new Uri("pack://application:,,,/DataPager;component/Themes/Generic.xaml",UriKind.Absolute);
            // The dictionary is assigned to Resources before FindResource runs, so the "Black" key
            // can be found in it.
            this.Resources = r;
            this.Style = this.FindResource("Black") as Style;
        }    

        public SkinTypeDefine SkinType
        {
            get
            {
                return (SkinTypeDefine)GetValue(SkinTypeProperty);
            }
            set
            {
                this.SetValue(SkinTypeProperty, value);
            }
        }
        /// <summary>
        /// Default is the registered default value, so the callback runs only when SkinType changes
        /// to another value. The constructor applies the Black style itself.
        /// </summary>
        public static readonly DependencyProperty SkinTypeProperty = DependencyProperty.Register("SkinType", typeof(SkinTypeDefine),
            typeof(DataPager), new PropertyMetadata(SkinTypeDefine.Default, OnSkinChanged));

        public static void OnSkinChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataPager pager = d as DataPager;
            pager.ChangeSkin((SkinTypeDefine)e.NewValue);
        }

        public void ChangeSkin(SkinTypeDefine skintype)
        {
            // A value with no matching case leaves the current Style unchanged.
            switch (skintype)
            {
                case SkinTypeDefine.Default:
                    this.Style = this.FindResource("Black") as Style;
                    break;
                case SkinTypeDefine.DarkBlue:
                    this.Style = this.FindResource("Red") as Style;
                    break;

            }

        }

    }
    public enum SkinTypeDefine
    {
        Default,
        DarkBlue            
    }

}
