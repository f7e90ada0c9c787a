// Stand-in for the dynamic-navigation shell's main page.
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using DynamicNavigation;

namespace DynamicXAPLoading
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            PageContentLoader loader = new PageContentLoader();
            this.ContentFrame.ContentLoader = loader;

            // One more link for each address that a module registered with PageMetadata.
            foreach (ExportFactory<DynamicPage, IPageMetadata> page in loader.Pages)
            {
                this.LinksStackPanel.Children.Add(new HyperlinkButton
                {
                    Content = page.Metadata.NavigateUri,
                    NavigateUri = new Uri(page.Metadata.NavigateUri, UriKind.Relative),
                    TargetName = "ContentFrame"
                });
            }
        }
    }
}
