/*
 * Lists and edits task entities for a view. The constructor builds a data context and two
 * commands, fills the transition list synchronously, then starts an asynchronous task load. The
 * load sets IsLoading, and its callback clears it and raises change notifications for Tasks and
 * IsLoading so bindings re-read them. Edit and save reach the view only through events: OnEdit
 * raises ItemSelected, and OnSave submits the context's pending changes, whose callback clears
 * SelectedItem before raising SaveCompleted. The remaining properties pass localized strings and
 * an icon through for binding.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using MVVMProject.Core;
using MVVMProject.Web;
using MVVMProject.Models;
using System.Windows;
using System.Windows.Controls;
using MVVMProject.Web.Services;
using MVVMProject.Assets.Resources;

namespace MVVMProject.ViewModels
{
    public class TasksViewModel : ViewModelBase
    {
        /// <summary>
        /// Backing fields for the two selection properties; assign through the properties so change
        /// notification fires.
        /// </summary>
        Task _selectedItem;
        Transition _selectedTransition;

        public TasksViewModel()
        {
            //Initialize viewmodel properties
            DataContext = new DataContext();
            EditCommand = new DelegateCommand(OnEdit);
            SaveCommand = new DelegateCommand(OnSave);

            // The data context is assigned before this point because LoadTasks queries through it;
            // LoadTransitions does not use the context.
            LoadTransitions();
            LoadTasks();
        }

        #region [ViewModel Properties]

        public DataContext DataContext { get; set; }
        public DelegateCommand EditCommand { get; set; }
        public DelegateCommand SaveCommand { get; set; }
        public bool IsLoading { get; set; }
        public ObservableCollection<Transition> Transitions { get; set; }

        public void LoadTransitions()
        {
            //Load the transition collection with data then set
            //the selected item to the first transition in the collection.
            Transitions = Transition.GetTransitions();
            // First throws InvalidOperationException if GetTransitions returns an empty
            // collection, so construction relies on at least one transition existing.
            SelectedTransition = Transitions.First();
        }

        /// <summary>
        /// Returns the LoadOperation immediately so a caller can track it; OnTasksLoaded runs
        /// later, when the query finishes.
        /// </summary>
        public LoadOperation<Task> LoadTasks()
        {
            IsLoading = true;

            //Asynchronously load
            return DataContext.Load(DataContext.GetTasksQuery(), OnTasksLoaded, false);
        }

        void OnTasksLoaded(LoadOperation<Task> lo)
        {
            IsLoading = false;
            // Raising Tasks here makes bindings re-read the entity set once the loaded entities
            // are in it.
            this.OnPropertyChanged(p => p.Tasks);
            this.OnPropertyChanged(p => p.IsLoading);
        }


        public IEnumerable<Task> Tasks
        {
            // Exposes the context's entity set itself, so entities loaded and edited through it
            // are the ones SaveCommand submits.
            get { return this.DataContext.Tasks; }
        }
        #endregion


        #region [Selected Item]
        public Task SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                // Notifies on every assignment, including setting the same task again or setting
                // null.
                this.OnPropertyChanged(p => p.SelectedItem);
            }
        }
        #endregion


        #region [Selected Item Event]
        public event RoutedEventHandler ItemSelected;
        public void NotifyItemSelected()
        {
            // An event with no subscribers is null, so the check avoids a NullReferenceException
            // when no view has attached a handler.
            if (this.ItemSelected != null)
            {
                this.ItemSelected(this, new RoutedEventArgs());
            }
        }
        #endregion


        #region [Save To Database Command]
        public void OnSave()
        {
            // Submits every pending change tracked by the context, not just SelectedItem;
            // OnSaveCompleted runs when the submit finishes.
            this.DataContext.SubmitChanges(OnSaveCompleted, null);
        }

        public void OnEdit()
        {
            NotifyItemSelected();
        }

        /// <summary>
        /// Virtual so a subclass can change completion handling; clearing the selection before
        /// raising SaveCompleted means handlers already see SelectedItem as null.
        /// </summary>
        public virtual void OnSaveCompleted(SubmitOperation so)
        {
            this.SelectedItem = null; //clear selected item on complete

            NotifySaveCompleted();
        }

        public event RoutedEventHandler SaveCompleted;
        public void NotifySaveCompleted()
        {
            // Same null guard as NotifyItemSelected, for views that never subscribe to
            // SaveCompleted.
            if (this.SaveCompleted != null)
            {
                this.SaveCompleted(this, new RoutedEventArgs());
            }
        }

        #endregion

        #region [Selected Transition]

        public Transition SelectedTransition
        {
            get
            {
                return _selectedTransition;
            }
            set
            {
                _selectedTransition = value;
                this.OnPropertyChanged(m => m.SelectedTransition);
            }
        }

        #endregion

        #region Resources

        /// <summary>
        /// Gets the ResourcePageTasks string
        /// </summary>
        public string ResourcePageTasks
        {
            // Each resource getter forwards a string from the Strings resource class for XAML
            // binding; they hold no state and raise no notifications.
            get
            {
                return Strings.PageTasks;
            }
        }
        /// <summary>
        /// Gets the ResourceFormLabelTransition string
        /// </summary>
        public string ResourceFormLabelTransition
        {
            get
            {
                return Strings.FormLabelTransition;
            }
        }
        /// <summary>
        /// Gets the ResourceFormLabelName string
        /// </summary>
        public string ResourceFormLabelName
        {
            get
            {
                return Strings.FormLabelName;
            }
        }
        /// <summary>
        /// Gets the ResourceFormLabelDue string
        /// </summary>
        public string ResourceFormLabelDue
        {
            get
            {
                return Strings.FormLabelDue;
            }
        }
        /// <summary>
        /// Gets the ResourceCommandEdit string
        /// </summary>
        public string ResourceCommandEdit
        {
            get
            {
                return Strings.CommandEdit;
            }
        }
        /// <summary>
        /// Gets the ResourceCommandSave string
        /// </summary>
        public string ResourceCommandSave
        {
            get
            {
                return Strings.CommandSave;
            }
        }
        /// <summary>
        /// Gets the ResourceColumnHeaderName string
        /// </summary>
        public string ResourceColumnHeaderName
        {
            get
            {
                return Strings.ColumnHeaderName;
            }
        }
        /// <summary>
        /// Gets the ResourceColumnHeaderDue string
        /// </summary>
        public string ResourceColumnHeaderDue
        {
            get
            {
                return Strings.ColumnHeaderDue;
            }
        }

        #endregion

        #region [Icons]
        public System.Windows.Controls.Image IconEdit
        {
            get
            {
                // Delegates to the base class with the image name "Edit".
                return base.GetImage("Edit");
            }
        }
        #endregion

    }
}
