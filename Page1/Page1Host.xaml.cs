/*
 * Host page whose metadata gives the Page1 dynamic XAML's navigate URI and the Normal module.
 */
using DynamicXAPLoading.Infrastructure;
namespace Page1
{
    [PageMetadata(
        NavigateUri = "/Page1;component/Page1.dyn.xaml",
        Module = ModuleEnum.Normal)]
    public partial class Page1Host : DynamicNavigation.DynamicPage
    {
        public Page1Host()
        {
            this.InitializeComponent();
        }
    }
}
