namespace Page2.Views
{
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Windows.Controls;
    using Page2.ViewModels;

    /// <summary>
    /// This is our inner host page for Dynamic Navigation
    /// </summary>
    public partial class Page2 : DynamicNavigation.DynamicPage
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Page2"/> class.
        /// </summary>
        public Page2()
        {
            // The markup must be loaded before the DataContext is set.
            this.InitializeComponent();
            // Fills the [Import] ViewModel from the host container. If no Page2ViewModel export
            // can be found, the constructor throws instead of leaving ViewModel null.
            System.ComponentModel.Composition.CompositionInitializer.SatisfyImports(this);

            // Binding is only set up after SatisfyImports, because ViewModel is null before it.
            this.DataContext = this.ViewModel;
        }
        #endregion

        /// <summary>
        /// Gets or sets the MEF injected view-model.
        /// </summary>
        /// <value>
        /// The view-model.
        /// </value>
        [Import]
        public Page2ViewModel ViewModel { get; set; }
    }
} // namespace Page2.Views
