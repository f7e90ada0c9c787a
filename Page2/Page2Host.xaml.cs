namespace Page2
{
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Windows.Controls;

    using DynamicXAPLoading.Infrastructure;

    using Page2.ViewModels;

    /// <summary>
    /// Host page registered for dynamic navigation to Page2.
    /// </summary>
    [PageMetadata(NavigateUri = "/Page2;component/Page2.dyn.xaml", Module = ModuleEnum.Page2Host)]
    public partial class Page2Host : DynamicNavigation.DynamicPage
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Page2Host" /> class.
        /// </summary>
        public Page2Host()
        {
            // Loads the empty markup that gives this host page its base type. Navigation to the
            // content page depends on the PageMetadata attribute, not on anything built here.
            this.InitializeComponent();
        }
        #endregion
    }
} // namespace Page2
