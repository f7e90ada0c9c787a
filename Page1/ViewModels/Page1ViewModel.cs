using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

namespace Page1.ViewModels
{
    /// <summary>
    /// Represents the view model for a Page1.
    /// </summary>
    [Export]
    public class Page1ViewModel
    {
    }
}
