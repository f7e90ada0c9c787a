// Stand-in for WCF RIA Services' LinqToEntitiesDomainService (System.ServiceModel.DomainServices.EntityFramework),
// which no registry serves for .NET: here the context is an Entity Framework Core DbContext.
using Microsoft.EntityFrameworkCore;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>
    /// A domain service over one context, made on first use so each service instance has its own.
    /// </summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : DbContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (this.objectContext == null)
                {
                    this.objectContext = new TContext();
                }
                return this.objectContext;
            }
        }

        protected override void PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
        }
    }
}
