/*
 * Declares a control with no logic of its own, whose whole look comes from a default style keyed
 * to its type.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPF_CustomeControlChangeSkin_Sample
{
    public class CustomControl1 : Control
    {
        static CustomControl1()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomControl1),
                new FrameworkPropertyMetadata(typeof(CustomControl1)));
        }
    }
}
