/*
 * Page that fills its imported view model through MEF composition, then makes it the binding
 * context.
 */
using System.Windows;
using System.Windows.Controls;
using Page1.ViewModels;
using System.ComponentModel.Composition;

namespace Page1.Views
{
    /// <summary>
    /// Represents the main page of the Page1 module.
    /// </summary>
    public partial class Page1 : DynamicNavigation.DynamicPage
    {
        [Import]
        public Page1ViewModel ViewModel { get; set; }

        public Page1()
        {
            this.InitializeComponent();

            CompositionInitializer.SatisfyImports(this);

            // Runs after SatisfyImports, so the imported view model is assigned rather than the
            // unset default.
            this.DataContext = ViewModel;
        }
    }
}
