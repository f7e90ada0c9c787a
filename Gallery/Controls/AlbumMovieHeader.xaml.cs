/*
 * A WPF user control whose constructor loads the visual layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Gallery.Controls
{
    public partial class AlbumMovieHeader : UserControl
    {
        public AlbumMovieHeader()
        {
            InitializeComponent();
        }
    }
}
