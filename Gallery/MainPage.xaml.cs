using System.Windows;
using System.Windows.Controls;

namespace Gallery
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Hands the frame to GalleryContext for HomeButton, and keeps Loading over the pages until
        /// the gallery that App started loading arrives.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            GalleryContext.Current.ContentFrame = this.ContentFrame;
            GalleryContext.Current.Loaded += (sender, e) => this.LoadingOverlay.Visibility = Visibility.Collapsed;
        }
    }
}
