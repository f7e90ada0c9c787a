// Stand-in for WCF RIA Services' DomainService (System.ServiceModel.DomainServices.Server), which no
// registry serves for .NET: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// Base of a domain service; Submit does what the RIA host does with a client's change set.
    /// </summary>
    public abstract class DomainService
    {
        private static readonly string[] UpdatePrefixes = { "Update", "Change", "Modify" };

        /// <summary>
        /// Hands each changed entity to the service's update method for its type, found by the RIA
        /// naming convention, then persists them all at once.
        /// </summary>
        public void Submit(IEnumerable<object> changedEntities)
        {
            foreach (object entity in changedEntities)
            {
                MethodInfo update = this.GetType().GetMethods().FirstOrDefault(m =>
                    m.ReturnType == typeof(void)
                    && UpdatePrefixes.Any(prefix => m.Name.StartsWith(prefix, StringComparison.Ordinal))
                    && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { entity.GetType() }));
                if (update == null)
                {
                    throw new InvalidOperationException(this.GetType().Name + " has no update method for " + entity.GetType().Name + ".");
                }
                update.Invoke(this, new[] { entity });
            }
            this.PersistChangeSet();
        }

        protected abstract void PersistChangeSet();
    }
}
