// The Reference half of the generated WCF client for the SoltaRexLive web service (an ASMX SOAP 1.1
// service, document/literal): the service contract, its message contracts, result enums and
// CompletedEventArgs classes, in the form SoltaRexLiveSoapClient.cs uses.
namespace OrangeNote.SoltaRexLive {
    using System;
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="SoltaRexLive.SoltaRexLiveSoap")]
    internal interface SoltaRexLiveSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetVersionResponse GetVersion(OrangeNote.SoltaRexLive.GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetVersion(OrangeNote.SoltaRexLive.GetVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetVersionResponse EndGetVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionBeta", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetVersionBetaResponse GetVersionBeta(OrangeNote.SoltaRexLive.GetVersionBetaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetVersionBeta", ReplyAction="*")]
        System.IAsyncResult BeginGetVersionBeta(OrangeNote.SoltaRexLive.GetVersionBetaRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetVersionBetaResponse EndGetVersionBeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersion", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetProductVersionResponse GetProductVersion(OrangeNote.SoltaRexLive.GetProductVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetProductVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetProductVersion(OrangeNote.SoltaRexLive.GetProductVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetProductVersionResponse EndGetProductVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadLink", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetDownloadLinkResponse GetDownloadLink(OrangeNote.SoltaRexLive.GetDownloadLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDownloadLink", ReplyAction="*")]
        System.IAsyncResult BeginGetDownloadLink(OrangeNote.SoltaRexLive.GetDownloadLinkRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetDownloadLinkResponse EndGetDownloadLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadLinkBeta", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse GetDownloadLinkBeta(OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDownloadLinkBeta", ReplyAction="*")]
        System.IAsyncResult BeginGetDownloadLinkBeta(OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse EndGetDownloadLinkBeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductDownloadLink", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse GetProductDownloadLink(OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetProductDownloadLink", ReplyAction="*")]
        System.IAsyncResult BeginGetProductDownloadLink(OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse EndGetProductDownloadLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateMessage", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetUpdateMessageResponse GetUpdateMessage(OrangeNote.SoltaRexLive.GetUpdateMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetUpdateMessage", ReplyAction="*")]
        System.IAsyncResult BeginGetUpdateMessage(OrangeNote.SoltaRexLive.GetUpdateMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetUpdateMessageResponse EndGetUpdateMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateDescription", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse GetUpdateDescription(OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetUpdateDescription", ReplyAction="*")]
        System.IAsyncResult BeginGetUpdateDescription(OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse EndGetUpdateDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicenseInformation", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetLicenseInformationResponse GetLicenseInformation(OrangeNote.SoltaRexLive.GetLicenseInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLicenseInformation", ReplyAction="*")]
        System.IAsyncResult BeginGetLicenseInformation(OrangeNote.SoltaRexLive.GetLicenseInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetLicenseInformationResponse EndGetLicenseInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateInvoice", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GenerateInvoiceResponse GenerateInvoice(OrangeNote.SoltaRexLive.GenerateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateInvoice", ReplyAction="*")]
        System.IAsyncResult BeginGenerateInvoice(OrangeNote.SoltaRexLive.GenerateInvoiceRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GenerateInvoiceResponse EndGenerateInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateInvoice2", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GenerateInvoice2Response GenerateInvoice2(OrangeNote.SoltaRexLive.GenerateInvoice2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateInvoice2", ReplyAction="*")]
        System.IAsyncResult BeginGenerateInvoice2(OrangeNote.SoltaRexLive.GenerateInvoice2Request request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GenerateInvoice2Response EndGenerateInvoice2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateKey", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GenerateKeyResponse GenerateKey(OrangeNote.SoltaRexLive.GenerateKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateKey", ReplyAction="*")]
        System.IAsyncResult BeginGenerateKey(OrangeNote.SoltaRexLive.GenerateKeyRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GenerateKeyResponse EndGenerateKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RequestUnlock", ReplyAction="*")]
        OrangeNote.SoltaRexLive.RequestUnlockResponse RequestUnlock(OrangeNote.SoltaRexLive.RequestUnlockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RequestUnlock", ReplyAction="*")]
        System.IAsyncResult BeginRequestUnlock(OrangeNote.SoltaRexLive.RequestUnlockRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.RequestUnlockResponse EndRequestUnlock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RetrieveKey", ReplyAction="*")]
        OrangeNote.SoltaRexLive.RetrieveKeyResponse RetrieveKey(OrangeNote.SoltaRexLive.RetrieveKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RetrieveKey", ReplyAction="*")]
        System.IAsyncResult BeginRetrieveKey(OrangeNote.SoltaRexLive.RetrieveKeyRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.RetrieveKeyResponse EndRetrieveKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCredits", ReplyAction="*")]
        OrangeNote.SoltaRexLive.GetCreditsResponse GetCredits(OrangeNote.SoltaRexLive.GetCreditsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetCredits", ReplyAction="*")]
        System.IAsyncResult BeginGetCredits(OrangeNote.SoltaRexLive.GetCreditsRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.GetCreditsResponse EndGetCredits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogException2", ReplyAction="*")]
        OrangeNote.SoltaRexLive.LogException2Response LogException2(OrangeNote.SoltaRexLive.LogException2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LogException2", ReplyAction="*")]
        System.IAsyncResult BeginLogException2(OrangeNote.SoltaRexLive.LogException2Request request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.LogException2Response EndLogException2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogException", ReplyAction="*")]
        OrangeNote.SoltaRexLive.LogExceptionResponse LogException(OrangeNote.SoltaRexLive.LogExceptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LogException", ReplyAction="*")]
        System.IAsyncResult BeginLogException(OrangeNote.SoltaRexLive.LogExceptionRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.LogExceptionResponse EndLogException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReportBadFeed", ReplyAction="*")]
        OrangeNote.SoltaRexLive.ReportBadFeedResponse ReportBadFeed(OrangeNote.SoltaRexLive.ReportBadFeedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportBadFeed", ReplyAction="*")]
        System.IAsyncResult BeginReportBadFeed(OrangeNote.SoltaRexLive.ReportBadFeedRequest request, System.AsyncCallback callback, object asyncState);
        
        OrangeNote.SoltaRexLive.ReportBadFeedResponse EndReportBadFeed(System.IAsyncResult result);
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersion", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetVersionRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetVersionRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetVersionResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetVersionResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetVersionBetaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersionBeta", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetVersionBetaRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetVersionBetaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool beta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetVersionBetaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersionBetaResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetVersionBetaResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetVersionBetaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetVersionBetaResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool isBeta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetProductVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProductVersion", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetProductVersionRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetProductVersionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string productName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool includeBetas;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetProductVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProductVersionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetProductVersionResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetProductVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetProductVersionResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool isBeta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetDownloadLinkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDownloadLink", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetDownloadLinkRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetDownloadLinkRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetDownloadLinkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDownloadLinkResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetDownloadLinkResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetDownloadLinkResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetDownloadLinkResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetDownloadLinkBetaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDownloadLinkBeta", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetDownloadLinkBetaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool beta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetDownloadLinkBetaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDownloadLinkBetaResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetDownloadLinkBetaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetDownloadLinkBetaResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetProductDownloadLinkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProductDownloadLink", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetProductDownloadLinkRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetProductDownloadLinkRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string productName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool beta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetProductDownloadLinkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProductDownloadLinkResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetProductDownloadLinkResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetProductDownloadLinkResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetProductDownloadLinkResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUpdateMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateMessage", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetUpdateMessageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUpdateMessageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUpdateMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateMessageResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetUpdateMessageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUpdateMessageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetUpdateMessageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUpdateDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateDescription", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetUpdateDescriptionRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUpdateDescriptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool beta;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUpdateDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateDescriptionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetUpdateDescriptionResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUpdateDescriptionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetUpdateDescriptionResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLicenseInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicenseInformation", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetLicenseInformationRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLicenseInformationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string code;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLicenseInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicenseInformationResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetLicenseInformationResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLicenseInformationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GetLicenseInformationResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateInvoice", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateInvoiceRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateInvoiceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string product;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string license;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string promotional_code;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string registrant;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool confirm_unlock;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateInvoiceResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateInvoiceResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GenerateInvoiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string payment_url;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateInvoice2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateInvoice2", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateInvoice2RequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateInvoice2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string product;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string license;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string promotional_code;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string registrant;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool confirm_unlock;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateInvoice2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateInvoice2Response", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateInvoice2ResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateInvoice2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string GenerateInvoice2Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string payment_url;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateKey", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateKeyRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateKeyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string invoice_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string serial_no;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GenerateKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateKeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GenerateKeyResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GenerateKeyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public OrangeNote.SoltaRexLive.GenerateKeyResult GenerateKeyResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string license_key;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class RequestUnlockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RequestUnlock", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.RequestUnlockRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class RequestUnlockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string invoice_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string serial_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string message;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class RequestUnlockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RequestUnlockResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.RequestUnlockResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class RequestUnlockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public OrangeNote.SoltaRexLive.RequestUnlockResult RequestUnlockResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class RetrieveKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveKey", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.RetrieveKeyRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class RetrieveKeyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string serial_no;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class RetrieveKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveKeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.RetrieveKeyResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class RetrieveKeyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public OrangeNote.SoltaRexLive.RetrieveKeyResult RetrieveKeyResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string license_key;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetCreditsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCredits", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetCreditsRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetCreditsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string invoice_id;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetCreditsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCreditsResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.GetCreditsResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetCreditsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public OrangeNote.SoltaRexLive.GetCreditsResult GetCreditsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int remainingCredits;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class LogException2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogException2", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.LogException2RequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class LogException2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string product;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string version;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string location;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string exception;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class LogException2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogException2Response", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.LogException2ResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class LogException2ResponseBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class LogExceptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogException", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.LogExceptionRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class LogExceptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string version;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string location;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string exception;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class LogExceptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogExceptionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.LogExceptionResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class LogExceptionResponseBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class ReportBadFeedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReportBadFeed", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.ReportBadFeedRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class ReportBadFeedRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string url;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string message;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class ReportBadFeedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReportBadFeedResponse", Namespace="http://tempuri.org/", Order=0)]
        public OrangeNote.SoltaRexLive.ReportBadFeedResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class ReportBadFeedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public OrangeNote.SoltaRexLive.ReportBadFeedResult ReportBadFeedResult;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public enum GenerateKeyResult {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderUncleared,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnlockRequestRequired,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderNotConfirmed,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyPending,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyRejected,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvoiceNotRecognized,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SerialNoInvalid,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCreditsRemaining,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public enum RequestUnlockResult {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public enum RetrieveKeyResult {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public enum GetCreditsResult {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public enum ReportBadFeedResult {
    }
    
    internal partial class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetVersionBetaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVersionBetaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        public bool isBeta {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    internal partial class GetProductVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProductVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        public bool isBeta {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    internal partial class GetDownloadLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDownloadLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetDownloadLinkBetaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDownloadLinkBetaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetProductDownloadLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProductDownloadLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetUpdateMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUpdateMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetUpdateDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUpdateDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetLicenseInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLicenseInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GenerateInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GenerateInvoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        public string payment_url {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GenerateInvoice2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GenerateInvoice2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        public string payment_url {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GenerateKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GenerateKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrangeNote.SoltaRexLive.GenerateKeyResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((OrangeNote.SoltaRexLive.GenerateKeyResult)(this.results[1]));
            }
        }
        
        public string license_key {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class RequestUnlockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RequestUnlockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrangeNote.SoltaRexLive.RequestUnlockResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((OrangeNote.SoltaRexLive.RequestUnlockResult)(this.results[0]));
            }
        }
    }
    
    internal partial class RetrieveKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RetrieveKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrangeNote.SoltaRexLive.RetrieveKeyResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((OrangeNote.SoltaRexLive.RetrieveKeyResult)(this.results[1]));
            }
        }
        
        public string license_key {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    internal partial class GetCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCreditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrangeNote.SoltaRexLive.GetCreditsResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((OrangeNote.SoltaRexLive.GetCreditsResult)(this.results[1]));
            }
        }
        
        public int remainingCredits {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    internal partial class ReportBadFeedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReportBadFeedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrangeNote.SoltaRexLive.ReportBadFeedResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((OrangeNote.SoltaRexLive.ReportBadFeedResult)(this.results[0]));
            }
        }
    }
}
