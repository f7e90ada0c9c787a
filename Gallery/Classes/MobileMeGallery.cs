using System.Collections.Generic;

namespace Gallery.Classes
{
    /// <summary>
    /// A user's gallery as the gallery service returns it.
    /// </summary>
    public class MobileMeGallery
    {
        public string Title { get; set; }
        public List<Album> Albums { get; set; }
        public List<Movie> Movies { get; set; }
    }
}
