// Stand-in for the WCF RIA Services host that serves DataService to the Silverlight client: it does
// the host's part for one load and, optionally, one submit, from the command line.
using System;
using System.Globalization;
using Microsoft.EntityFrameworkCore;
using MVVMProject.Web;
using MVVMProject.Web.Services;

namespace RiaHost
{
    public static class Program
    {
        /// <summary>
        /// Lists the tasks; given an id, a name and a due date, submits that edited task as a
        /// client's submit arrives, untracked and to a fresh service, then lists again.
        /// </summary>
        public static int Main(string[] args)
        {
            PrintTasks();
            if (args.Length < 3)
            {
                return 0;
            }

            Task edited = new Task
            {
                Id = int.Parse(args[0], CultureInfo.InvariantCulture),
                Name = args[1],
                Due = DateTime.Parse(args[2], CultureInfo.InvariantCulture)
            };
            try
            {
                new DataService().Submit(new object[] { edited });
            }
            catch (DbUpdateConcurrencyException)
            {
                Console.Error.WriteLine("No task has the id {0}.", edited.Id);
                return 1;
            }
            Console.WriteLine();
            PrintTasks();
            return 0;
        }

        private static void PrintTasks()
        {
            foreach (Task task in new DataService().GetTasks())
            {
                Console.WriteLine("{0}\t{1:yyyy-MM-dd}\t{2}", task.Id, task.Due, task.Name);
            }
        }
    }
}
