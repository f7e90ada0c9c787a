using System;

namespace MVVMProject.Web
{
    /// <summary>
    /// A task as the client's list and edit form show it.
    /// </summary>
    public class Task
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Due { get; set; }
    }
}
