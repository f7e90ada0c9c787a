using System;
using Microsoft.EntityFrameworkCore;

namespace MVVMProject.Web
{
    /// <summary>
    /// The task store behind DataService. MVVMPROJECT_CONNECTION names the SQLite database, so a
    /// run or a test can use its own; the schema and first tasks are made when it is new.
    /// </summary>
    public class MVVMProjectEntities : DbContext
    {
        public MVVMProjectEntities()
        {
            this.Database.EnsureCreated();
        }

        public DbSet<Task> Tasks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(Environment.GetEnvironmentVariable("MVVMPROJECT_CONNECTION") ?? "Data Source=MVVMProject.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Task>().HasData(
                new Task { Id = 1, Name = "Write the project plan", Due = new DateTime(2027, 1, 15) },
                new Task { Id = 2, Name = "Review the designs", Due = new DateTime(2027, 2, 1) },
                new Task { Id = 3, Name = "Ship the first release", Due = new DateTime(2027, 3, 1) });
        }
    }
}
