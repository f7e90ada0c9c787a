/*
 * Lists the gallery's albums and movies on the home page and lets the user scrub through each
 * thumbnail's sprite by moving the mouse across it. On page load, the lists are filled at once if
 * the shared gallery context has loaded, or else after its Loaded event fires. Each mouse handler
 * finds the item whose ScrubSpritePath equals the image's source URI. It then clips and shifts the
 * sprite to show one frame, and on leave it restores the item's stored clip and transform.
 */
#region Using Directives
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Gallery.Classes;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Browser;
#endregion

namespace Gallery
{
	public partial class Home : Page
	{
		public Home()
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler(Page_Loaded);
		}

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
			// Filling the lists needs the gallery data, so it waits for the context's Loaded event
			// when the data is not there yet.
			if (!GalleryContext.Current.IsLoaded)
			{
				GalleryContext.Current.Loaded += (s, eventArgs) =>
				 {
					 DisplayGalleryItems();
				 };
			}
			else
			{
				DisplayGalleryItems();
			}
		}

		private void DisplayGalleryItems()
		{
			MobileMeGallery gallery = GalleryContext.Current.Gallery;

			// Sets the browser document's title through the HTML bridge.
			HtmlPage.Document.SetProperty("title", string.Format(Config.MobileMePageTitleFormat, gallery.Title));
			this.Title.Text = gallery.Title;
			this.AlbumList.ItemsSource = gallery.Albums.OrderByDescending(album => album.SortOrder).ToList();
			this.MovieList.ItemsSource = gallery.Movies.OrderByDescending(movie => movie.SortOrder).ToList();
		}


		private void Album_MouseMove(object sender, MouseEventArgs e)
		{
			Image img = sender as Image;
			Point p = e.GetPosition(img);

			MobileMeGallery gallery = GalleryContext.Current.Gallery;
			// FirstOrDefault yields null when no album's sprite path matches the image source.
			Album album = (from o in gallery.Albums
						   where o.ScrubSpritePath == ((BitmapImage)img.Source).UriSource.ToString()
						   select o).FirstOrDefault();

			int numFrames = album.ScrubSpriteFrameCount;
			int frameHeight = album.ScrubSpriteFrameHeight;
			int width = album.ScrubSpriteFrameWidth;
			// Integer division, then the frame comes from the horizontal position: width 300 with
			// 10 frames gives 30 px per frame, so p.X 95 selects frame 3.
			int frameWidth = width / numFrames;
			double frame = Math.Floor(p.X / frameWidth);

			// The clip picks that frame's band of the vertical sprite, and the negative
			// translation moves the band up into the image's visible area.
			RectangleGeometry rg = new RectangleGeometry { RadiusX = 10, RadiusY = 10, Rect = new Rect(0, frameHeight * frame, width, frameHeight) };

			img.Clip = rg;
			img.RenderTransform = new TranslateTransform { X = 0, Y = rg.Rect.Y * -1 };
		}


		private void Album_MouseLeave(object sender, MouseEventArgs e)
		{
			Image img = sender as Image;
			MobileMeGallery gallery = GalleryContext.Current.Gallery;
			Album album = (from o in gallery.Albums
						   where o.ScrubSpritePath == ((BitmapImage)img.Source).UriSource.ToString()
						   select o).FirstOrDefault();

			img.Clip = album.ImageClip;
			img.RenderTransform = album.ImageTransform;
		}


		private void Movie_MouseMove(object sender, MouseEventArgs e)
		{
			Image img = sender as Image;
			Point p = e.GetPosition(img);

			MobileMeGallery gallery = GalleryContext.Current.Gallery;
			Movie movie = (from o in gallery.Movies
						   where o.ScrubSpritePath == ((BitmapImage)img.Source).UriSource.ToString()
						   select o).FirstOrDefault();

			int frameCount = movie.ScrubSpriteFrameCount;
			int frameHeight = movie.ScrubSpriteFrameHeight;

			// Movies use a fixed width of 160 and a clip height of 100, so with 8 frames, p.X 45
			// selects frame 2.
			int width = 160;
			int frameWidth = width / frameCount;
			double frame = Math.Floor(p.X / frameWidth);

			RectangleGeometry rg = new RectangleGeometry { RadiusX = 10, RadiusY = 10, Rect = new Rect(0, frameHeight * frame, width, 100) };

			img.Clip = rg;
			img.RenderTransform = new TranslateTransform { X = 0, Y = rg.Rect.Y * -1 };
		}


		private void Movie_MouseLeave(object sender, MouseEventArgs e)
		{
			Image img = sender as Image;
			MobileMeGallery gallery = GalleryContext.Current.Gallery;
			Movie movie = (from o in gallery.Movies
						   where o.ScrubSpritePath == ((BitmapImage)img.Source).UriSource.ToString()
						   select o).FirstOrDefault();

			// Puts back the clip and transform stored on the movie.
			img.Clip = movie.ImageClip;
			img.RenderTransform = movie.ImageTransform;
		}


		// Executes when the user navigates to this page.
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{

		}
	}
}
