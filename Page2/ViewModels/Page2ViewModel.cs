namespace Page2.ViewModels
{
    using System.ComponentModel.Composition;

    using DynamicXAPLoading.Infrastructure;

    /// <summary>
    /// View model for Page2
    /// </summary>
    [Export]
    public class Page2ViewModel
    {
    }
} // namespace Page2.ViewModels
