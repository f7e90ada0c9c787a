namespace Gallery.Classes
{
    /// <summary>
    /// Where the gallery comes from and how the browser page is titled.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The gallery service's address, on this machine.
        /// </summary>
        public const string GalleryServiceAddress = "http://localhost:8731/GalleryService.svc";

        /// <summary>
        /// The user whose gallery is shown.
        /// </summary>
        public const string GalleryUser = "sample";

        /// <summary>
        /// The browser page title; {0} is the gallery's title.
        /// </summary>
        public const string MobileMePageTitleFormat = "{0} - Gallery";
    }
}
