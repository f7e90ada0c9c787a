// Stand-in for the dynamic-navigation shell's page base class: a plain navigation page.
using System.Windows.Controls;

namespace DynamicNavigation
{
    /// <summary>
    /// The base class and XAML root of every module page.
    /// </summary>
    public class DynamicPage : Page
    {
    }
}
