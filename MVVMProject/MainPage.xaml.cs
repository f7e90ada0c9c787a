/*
 * Code-behind of the main page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace MVVMProject
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
