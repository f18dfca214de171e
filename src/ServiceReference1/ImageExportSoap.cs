namespace BRILAZO.Utility.ServiceReference1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://internal_webservices/ImageExport/", ConfigurationName="ServiceReference1.ImageExportSoap")]
    public interface ImageExportSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (GetFileRequest) of message GetFileRequest does not match the default value (GetFile)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetFile", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetFileResponse GetFile(BRILAZO.Utility.ServiceReference1.GetFileRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetFileRequest) of message GetFileRequest does not match the default value (GetFile)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetFile", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetFileResponse> GetFileAsync(BRILAZO.Utility.ServiceReference1.GetFileRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetWIRequest) of message GetWIRequest does not match the default value (GetWI)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetWI", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetWIResponse GetWI(BRILAZO.Utility.ServiceReference1.GetWIRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetWIRequest) of message GetWIRequest does not match the default value (GetWI)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetWI", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetWIResponse> GetWIAsync(BRILAZO.Utility.ServiceReference1.GetWIRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetWIAllRequest) of message GetWIAllRequest does not match the default value (GetWIAll)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetWIAll", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetWIAllResponse GetWIAll(BRILAZO.Utility.ServiceReference1.GetWIAllRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetWIAllRequest) of message GetWIAllRequest does not match the default value (GetWIAll)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetWIAll", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetWIAllResponse> GetWIAllAsync(BRILAZO.Utility.ServiceReference1.GetWIAllRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDocumentsRequest) of message GetDocumentsRequest does not match the default value (GetDocuments)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetDocuments", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetDocumentsResponse GetDocuments(BRILAZO.Utility.ServiceReference1.GetDocumentsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDocumentsRequest) of message GetDocumentsRequest does not match the default value (GetDocuments)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetDocumentsResponse> GetDocumentsAsync(BRILAZO.Utility.ServiceReference1.GetDocumentsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetManifestRequest) of message GetManifestRequest does not match the default value (GetManifest)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetManifest", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetManifestResponse GetManifest(BRILAZO.Utility.ServiceReference1.GetManifestRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetManifestRequest) of message GetManifestRequest does not match the default value (GetManifest)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetManifest", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetManifestResponse> GetManifestAsync(BRILAZO.Utility.ServiceReference1.GetManifestRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDimensionalRequest) of message GetDimensionalRequest does not match the default value (GetDimensional)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetDimensional", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetDimensionalResponse GetDimensional(BRILAZO.Utility.ServiceReference1.GetDimensionalRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDimensionalRequest) of message GetDimensionalRequest does not match the default value (GetDimensional)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetDimensional", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetDimensionalResponse> GetDimensionalAsync(BRILAZO.Utility.ServiceReference1.GetDimensionalRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetUnloadingDocumentRequest) of message GetUnloadingDocumentRequest does not match the default value (GetUnloadingDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetUnloadingDocument", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetUnloadingDocumentResponse GetUnloadingDocument(BRILAZO.Utility.ServiceReference1.GetUnloadingDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetUnloadingDocumentRequest) of message GetUnloadingDocumentRequest does not match the default value (GetUnloadingDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetUnloadingDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetUnloadingDocumentResponse> GetUnloadingDocumentAsync(BRILAZO.Utility.ServiceReference1.GetUnloadingDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetShipmentDocumentRequest) of message GetShipmentDocumentRequest does not match the default value (GetShipmentDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetShipmentDocument", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetShipmentDocumentResponse GetShipmentDocument(BRILAZO.Utility.ServiceReference1.GetShipmentDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetShipmentDocumentRequest) of message GetShipmentDocumentRequest does not match the default value (GetShipmentDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetShipmentDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetShipmentDocumentResponse> GetShipmentDocumentAsync(BRILAZO.Utility.ServiceReference1.GetShipmentDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetClaimsDocumentRequest) of message GetClaimsDocumentRequest does not match the default value (GetClaimsDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetClaimsDocument", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetClaimsDocumentResponse GetClaimsDocument(BRILAZO.Utility.ServiceReference1.GetClaimsDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetClaimsDocumentRequest) of message GetClaimsDocumentRequest does not match the default value (GetClaimsDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetClaimsDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetClaimsDocumentResponse> GetClaimsDocumentAsync(BRILAZO.Utility.ServiceReference1.GetClaimsDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCDRequest) of message GetCDRequest does not match the default value (GetCD)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetCD", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetCDResponse GetCD(BRILAZO.Utility.ServiceReference1.GetCDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCDRequest) of message GetCDRequest does not match the default value (GetCD)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetCD", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetCDResponse> GetCDAsync(BRILAZO.Utility.ServiceReference1.GetCDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetPODRequest) of message GetPODRequest does not match the default value (GetPOD)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetPOD", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetPODResponse GetPOD(BRILAZO.Utility.ServiceReference1.GetPODRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetPODRequest) of message GetPODRequest does not match the default value (GetPOD)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetPOD", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetPODResponse> GetPODAsync(BRILAZO.Utility.ServiceReference1.GetPODRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetBOLRequest) of message GetBOLRequest does not match the default value (GetBOL)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetBOL", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetBOLResponse GetBOL(BRILAZO.Utility.ServiceReference1.GetBOLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetBOLRequest) of message GetBOLRequest does not match the default value (GetBOL)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetBOL", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetBOLResponse> GetBOLAsync(BRILAZO.Utility.ServiceReference1.GetBOLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSpotContractRequest) of message GetSpotContractRequest does not match the default value (GetSpotContract)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetSpotContract", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetSpotContractResponse GetSpotContract(BRILAZO.Utility.ServiceReference1.GetSpotContractRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSpotContractRequest) of message GetSpotContractRequest does not match the default value (GetSpotContract)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetSpotContract", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetSpotContractResponse> GetSpotContractAsync(BRILAZO.Utility.ServiceReference1.GetSpotContractRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthorizationRequest) of message GetAuthorizationRequest does not match the default value (GetAuthorization)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetAuthorization", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.GetAuthorizationResponse GetAuthorization(BRILAZO.Utility.ServiceReference1.GetAuthorizationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAuthorizationRequest) of message GetAuthorizationRequest does not match the default value (GetAuthorization)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/GetAuthorization", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.GetAuthorizationResponse> GetAuthorizationAsync(BRILAZO.Utility.ServiceReference1.GetAuthorizationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (EmailImagesRequest) of message EmailImagesRequest does not match the default value (EmailImages)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/EmailImages", ReplyAction="*")]
        BRILAZO.Utility.ServiceReference1.EmailImagesResponse EmailImages(BRILAZO.Utility.ServiceReference1.EmailImagesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (EmailImagesRequest) of message EmailImagesRequest does not match the default value (EmailImages)
        [System.ServiceModel.OperationContractAttribute(Action="http://internal_webservices/ImageExport/EmailImages", ReplyAction="*")]
        System.Threading.Tasks.Task<BRILAZO.Utility.ServiceReference1.EmailImagesResponse> EmailImagesAsync(BRILAZO.Utility.ServiceReference1.EmailImagesRequest request);
    }
}
