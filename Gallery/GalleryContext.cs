using System;
using System.Collections.Generic;
using System.Json;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Gallery.Classes;
using GalleryServiceContract = Gallery.GalleryService.IGalleryService;

namespace Gallery
{
    /// <summary>
    /// The gallery that the pages show, loaded once from the gallery service, and the frame they
    /// navigate in.
    /// </summary>
    public class GalleryContext
    {
        private static readonly GalleryContext current = new GalleryContext();

        public static GalleryContext Current
        {
            get { return current; }
        }

        /// <summary>
        /// Raised on the UI thread once Gallery is set.
        /// </summary>
        public event EventHandler Loaded;

        public bool IsLoaded { get; private set; }

        public MobileMeGallery Gallery { get; private set; }

        public Frame ContentFrame { get; set; }

        /// <summary>
        /// Asks the gallery service for the gallery of the user that Config names.
        /// </summary>
        public void Load()
        {
            // The second copy of the contract makes IGalleryService a namespace inside Gallery, hence the alias.
            ChannelFactory<GalleryServiceContract> factory = new ChannelFactory<GalleryServiceContract>(new BasicHttpBinding(), new EndpointAddress(Config.GalleryServiceAddress));
            GalleryServiceContract service = factory.CreateChannel();
            service.BeginGetGallery(Config.GalleryUser, result =>
            {
                byte[] document = service.EndGetGallery(result);
                // The reply arrives on a background thread; the geometries must be made on the UI thread.
                Deployment.Current.Dispatcher.BeginInvoke(() => this.OnGalleryReceived(document));
            }, null);
        }

        /// <summary>
        /// The document is UTF-8 JSON: the gallery's title and its items, each marked by its
        /// GalleryItemType name.
        /// </summary>
        private void OnGalleryReceived(byte[] document)
        {
            JsonObject gallery = (JsonObject)JsonValue.Parse(Encoding.UTF8.GetString(document, 0, document.Length));
            this.Gallery = new MobileMeGallery { Title = gallery["title"], Albums = new List<Album>(), Movies = new List<Movie>() };
            foreach (JsonObject item in (JsonArray)gallery["items"])
            {
                if ((GalleryItemType)Enum.Parse(typeof(GalleryItemType), item["type"], false) == GalleryItemType.Album)
                {
                    Album album = ReadItem(new Album(), item);
                    album.ScrubSpriteFrameWidth = item["scrubSpriteFrameWidth"];
                    album.ImageClip = RestingClip(album.ScrubSpriteFrameWidth, album.ScrubSpriteFrameHeight);
                    this.Gallery.Albums.Add(album);
                }
                else
                {
                    Movie movie = ReadItem(new Movie(), item);
                    movie.ImageClip = RestingClip(160, 100);
                    this.Gallery.Movies.Add(movie);
                }
            }

            this.IsLoaded = true;
            if (this.Loaded != null)
            {
                this.Loaded(this, EventArgs.Empty);
            }
        }

        private static T ReadItem<T>(T galleryItem, JsonObject item) where T : GalleryItem
        {
            galleryItem.SortOrder = item["sortOrder"];
            galleryItem.ScrubSpritePath = item["scrubSpritePath"];
            galleryItem.ScrubSpriteFrameCount = item["scrubSpriteFrameCount"];
            galleryItem.ScrubSpriteFrameHeight = item["scrubSpriteFrameHeight"];
            galleryItem.ImageTransform = new TranslateTransform();
            return galleryItem;
        }

        /// <summary>
        /// The sprite's first frame, with the rounded corners that Home's mouse-move handlers use.
        /// </summary>
        private static RectangleGeometry RestingClip(int width, int height)
        {
            return new RectangleGeometry { RadiusX = 10, RadiusY = 10, Rect = new Rect(0, 0, width, height) };
        }
    }
}
