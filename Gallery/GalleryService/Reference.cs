namespace Gallery.GalleryService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="MobileMeGallery", ConfigurationName="GalleryService.IGalleryService")]
    public interface IGalleryService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IGalleryService/GetGallery", ReplyAction="MobileMeGallery/IGalleryService/GetGalleryResponse")]
        System.IAsyncResult BeginGetGallery(string username, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetGallery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IGalleryService/GetAlbum", ReplyAction="MobileMeGallery/IGalleryService/GetAlbumResponse")]
        System.IAsyncResult BeginGetAlbum(string username, string id, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetAlbum(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="MobileMeGallery", ConfigurationName="GalleryService.IPolicyProvider")]
    public interface IPolicyProvider {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IPolicyProvider/GetSilverlightPolicy", ReplyAction="MobileMeGallery/IPolicyProvider/GetSilverlightPolicyResponse")]
        System.IAsyncResult BeginGetSilverlightPolicy(System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSilverlightPolicy(System.IAsyncResult result);
    }
}
