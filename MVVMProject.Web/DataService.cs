using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace MVVMProject.Web.Services
{
    // Implements application logic using the MVVMProjectEntities context.
    [EnableClientAccess()]
    public class DataService : LinqToEntitiesDomainService<MVVMProjectEntities>
    {
        public IQueryable<Task> GetTasks()
        {
            return this.ObjectContext.Tasks;
        }

        public void UpdateTask(Task currentTask)
        {
            this.ObjectContext.Tasks.AttachAsModified(currentTask);
        }
    }
}
