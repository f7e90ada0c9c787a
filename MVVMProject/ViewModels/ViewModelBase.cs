using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using MVVMProject.Core;

namespace MVVMProject.ViewModels
{
    /// <summary>
    /// Base of the view models: change notification for their bindings and the icons their views show.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called through ViewModelExtensions.OnPropertyChanged, which names the property by a lambda.
        /// </summary>
        internal void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Builds the image of the named icon from the folder and extension that Constants gives.
        /// </summary>
        protected Image GetImage(string name)
        {
            Uri source = new Uri(Constants.ICON_PATH + name + Constants.ICON_EXTENSION, UriKind.Relative);
            return new Image { Source = new BitmapImage(source) };
        }
    }

    public static class ViewModelExtensions
    {
        /// <summary>
        /// An extension method, so the lambda's parameter takes the derived view model's type.
        /// </summary>
        public static void OnPropertyChanged<TViewModel, TProperty>(this TViewModel viewModel, Expression<Func<TViewModel, TProperty>> property)
            where TViewModel : ViewModelBase
        {
            viewModel.RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
