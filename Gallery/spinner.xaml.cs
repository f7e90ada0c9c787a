/*
 * Code-behind for a user control whose content comes entirely from its markup.
 */
namespace Gallery
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

	public partial class spinner : UserControl
	{
		public spinner()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
