using System.Collections.ObjectModel;

namespace MVVMProject.Models
{
    /// <summary>
    /// A visual transition the edit form can appear with; Name is the visual state that the task
    /// list screen goes to.
    /// </summary>
    public class Transition
    {
        public string Name { get; set; }

        public static ObservableCollection<Transition> GetTransitions()
        {
            return new ObservableCollection<Transition>
            {
                new Transition { Name = "Fade" },
                new Transition { Name = "Slide" }
            };
        }
    }
}
