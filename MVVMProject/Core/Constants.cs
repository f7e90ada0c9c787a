/*
 * Holds shared relative path prefixes for image and icon files and the file extension for icons,
 * as compile-time constants with no behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using MVVMProject.Assets.Resources;

namespace MVVMProject.Core
{
    public class Constants
    {
        #region [Path Constants]
        public const string IMAGES_PATH = "../../Assets/Images/";
        public const string ICON_PATH = "../../Assets/Images/Icons/";
        public const string ICON_EXTENSION = ".png";
        #endregion
    }
}
