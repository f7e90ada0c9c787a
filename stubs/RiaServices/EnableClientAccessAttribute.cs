// Stand-in for WCF RIA Services' EnableClientAccessAttribute (System.ServiceModel.DomainServices.Hosting),
// which no registry serves for .NET.
using System;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>
    /// Marks a domain service that the client's generated DataContext may call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
