// Stand-in for the dynamic-navigation shell's content loader.
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Navigation;
using DynamicNavigation;
using DynamicXAPLoading.Infrastructure;

namespace DynamicXAPLoading
{
    /// <summary>
    /// The metadata that PageMetadata puts on each page it exports.
    /// </summary>
    public interface IPageMetadata
    {
        string NavigateUri { get; }

        ModuleEnum Module { get; }
    }

    /// <summary>
    /// Loads the page registered for an address through MEF, and leaves other addresses to
    /// Silverlight's own page loading.
    /// </summary>
    public class PageContentLoader : INavigationContentLoader
    {
        private readonly PageResourceContentLoader pageResourceLoader = new PageResourceContentLoader();

        public PageContentLoader()
        {
            CompositionInitializer.SatisfyImports(this);
        }

        [ImportMany]
        public ExportFactory<DynamicPage, IPageMetadata>[] Pages { get; set; }

        /// <summary>
        /// A registered page is created at once, so its load has completed when this returns.
        /// </summary>
        public IAsyncResult BeginLoad(Uri targetUri, Uri currentUri, AsyncCallback userCallback, object asyncState)
        {
            ExportFactory<DynamicPage, IPageMetadata> page = this.FindPage(targetUri);
            if (page == null)
            {
                return this.pageResourceLoader.BeginLoad(targetUri, currentUri, userCallback, asyncState);
            }

            TaskCompletionSource<DynamicPage> load = new TaskCompletionSource<DynamicPage>(asyncState);
            load.SetResult(page.CreateExport().Value);
            if (userCallback != null)
            {
                userCallback(load.Task);
            }

            return load.Task;
        }

        public bool CanLoad(Uri targetUri, Uri currentUri)
        {
            return this.FindPage(targetUri) != null || this.pageResourceLoader.CanLoad(targetUri, currentUri);
        }

        public void CancelLoad(IAsyncResult asyncResult)
        {
            if (!(asyncResult is Task<DynamicPage>))
            {
                this.pageResourceLoader.CancelLoad(asyncResult);
            }
        }

        public LoadResult EndLoad(IAsyncResult asyncResult)
        {
            Task<DynamicPage> load = asyncResult as Task<DynamicPage>;
            return load != null ? new LoadResult(load.Result) : this.pageResourceLoader.EndLoad(asyncResult);
        }

        private ExportFactory<DynamicPage, IPageMetadata> FindPage(Uri targetUri)
        {
            return this.Pages.FirstOrDefault(p => p.Metadata.NavigateUri == targetUri.OriginalString);
        }
    }
}
