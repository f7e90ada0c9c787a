namespace Gallery.IGalleryService {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="MobileMeGallery", ConfigurationName="IGalleryService.IGalleryService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IGalleryService {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IGalleryService/GetGallery", ReplyAction="MobileMeGallery/IGalleryService/GetGalleryResponse")]
        System.IAsyncResult BeginGetGallery(string username, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetGallery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IGalleryService/GetAlbum", ReplyAction="MobileMeGallery/IGalleryService/GetAlbumResponse")]
        System.IAsyncResult BeginGetAlbum(string username, string id, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetAlbum(System.IAsyncResult result);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="MobileMeGallery", ConfigurationName="IGalleryService.IPolicyProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPolicyProvider {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MobileMeGallery/IPolicyProvider/GetSilverlightPolicy", ReplyAction="MobileMeGallery/IPolicyProvider/GetSilverlightPolicyResponse")]
        System.IAsyncResult BeginGetSilverlightPolicy(System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSilverlightPolicy(System.IAsyncResult result);
    }
}
