/*
 * Names the two kinds of item a gallery can hold.
 */
namespace Gallery.Classes
{
    public enum GalleryItemType { Album, Movie }
}
