// Stand-in for the dynamic-navigation shell's page registration: a MEF export of the page it marks.
using System;
using System.ComponentModel.Composition;
using DynamicNavigation;

namespace DynamicXAPLoading.Infrastructure
{
    /// <summary>
    /// The module that a registered page belongs to.
    /// </summary>
    public enum ModuleEnum
    {
        Normal,
        Page2Host
    }

    /// <summary>
    /// Exports the marked page as a DynamicPage, with the address the shell navigates to it by and
    /// its module as metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PageMetadataAttribute : ExportAttribute
    {
        public PageMetadataAttribute()
            : base(typeof(DynamicPage))
        {
        }

        public string NavigateUri { get; set; }

        public ModuleEnum Module { get; set; }
    }
}
