/*
 * Checks DataService against the three seeded tasks, and checks that a submitted edit persists,
 * each test on a new SQLite file.
 */
using System;
using System.IO;
using System.Linq;
using MVVMProject.Web.Services;
using Xunit;

namespace MVVMProject.Web.Tests
{
    /// <summary>
    /// Drives DataService as the RIA host joins it, each test on a SQLite file of its own.
    /// </summary>
    public class DataServiceTests
    {
        public DataServiceTests()
        {
            // xUnit makes an instance per test, so each test gets a GUID-named database that
            // MVVMProjectEntities creates and seeds on first use.
            Environment.SetEnvironmentVariable("MVVMPROJECT_CONNECTION", "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
        }

        [Fact]
        public void GetTasksLoadsTheStoredTasks()
        {
            Assert.Equal(new[] { 1, 2, 3 }, new DataService().GetTasks().Select(t => t.Id).OrderBy(id => id));
        }

        [Fact]
        public void SubmitSavesAnEditedTask()
        {
            Task edited = new Task { Id = 2, Name = "Review the new designs", Due = new DateTime(2027, 2, 10) };

            new DataService().Submit(new object[] { edited });

            // A fresh service reads the task back, so this sees what was saved, not the submitting
            // context's copy.
            Task saved = new DataService().GetTasks().Single(t => t.Id == 2);
            Assert.Equal("Review the new designs", saved.Name);
            Assert.Equal(new DateTime(2027, 2, 10), saved.Due);
        }
    }
}
