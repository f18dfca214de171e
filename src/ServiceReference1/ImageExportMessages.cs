namespace BRILAZO.Utility.ServiceReference1 {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetFileRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetFileResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWIRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetWIRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWIResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetWIResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWIAllRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetWIAllRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWIAllResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetWIAllResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetDocumentsRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetDocumentsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManifestRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetManifestRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManifestResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetManifestResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDimensionalRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetDimensionalRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDimensionalResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetDimensionalResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnloadingDocumentRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetUnloadingDocumentRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnloadingDocumentResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetUnloadingDocumentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentDocumentRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetShipmentDocumentRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentDocumentResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetShipmentDocumentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClaimsDocumentRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetClaimsDocumentRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClaimsDocumentResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetClaimsDocumentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCDRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetCDRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCDResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetCDResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPODRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetPODRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPODResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetPODResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBOLRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetBOLRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBOLResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetBOLResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpotContractRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetSpotContractRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpotContractResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetSpotContractResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthorizationRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetAuthorizationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthorizationResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class GetAuthorizationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmailImagesRequest", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class EmailImagesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmailImagesResponse", WrapperNamespace="http://internal_webservices/ImageExport/", IsWrapped=true)]
    public partial class EmailImagesResponse {
    }
}
