/*
 * Code-behind for a DynamicPage view; its constructor only loads the layout declared in markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Page3.Views
{
    public partial class Page3 : DynamicNavigation.DynamicPage
    {
        public Page3()
        {
            InitializeComponent();
        }
    }
}
