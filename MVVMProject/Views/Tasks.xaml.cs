using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MVVMProject.ViewModels;

namespace MVVMProject.Views
{
    /// <summary>
    /// The task list screen. Its storyboards are keyed by transition name, so the edit form appears
    /// with the one chosen; it goes away once a save completes.
    /// </summary>
    public partial class Tasks : Page
    {
        private readonly TasksViewModel viewModel = new TasksViewModel();

        public Tasks()
        {
            InitializeComponent();
            this.DataContext = this.viewModel;
            this.viewModel.ItemSelected += this.ViewModel_ItemSelected;
            this.viewModel.SaveCompleted += this.ViewModel_SaveCompleted;
        }

        private void ViewModel_ItemSelected(object sender, RoutedEventArgs e)
        {
            this.EditForm.Visibility = Visibility.Visible;
            ((Storyboard)this.Resources[this.viewModel.SelectedTransition.Name]).Begin();
        }

        private void ViewModel_SaveCompleted(object sender, RoutedEventArgs e)
        {
            this.EditForm.Visibility = Visibility.Collapsed;
        }
    }
}
