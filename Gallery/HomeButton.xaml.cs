/*
 * A user control whose button click navigates the content frame shared through
 * GalleryContext.Current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Gallery
{
    public partial class HomeButton : UserControl
    {
        public HomeButton()
        {
            InitializeComponent();
        }

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            // GalleryContext.Current and its ContentFrame must already be set when this runs, or
            // the call throws a NullReferenceException.
            GalleryContext.Current.ContentFrame.Navigate(new Uri("", UriKind.Relative));
        }
    }
}
