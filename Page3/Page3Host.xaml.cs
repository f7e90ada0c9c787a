/*
 * Code-behind for a DynamicPage whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Page3
{
    public partial class Page3Host : DynamicNavigation.DynamicPage
    {
        public Page3Host()
        {
            InitializeComponent();
        }
    }
}
