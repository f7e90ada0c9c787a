/*
 * Code-behind for a page that builds its content from markup on construction; the navigation
 * override has an empty body, so arriving at the page triggers no code here.
 */
namespace Gallery
{
        #region Using directives

        using System.Windows;
        using System.Windows.Controls;
        using System.Windows.Ink;
        using System.Windows.Media.Animation;
        using System.Windows.Navigation;
        using System.Windows.Resources;

        #endregion

        public partial class About : Page
        {
                public About()
                {
                        // Loads the page's markup, so the elements it declares exist before any
                        // later code uses them.
                        InitializeComponent();
                }

                // Executes when the user navigates to this page.
                protected override void OnNavigatedTo(NavigationEventArgs e)
                {
                }
        }
}
