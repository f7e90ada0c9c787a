// Stand-in for WCF RIA Services' AttachAsModified extension (System.ServiceModel.DomainServices.EntityFramework),
// which no registry serves for .NET: here on an Entity Framework Core DbSet.
using Microsoft.EntityFrameworkCore;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class DbSetExtensions
    {
        /// <summary>
        /// Attaches an entity that arrived from the client, which no context tracks, so that all
        /// its values are written on the next save.
        /// </summary>
        public static void AttachAsModified<T>(this DbSet<T> entitySet, T current) where T : class
        {
            entitySet.Attach(current).State = EntityState.Modified;
        }
    }
}
