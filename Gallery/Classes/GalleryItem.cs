using System.Windows.Media;

namespace Gallery.Classes
{
    /// <summary>
    /// What albums and movies share: a scrub sprite with its frames stacked top to bottom, and the
    /// resting view that shows the first frame.
    /// </summary>
    public abstract class GalleryItem
    {
        public int SortOrder { get; set; }
        public string ScrubSpritePath { get; set; }
        public int ScrubSpriteFrameCount { get; set; }
        public int ScrubSpriteFrameHeight { get; set; }
        public RectangleGeometry ImageClip { get; set; }
        public TranslateTransform ImageTransform { get; set; }
    }

    public class Album : GalleryItem
    {
        public int ScrubSpriteFrameWidth { get; set; }
    }

    /// <summary>
    /// Its frames are shown 160 by 100.
    /// </summary>
    public class Movie : GalleryItem
    {
    }
}
