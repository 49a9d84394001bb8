namespace OrangeNote.SoltaRexLive {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal class SoltaRexLiveSoapClient : System.ServiceModel.ClientBase<OrangeNote.SoltaRexLive.SoltaRexLiveSoap>, OrangeNote.SoltaRexLive.SoltaRexLiveSoap {
        
        private BeginOperationDelegate onBeginGetVersionDelegate;
        
        private EndOperationDelegate onEndGetVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVersionBetaDelegate;
        
        private EndOperationDelegate onEndGetVersionBetaDelegate;
        
        private System.Threading.SendOrPostCallback onGetVersionBetaCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetProductVersionDelegate;
        
        private EndOperationDelegate onEndGetProductVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDownloadLinkDelegate;
        
        private EndOperationDelegate onEndGetDownloadLinkDelegate;
        
        private System.Threading.SendOrPostCallback onGetDownloadLinkCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDownloadLinkBetaDelegate;
        
        private EndOperationDelegate onEndGetDownloadLinkBetaDelegate;
        
        private System.Threading.SendOrPostCallback onGetDownloadLinkBetaCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetProductDownloadLinkDelegate;
        
        private EndOperationDelegate onEndGetProductDownloadLinkDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductDownloadLinkCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUpdateMessageDelegate;
        
        private EndOperationDelegate onEndGetUpdateMessageDelegate;
        
        private System.Threading.SendOrPostCallback onGetUpdateMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUpdateDescriptionDelegate;
        
        private EndOperationDelegate onEndGetUpdateDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onGetUpdateDescriptionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLicenseInformationDelegate;
        
        private EndOperationDelegate onEndGetLicenseInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetLicenseInformationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGenerateInvoiceDelegate;
        
        private EndOperationDelegate onEndGenerateInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGenerateInvoice2Delegate;
        
        private EndOperationDelegate onEndGenerateInvoice2Delegate;
        
        private System.Threading.SendOrPostCallback onGenerateInvoice2CompletedDelegate;
        
        private BeginOperationDelegate onBeginGenerateKeyDelegate;
        
        private EndOperationDelegate onEndGenerateKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateKeyCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestUnlockDelegate;
        
        private EndOperationDelegate onEndRequestUnlockDelegate;
        
        private System.Threading.SendOrPostCallback onRequestUnlockCompletedDelegate;
        
        private BeginOperationDelegate onBeginRetrieveKeyDelegate;
        
        private EndOperationDelegate onEndRetrieveKeyDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveKeyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCreditsDelegate;
        
        private EndOperationDelegate onEndGetCreditsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCreditsCompletedDelegate;
        
        private BeginOperationDelegate onBeginLogException2Delegate;
        
        private EndOperationDelegate onEndLogException2Delegate;
        
        private System.Threading.SendOrPostCallback onLogException2CompletedDelegate;
        
        private BeginOperationDelegate onBeginLogExceptionDelegate;
        
        private EndOperationDelegate onEndLogExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onLogExceptionCompletedDelegate;
        
        private BeginOperationDelegate onBeginReportBadFeedDelegate;
        
        private EndOperationDelegate onEndReportBadFeedDelegate;
        
        private System.Threading.SendOrPostCallback onReportBadFeedCompletedDelegate;
        
        public SoltaRexLiveSoapClient() {
        }
        
        public SoltaRexLiveSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SoltaRexLiveSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoltaRexLiveSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoltaRexLiveSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetVersionCompletedEventArgs> GetVersionCompleted;
        
        public event System.EventHandler<GetVersionBetaCompletedEventArgs> GetVersionBetaCompleted;
        
        public event System.EventHandler<GetProductVersionCompletedEventArgs> GetProductVersionCompleted;
        
        public event System.EventHandler<GetDownloadLinkCompletedEventArgs> GetDownloadLinkCompleted;
        
        public event System.EventHandler<GetDownloadLinkBetaCompletedEventArgs> GetDownloadLinkBetaCompleted;
        
        public event System.EventHandler<GetProductDownloadLinkCompletedEventArgs> GetProductDownloadLinkCompleted;
        
        public event System.EventHandler<GetUpdateMessageCompletedEventArgs> GetUpdateMessageCompleted;
        
        public event System.EventHandler<GetUpdateDescriptionCompletedEventArgs> GetUpdateDescriptionCompleted;
        
        public event System.EventHandler<GetLicenseInformationCompletedEventArgs> GetLicenseInformationCompleted;
        
        public event System.EventHandler<GenerateInvoiceCompletedEventArgs> GenerateInvoiceCompleted;
        
        public event System.EventHandler<GenerateInvoice2CompletedEventArgs> GenerateInvoice2Completed;
        
        public event System.EventHandler<GenerateKeyCompletedEventArgs> GenerateKeyCompleted;
        
        public event System.EventHandler<RequestUnlockCompletedEventArgs> RequestUnlockCompleted;
        
        public event System.EventHandler<RetrieveKeyCompletedEventArgs> RetrieveKeyCompleted;
        
        public event System.EventHandler<GetCreditsCompletedEventArgs> GetCreditsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogException2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogExceptionCompleted;
        
        public event System.EventHandler<ReportBadFeedCompletedEventArgs> ReportBadFeedCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetVersionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetVersion(OrangeNote.SoltaRexLive.GetVersionRequest request) {
            return base.Channel.GetVersion(request);
        }
        
        public string GetVersion() {
            OrangeNote.SoltaRexLive.GetVersionRequest inValue = new OrangeNote.SoltaRexLive.GetVersionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetVersionRequestBody();
            OrangeNote.SoltaRexLive.GetVersionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetVersion(inValue);
            return retVal.Body.GetVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetVersion(OrangeNote.SoltaRexLive.GetVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersion(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetVersionRequest inValue = new OrangeNote.SoltaRexLive.GetVersionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetVersionRequestBody();
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetVersion(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetVersionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetVersion(System.IAsyncResult result) {
            return base.Channel.EndGetVersion(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVersion(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetVersionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetVersion(result);
            return retVal.Body.GetVersionResult;
        }
        
        private System.IAsyncResult OnBeginGetVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetVersion(callback, asyncState);
        }
        
        private object[] OnEndGetVersion(System.IAsyncResult result) {
            string retVal = this.EndGetVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVersionCompleted(object state) {
            if ((this.GetVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        public void GetVersionAsync(object userState) {
            if ((this.onBeginGetVersionDelegate == null)) {
                this.onBeginGetVersionDelegate = new BeginOperationDelegate(this.OnBeginGetVersion);
            }
            if ((this.onEndGetVersionDelegate == null)) {
                this.onEndGetVersionDelegate = new EndOperationDelegate(this.OnEndGetVersion);
            }
            if ((this.onGetVersionCompletedDelegate == null)) {
                this.onGetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionDelegate, null, this.onEndGetVersionDelegate, this.onGetVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetVersionBetaResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetVersionBeta(OrangeNote.SoltaRexLive.GetVersionBetaRequest request) {
            return base.Channel.GetVersionBeta(request);
        }
        
        public string GetVersionBeta(bool beta, out bool isBeta) {
            OrangeNote.SoltaRexLive.GetVersionBetaRequest inValue = new OrangeNote.SoltaRexLive.GetVersionBetaRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetVersionBetaRequestBody();
            inValue.Body.beta = beta;
            OrangeNote.SoltaRexLive.GetVersionBetaResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetVersionBeta(inValue);
            isBeta = retVal.Body.isBeta;
            return retVal.Body.GetVersionBetaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetVersionBeta(OrangeNote.SoltaRexLive.GetVersionBetaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersionBeta(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersionBeta(bool beta, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetVersionBetaRequest inValue = new OrangeNote.SoltaRexLive.GetVersionBetaRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetVersionBetaRequestBody();
            inValue.Body.beta = beta;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetVersionBeta(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetVersionBetaResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetVersionBeta(System.IAsyncResult result) {
            return base.Channel.EndGetVersionBeta(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVersionBeta(System.IAsyncResult result, out bool isBeta) {
            OrangeNote.SoltaRexLive.GetVersionBetaResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetVersionBeta(result);
            isBeta = retVal.Body.isBeta;
            return retVal.Body.GetVersionBetaResult;
        }
        
        private System.IAsyncResult OnBeginGetVersionBeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool beta = ((bool)(inValues[0]));
            return this.BeginGetVersionBeta(beta, callback, asyncState);
        }
        
        private object[] OnEndGetVersionBeta(System.IAsyncResult result) {
            bool isBeta = this.GetDefaultValueForInitialization<bool>();
            string retVal = this.EndGetVersionBeta(result, out isBeta);
            return new object[] {
                    isBeta,
                    retVal};
        }
        
        private void OnGetVersionBetaCompleted(object state) {
            if ((this.GetVersionBetaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionBetaCompleted(this, new GetVersionBetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVersionBetaAsync(bool beta) {
            this.GetVersionBetaAsync(beta, null);
        }
        
        public void GetVersionBetaAsync(bool beta, object userState) {
            if ((this.onBeginGetVersionBetaDelegate == null)) {
                this.onBeginGetVersionBetaDelegate = new BeginOperationDelegate(this.OnBeginGetVersionBeta);
            }
            if ((this.onEndGetVersionBetaDelegate == null)) {
                this.onEndGetVersionBetaDelegate = new EndOperationDelegate(this.OnEndGetVersionBeta);
            }
            if ((this.onGetVersionBetaCompletedDelegate == null)) {
                this.onGetVersionBetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionBetaCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionBetaDelegate, new object[] {
                        beta}, this.onEndGetVersionBetaDelegate, this.onGetVersionBetaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetProductVersionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetProductVersion(OrangeNote.SoltaRexLive.GetProductVersionRequest request) {
            return base.Channel.GetProductVersion(request);
        }
        
        public string GetProductVersion(string productName, bool includeBetas, out bool isBeta) {
            OrangeNote.SoltaRexLive.GetProductVersionRequest inValue = new OrangeNote.SoltaRexLive.GetProductVersionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetProductVersionRequestBody();
            inValue.Body.productName = productName;
            inValue.Body.includeBetas = includeBetas;
            OrangeNote.SoltaRexLive.GetProductVersionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetProductVersion(inValue);
            isBeta = retVal.Body.isBeta;
            return retVal.Body.GetProductVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetProductVersion(OrangeNote.SoltaRexLive.GetProductVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductVersion(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductVersion(string productName, bool includeBetas, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetProductVersionRequest inValue = new OrangeNote.SoltaRexLive.GetProductVersionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetProductVersionRequestBody();
            inValue.Body.productName = productName;
            inValue.Body.includeBetas = includeBetas;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetProductVersion(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetProductVersionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetProductVersion(System.IAsyncResult result) {
            return base.Channel.EndGetProductVersion(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetProductVersion(System.IAsyncResult result, out bool isBeta) {
            OrangeNote.SoltaRexLive.GetProductVersionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetProductVersion(result);
            isBeta = retVal.Body.isBeta;
            return retVal.Body.GetProductVersionResult;
        }
        
        private System.IAsyncResult OnBeginGetProductVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productName = ((string)(inValues[0]));
            bool includeBetas = ((bool)(inValues[1]));
            return this.BeginGetProductVersion(productName, includeBetas, callback, asyncState);
        }
        
        private object[] OnEndGetProductVersion(System.IAsyncResult result) {
            bool isBeta = this.GetDefaultValueForInitialization<bool>();
            string retVal = this.EndGetProductVersion(result, out isBeta);
            return new object[] {
                    isBeta,
                    retVal};
        }
        
        private void OnGetProductVersionCompleted(object state) {
            if ((this.GetProductVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProductVersionCompleted(this, new GetProductVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductVersionAsync(string productName, bool includeBetas) {
            this.GetProductVersionAsync(productName, includeBetas, null);
        }
        
        public void GetProductVersionAsync(string productName, bool includeBetas, object userState) {
            if ((this.onBeginGetProductVersionDelegate == null)) {
                this.onBeginGetProductVersionDelegate = new BeginOperationDelegate(this.OnBeginGetProductVersion);
            }
            if ((this.onEndGetProductVersionDelegate == null)) {
                this.onEndGetProductVersionDelegate = new EndOperationDelegate(this.OnEndGetProductVersion);
            }
            if ((this.onGetProductVersionCompletedDelegate == null)) {
                this.onGetProductVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductVersionDelegate, new object[] {
                        productName,
                        includeBetas}, this.onEndGetProductVersionDelegate, this.onGetProductVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetDownloadLinkResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetDownloadLink(OrangeNote.SoltaRexLive.GetDownloadLinkRequest request) {
            return base.Channel.GetDownloadLink(request);
        }
        
        public string GetDownloadLink() {
            OrangeNote.SoltaRexLive.GetDownloadLinkRequest inValue = new OrangeNote.SoltaRexLive.GetDownloadLinkRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetDownloadLinkRequestBody();
            OrangeNote.SoltaRexLive.GetDownloadLinkResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetDownloadLink(inValue);
            return retVal.Body.GetDownloadLinkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetDownloadLink(OrangeNote.SoltaRexLive.GetDownloadLinkRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDownloadLink(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDownloadLink(System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetDownloadLinkRequest inValue = new OrangeNote.SoltaRexLive.GetDownloadLinkRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetDownloadLinkRequestBody();
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetDownloadLink(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetDownloadLinkResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetDownloadLink(System.IAsyncResult result) {
            return base.Channel.EndGetDownloadLink(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDownloadLink(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetDownloadLinkResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetDownloadLink(result);
            return retVal.Body.GetDownloadLinkResult;
        }
        
        private System.IAsyncResult OnBeginGetDownloadLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetDownloadLink(callback, asyncState);
        }
        
        private object[] OnEndGetDownloadLink(System.IAsyncResult result) {
            string retVal = this.EndGetDownloadLink(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDownloadLinkCompleted(object state) {
            if ((this.GetDownloadLinkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDownloadLinkCompleted(this, new GetDownloadLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDownloadLinkAsync() {
            this.GetDownloadLinkAsync(null);
        }
        
        public void GetDownloadLinkAsync(object userState) {
            if ((this.onBeginGetDownloadLinkDelegate == null)) {
                this.onBeginGetDownloadLinkDelegate = new BeginOperationDelegate(this.OnBeginGetDownloadLink);
            }
            if ((this.onEndGetDownloadLinkDelegate == null)) {
                this.onEndGetDownloadLinkDelegate = new EndOperationDelegate(this.OnEndGetDownloadLink);
            }
            if ((this.onGetDownloadLinkCompletedDelegate == null)) {
                this.onGetDownloadLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDownloadLinkCompleted);
            }
            base.InvokeAsync(this.onBeginGetDownloadLinkDelegate, null, this.onEndGetDownloadLinkDelegate, this.onGetDownloadLinkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetDownloadLinkBeta(OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest request) {
            return base.Channel.GetDownloadLinkBeta(request);
        }
        
        public string GetDownloadLinkBeta(bool beta) {
            OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest inValue = new OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequestBody();
            inValue.Body.beta = beta;
            OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetDownloadLinkBeta(inValue);
            return retVal.Body.GetDownloadLinkBetaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetDownloadLinkBeta(OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDownloadLinkBeta(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDownloadLinkBeta(bool beta, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest inValue = new OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetDownloadLinkBetaRequestBody();
            inValue.Body.beta = beta;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetDownloadLinkBeta(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetDownloadLinkBeta(System.IAsyncResult result) {
            return base.Channel.EndGetDownloadLinkBeta(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDownloadLinkBeta(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetDownloadLinkBetaResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetDownloadLinkBeta(result);
            return retVal.Body.GetDownloadLinkBetaResult;
        }
        
        private System.IAsyncResult OnBeginGetDownloadLinkBeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool beta = ((bool)(inValues[0]));
            return this.BeginGetDownloadLinkBeta(beta, callback, asyncState);
        }
        
        private object[] OnEndGetDownloadLinkBeta(System.IAsyncResult result) {
            string retVal = this.EndGetDownloadLinkBeta(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDownloadLinkBetaCompleted(object state) {
            if ((this.GetDownloadLinkBetaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDownloadLinkBetaCompleted(this, new GetDownloadLinkBetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDownloadLinkBetaAsync(bool beta) {
            this.GetDownloadLinkBetaAsync(beta, null);
        }
        
        public void GetDownloadLinkBetaAsync(bool beta, object userState) {
            if ((this.onBeginGetDownloadLinkBetaDelegate == null)) {
                this.onBeginGetDownloadLinkBetaDelegate = new BeginOperationDelegate(this.OnBeginGetDownloadLinkBeta);
            }
            if ((this.onEndGetDownloadLinkBetaDelegate == null)) {
                this.onEndGetDownloadLinkBetaDelegate = new EndOperationDelegate(this.OnEndGetDownloadLinkBeta);
            }
            if ((this.onGetDownloadLinkBetaCompletedDelegate == null)) {
                this.onGetDownloadLinkBetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDownloadLinkBetaCompleted);
            }
            base.InvokeAsync(this.onBeginGetDownloadLinkBetaDelegate, new object[] {
                        beta}, this.onEndGetDownloadLinkBetaDelegate, this.onGetDownloadLinkBetaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetProductDownloadLink(OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest request) {
            return base.Channel.GetProductDownloadLink(request);
        }
        
        public string GetProductDownloadLink(string productName, bool beta) {
            OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest inValue = new OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetProductDownloadLinkRequestBody();
            inValue.Body.productName = productName;
            inValue.Body.beta = beta;
            OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetProductDownloadLink(inValue);
            return retVal.Body.GetProductDownloadLinkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetProductDownloadLink(OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductDownloadLink(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductDownloadLink(string productName, bool beta, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest inValue = new OrangeNote.SoltaRexLive.GetProductDownloadLinkRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetProductDownloadLinkRequestBody();
            inValue.Body.productName = productName;
            inValue.Body.beta = beta;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetProductDownloadLink(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetProductDownloadLink(System.IAsyncResult result) {
            return base.Channel.EndGetProductDownloadLink(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetProductDownloadLink(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetProductDownloadLinkResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetProductDownloadLink(result);
            return retVal.Body.GetProductDownloadLinkResult;
        }
        
        private System.IAsyncResult OnBeginGetProductDownloadLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productName = ((string)(inValues[0]));
            bool beta = ((bool)(inValues[1]));
            return this.BeginGetProductDownloadLink(productName, beta, callback, asyncState);
        }
        
        private object[] OnEndGetProductDownloadLink(System.IAsyncResult result) {
            string retVal = this.EndGetProductDownloadLink(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductDownloadLinkCompleted(object state) {
            if ((this.GetProductDownloadLinkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProductDownloadLinkCompleted(this, new GetProductDownloadLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductDownloadLinkAsync(string productName, bool beta) {
            this.GetProductDownloadLinkAsync(productName, beta, null);
        }
        
        public void GetProductDownloadLinkAsync(string productName, bool beta, object userState) {
            if ((this.onBeginGetProductDownloadLinkDelegate == null)) {
                this.onBeginGetProductDownloadLinkDelegate = new BeginOperationDelegate(this.OnBeginGetProductDownloadLink);
            }
            if ((this.onEndGetProductDownloadLinkDelegate == null)) {
                this.onEndGetProductDownloadLinkDelegate = new EndOperationDelegate(this.OnEndGetProductDownloadLink);
            }
            if ((this.onGetProductDownloadLinkCompletedDelegate == null)) {
                this.onGetProductDownloadLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductDownloadLinkCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductDownloadLinkDelegate, new object[] {
                        productName,
                        beta}, this.onEndGetProductDownloadLinkDelegate, this.onGetProductDownloadLinkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetUpdateMessageResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetUpdateMessage(OrangeNote.SoltaRexLive.GetUpdateMessageRequest request) {
            return base.Channel.GetUpdateMessage(request);
        }
        
        public string GetUpdateMessage() {
            OrangeNote.SoltaRexLive.GetUpdateMessageRequest inValue = new OrangeNote.SoltaRexLive.GetUpdateMessageRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetUpdateMessageRequestBody();
            OrangeNote.SoltaRexLive.GetUpdateMessageResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetUpdateMessage(inValue);
            return retVal.Body.GetUpdateMessageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetUpdateMessage(OrangeNote.SoltaRexLive.GetUpdateMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUpdateMessage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUpdateMessage(System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetUpdateMessageRequest inValue = new OrangeNote.SoltaRexLive.GetUpdateMessageRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetUpdateMessageRequestBody();
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetUpdateMessage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetUpdateMessageResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetUpdateMessage(System.IAsyncResult result) {
            return base.Channel.EndGetUpdateMessage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetUpdateMessage(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetUpdateMessageResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetUpdateMessage(result);
            return retVal.Body.GetUpdateMessageResult;
        }
        
        private System.IAsyncResult OnBeginGetUpdateMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetUpdateMessage(callback, asyncState);
        }
        
        private object[] OnEndGetUpdateMessage(System.IAsyncResult result) {
            string retVal = this.EndGetUpdateMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUpdateMessageCompleted(object state) {
            if ((this.GetUpdateMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUpdateMessageCompleted(this, new GetUpdateMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUpdateMessageAsync() {
            this.GetUpdateMessageAsync(null);
        }
        
        public void GetUpdateMessageAsync(object userState) {
            if ((this.onBeginGetUpdateMessageDelegate == null)) {
                this.onBeginGetUpdateMessageDelegate = new BeginOperationDelegate(this.OnBeginGetUpdateMessage);
            }
            if ((this.onEndGetUpdateMessageDelegate == null)) {
                this.onEndGetUpdateMessageDelegate = new EndOperationDelegate(this.OnEndGetUpdateMessage);
            }
            if ((this.onGetUpdateMessageCompletedDelegate == null)) {
                this.onGetUpdateMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdateMessageCompleted);
            }
            base.InvokeAsync(this.onBeginGetUpdateMessageDelegate, null, this.onEndGetUpdateMessageDelegate, this.onGetUpdateMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetUpdateDescription(OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest request) {
            return base.Channel.GetUpdateDescription(request);
        }
        
        public string GetUpdateDescription(bool beta) {
            OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest inValue = new OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetUpdateDescriptionRequestBody();
            inValue.Body.beta = beta;
            OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetUpdateDescription(inValue);
            return retVal.Body.GetUpdateDescriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetUpdateDescription(OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUpdateDescription(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUpdateDescription(bool beta, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest inValue = new OrangeNote.SoltaRexLive.GetUpdateDescriptionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetUpdateDescriptionRequestBody();
            inValue.Body.beta = beta;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetUpdateDescription(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetUpdateDescription(System.IAsyncResult result) {
            return base.Channel.EndGetUpdateDescription(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetUpdateDescription(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetUpdateDescriptionResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetUpdateDescription(result);
            return retVal.Body.GetUpdateDescriptionResult;
        }
        
        private System.IAsyncResult OnBeginGetUpdateDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool beta = ((bool)(inValues[0]));
            return this.BeginGetUpdateDescription(beta, callback, asyncState);
        }
        
        private object[] OnEndGetUpdateDescription(System.IAsyncResult result) {
            string retVal = this.EndGetUpdateDescription(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUpdateDescriptionCompleted(object state) {
            if ((this.GetUpdateDescriptionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUpdateDescriptionCompleted(this, new GetUpdateDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUpdateDescriptionAsync(bool beta) {
            this.GetUpdateDescriptionAsync(beta, null);
        }
        
        public void GetUpdateDescriptionAsync(bool beta, object userState) {
            if ((this.onBeginGetUpdateDescriptionDelegate == null)) {
                this.onBeginGetUpdateDescriptionDelegate = new BeginOperationDelegate(this.OnBeginGetUpdateDescription);
            }
            if ((this.onEndGetUpdateDescriptionDelegate == null)) {
                this.onEndGetUpdateDescriptionDelegate = new EndOperationDelegate(this.OnEndGetUpdateDescription);
            }
            if ((this.onGetUpdateDescriptionCompletedDelegate == null)) {
                this.onGetUpdateDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdateDescriptionCompleted);
            }
            base.InvokeAsync(this.onBeginGetUpdateDescriptionDelegate, new object[] {
                        beta}, this.onEndGetUpdateDescriptionDelegate, this.onGetUpdateDescriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetLicenseInformationResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetLicenseInformation(OrangeNote.SoltaRexLive.GetLicenseInformationRequest request) {
            return base.Channel.GetLicenseInformation(request);
        }
        
        public string GetLicenseInformation(string code) {
            OrangeNote.SoltaRexLive.GetLicenseInformationRequest inValue = new OrangeNote.SoltaRexLive.GetLicenseInformationRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetLicenseInformationRequestBody();
            inValue.Body.code = code;
            OrangeNote.SoltaRexLive.GetLicenseInformationResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetLicenseInformation(inValue);
            return retVal.Body.GetLicenseInformationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetLicenseInformation(OrangeNote.SoltaRexLive.GetLicenseInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicenseInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicenseInformation(string code, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetLicenseInformationRequest inValue = new OrangeNote.SoltaRexLive.GetLicenseInformationRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetLicenseInformationRequestBody();
            inValue.Body.code = code;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetLicenseInformation(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetLicenseInformationResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetLicenseInformation(System.IAsyncResult result) {
            return base.Channel.EndGetLicenseInformation(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetLicenseInformation(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.GetLicenseInformationResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetLicenseInformation(result);
            return retVal.Body.GetLicenseInformationResult;
        }
        
        private System.IAsyncResult OnBeginGetLicenseInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            return this.BeginGetLicenseInformation(code, callback, asyncState);
        }
        
        private object[] OnEndGetLicenseInformation(System.IAsyncResult result) {
            string retVal = this.EndGetLicenseInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLicenseInformationCompleted(object state) {
            if ((this.GetLicenseInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLicenseInformationCompleted(this, new GetLicenseInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLicenseInformationAsync(string code) {
            this.GetLicenseInformationAsync(code, null);
        }
        
        public void GetLicenseInformationAsync(string code, object userState) {
            if ((this.onBeginGetLicenseInformationDelegate == null)) {
                this.onBeginGetLicenseInformationDelegate = new BeginOperationDelegate(this.OnBeginGetLicenseInformation);
            }
            if ((this.onEndGetLicenseInformationDelegate == null)) {
                this.onEndGetLicenseInformationDelegate = new EndOperationDelegate(this.OnEndGetLicenseInformation);
            }
            if ((this.onGetLicenseInformationCompletedDelegate == null)) {
                this.onGetLicenseInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicenseInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetLicenseInformationDelegate, new object[] {
                        code}, this.onEndGetLicenseInformationDelegate, this.onGetLicenseInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateInvoiceResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GenerateInvoice(OrangeNote.SoltaRexLive.GenerateInvoiceRequest request) {
            return base.Channel.GenerateInvoice(request);
        }
        
        public string GenerateInvoice(string product, string license, string promotional_code, string registrant, bool confirm_unlock, out string payment_url) {
            OrangeNote.SoltaRexLive.GenerateInvoiceRequest inValue = new OrangeNote.SoltaRexLive.GenerateInvoiceRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateInvoiceRequestBody();
            inValue.Body.product = product;
            inValue.Body.license = license;
            inValue.Body.promotional_code = promotional_code;
            inValue.Body.registrant = registrant;
            inValue.Body.confirm_unlock = confirm_unlock;
            OrangeNote.SoltaRexLive.GenerateInvoiceResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GenerateInvoice(inValue);
            payment_url = retVal.Body.payment_url;
            return retVal.Body.GenerateInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGenerateInvoice(OrangeNote.SoltaRexLive.GenerateInvoiceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateInvoice(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateInvoice(string product, string license, string promotional_code, string registrant, bool confirm_unlock, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GenerateInvoiceRequest inValue = new OrangeNote.SoltaRexLive.GenerateInvoiceRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateInvoiceRequestBody();
            inValue.Body.product = product;
            inValue.Body.license = license;
            inValue.Body.promotional_code = promotional_code;
            inValue.Body.registrant = registrant;
            inValue.Body.confirm_unlock = confirm_unlock;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGenerateInvoice(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateInvoiceResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGenerateInvoice(System.IAsyncResult result) {
            return base.Channel.EndGenerateInvoice(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGenerateInvoice(System.IAsyncResult result, out string payment_url) {
            OrangeNote.SoltaRexLive.GenerateInvoiceResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGenerateInvoice(result);
            payment_url = retVal.Body.payment_url;
            return retVal.Body.GenerateInvoiceResult;
        }
        
        private System.IAsyncResult OnBeginGenerateInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product = ((string)(inValues[0]));
            string license = ((string)(inValues[1]));
            string promotional_code = ((string)(inValues[2]));
            string registrant = ((string)(inValues[3]));
            bool confirm_unlock = ((bool)(inValues[4]));
            return this.BeginGenerateInvoice(product, license, promotional_code, registrant, confirm_unlock, callback, asyncState);
        }
        
        private object[] OnEndGenerateInvoice(System.IAsyncResult result) {
            string payment_url = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndGenerateInvoice(result, out payment_url);
            return new object[] {
                    payment_url,
                    retVal};
        }
        
        private void OnGenerateInvoiceCompleted(object state) {
            if ((this.GenerateInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GenerateInvoiceCompleted(this, new GenerateInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateInvoiceAsync(string product, string license, string promotional_code, string registrant, bool confirm_unlock) {
            this.GenerateInvoiceAsync(product, license, promotional_code, registrant, confirm_unlock, null);
        }
        
        public void GenerateInvoiceAsync(string product, string license, string promotional_code, string registrant, bool confirm_unlock, object userState) {
            if ((this.onBeginGenerateInvoiceDelegate == null)) {
                this.onBeginGenerateInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGenerateInvoice);
            }
            if ((this.onEndGenerateInvoiceDelegate == null)) {
                this.onEndGenerateInvoiceDelegate = new EndOperationDelegate(this.OnEndGenerateInvoice);
            }
            if ((this.onGenerateInvoiceCompletedDelegate == null)) {
                this.onGenerateInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateInvoiceDelegate, new object[] {
                        product,
                        license,
                        promotional_code,
                        registrant,
                        confirm_unlock}, this.onEndGenerateInvoiceDelegate, this.onGenerateInvoiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateInvoice2Response OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GenerateInvoice2(OrangeNote.SoltaRexLive.GenerateInvoice2Request request) {
            return base.Channel.GenerateInvoice2(request);
        }
        
        public string GenerateInvoice2(string product, string license, string promotional_code, string registrant, string organization, bool confirm_unlock, out string payment_url) {
            OrangeNote.SoltaRexLive.GenerateInvoice2Request inValue = new OrangeNote.SoltaRexLive.GenerateInvoice2Request();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateInvoice2RequestBody();
            inValue.Body.product = product;
            inValue.Body.license = license;
            inValue.Body.promotional_code = promotional_code;
            inValue.Body.registrant = registrant;
            inValue.Body.organization = organization;
            inValue.Body.confirm_unlock = confirm_unlock;
            OrangeNote.SoltaRexLive.GenerateInvoice2Response retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GenerateInvoice2(inValue);
            payment_url = retVal.Body.payment_url;
            return retVal.Body.GenerateInvoice2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGenerateInvoice2(OrangeNote.SoltaRexLive.GenerateInvoice2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateInvoice2(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateInvoice2(string product, string license, string promotional_code, string registrant, string organization, bool confirm_unlock, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GenerateInvoice2Request inValue = new OrangeNote.SoltaRexLive.GenerateInvoice2Request();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateInvoice2RequestBody();
            inValue.Body.product = product;
            inValue.Body.license = license;
            inValue.Body.promotional_code = promotional_code;
            inValue.Body.registrant = registrant;
            inValue.Body.organization = organization;
            inValue.Body.confirm_unlock = confirm_unlock;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGenerateInvoice2(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateInvoice2Response OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGenerateInvoice2(System.IAsyncResult result) {
            return base.Channel.EndGenerateInvoice2(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGenerateInvoice2(System.IAsyncResult result, out string payment_url) {
            OrangeNote.SoltaRexLive.GenerateInvoice2Response retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGenerateInvoice2(result);
            payment_url = retVal.Body.payment_url;
            return retVal.Body.GenerateInvoice2Result;
        }
        
        private System.IAsyncResult OnBeginGenerateInvoice2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product = ((string)(inValues[0]));
            string license = ((string)(inValues[1]));
            string promotional_code = ((string)(inValues[2]));
            string registrant = ((string)(inValues[3]));
            string organization = ((string)(inValues[4]));
            bool confirm_unlock = ((bool)(inValues[5]));
            return this.BeginGenerateInvoice2(product, license, promotional_code, registrant, organization, confirm_unlock, callback, asyncState);
        }
        
        private object[] OnEndGenerateInvoice2(System.IAsyncResult result) {
            string payment_url = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndGenerateInvoice2(result, out payment_url);
            return new object[] {
                    payment_url,
                    retVal};
        }
        
        private void OnGenerateInvoice2Completed(object state) {
            if ((this.GenerateInvoice2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GenerateInvoice2Completed(this, new GenerateInvoice2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateInvoice2Async(string product, string license, string promotional_code, string registrant, string organization, bool confirm_unlock) {
            this.GenerateInvoice2Async(product, license, promotional_code, registrant, organization, confirm_unlock, null);
        }
        
        public void GenerateInvoice2Async(string product, string license, string promotional_code, string registrant, string organization, bool confirm_unlock, object userState) {
            if ((this.onBeginGenerateInvoice2Delegate == null)) {
                this.onBeginGenerateInvoice2Delegate = new BeginOperationDelegate(this.OnBeginGenerateInvoice2);
            }
            if ((this.onEndGenerateInvoice2Delegate == null)) {
                this.onEndGenerateInvoice2Delegate = new EndOperationDelegate(this.OnEndGenerateInvoice2);
            }
            if ((this.onGenerateInvoice2CompletedDelegate == null)) {
                this.onGenerateInvoice2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateInvoice2Completed);
            }
            base.InvokeAsync(this.onBeginGenerateInvoice2Delegate, new object[] {
                        product,
                        license,
                        promotional_code,
                        registrant,
                        organization,
                        confirm_unlock}, this.onEndGenerateInvoice2Delegate, this.onGenerateInvoice2CompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateKeyResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GenerateKey(OrangeNote.SoltaRexLive.GenerateKeyRequest request) {
            return base.Channel.GenerateKey(request);
        }

        public OrangeNote.SoltaRexLive.GenerateKeyResult GenerateKey(string invoice_id, string serial_no, out string license_key) {
            OrangeNote.SoltaRexLive.GenerateKeyRequest inValue = new OrangeNote.SoltaRexLive.GenerateKeyRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateKeyRequestBody();
            inValue.Body.invoice_id = invoice_id;
            inValue.Body.serial_no = serial_no;
            OrangeNote.SoltaRexLive.GenerateKeyResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GenerateKey(inValue);
            license_key = retVal.Body.license_key;
            return retVal.Body.GenerateKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGenerateKey(OrangeNote.SoltaRexLive.GenerateKeyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateKey(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateKey(string invoice_id, string serial_no, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GenerateKeyRequest inValue = new OrangeNote.SoltaRexLive.GenerateKeyRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GenerateKeyRequestBody();
            inValue.Body.invoice_id = invoice_id;
            inValue.Body.serial_no = serial_no;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGenerateKey(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GenerateKeyResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGenerateKey(System.IAsyncResult result) {
            return base.Channel.EndGenerateKey(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrangeNote.SoltaRexLive.GenerateKeyResult EndGenerateKey(System.IAsyncResult result, out string license_key) {
            OrangeNote.SoltaRexLive.GenerateKeyResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGenerateKey(result);
            license_key = retVal.Body.license_key;
            return retVal.Body.GenerateKeyResult;
        }
        
        private System.IAsyncResult OnBeginGenerateKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoice_id = ((string)(inValues[0]));
            string serial_no = ((string)(inValues[1]));
            return this.BeginGenerateKey(invoice_id, serial_no, callback, asyncState);
        }
        
        private object[] OnEndGenerateKey(System.IAsyncResult result) {
            string license_key = this.GetDefaultValueForInitialization<string>();
            OrangeNote.SoltaRexLive.GenerateKeyResult retVal = this.EndGenerateKey(result, out license_key);
            return new object[] {
                    license_key,
                    retVal};
        }
        
        private void OnGenerateKeyCompleted(object state) {
            if ((this.GenerateKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GenerateKeyCompleted(this, new GenerateKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateKeyAsync(string invoice_id, string serial_no) {
            this.GenerateKeyAsync(invoice_id, serial_no, null);
        }
        
        public void GenerateKeyAsync(string invoice_id, string serial_no, object userState) {
            if ((this.onBeginGenerateKeyDelegate == null)) {
                this.onBeginGenerateKeyDelegate = new BeginOperationDelegate(this.OnBeginGenerateKey);
            }
            if ((this.onEndGenerateKeyDelegate == null)) {
                this.onEndGenerateKeyDelegate = new EndOperationDelegate(this.OnEndGenerateKey);
            }
            if ((this.onGenerateKeyCompletedDelegate == null)) {
                this.onGenerateKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateKeyDelegate, new object[] {
                        invoice_id,
                        serial_no}, this.onEndGenerateKeyDelegate, this.onGenerateKeyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.RequestUnlockResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.RequestUnlock(OrangeNote.SoltaRexLive.RequestUnlockRequest request) {
            return base.Channel.RequestUnlock(request);
        }
        
        public OrangeNote.SoltaRexLive.RequestUnlockResult RequestUnlock(string invoice_id, string serial_no, string message) {
            OrangeNote.SoltaRexLive.RequestUnlockRequest inValue = new OrangeNote.SoltaRexLive.RequestUnlockRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.RequestUnlockRequestBody();
            inValue.Body.invoice_id = invoice_id;
            inValue.Body.serial_no = serial_no;
            inValue.Body.message = message;
            OrangeNote.SoltaRexLive.RequestUnlockResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).RequestUnlock(inValue);
            return retVal.Body.RequestUnlockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginRequestUnlock(OrangeNote.SoltaRexLive.RequestUnlockRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestUnlock(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRequestUnlock(string invoice_id, string serial_no, string message, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.RequestUnlockRequest inValue = new OrangeNote.SoltaRexLive.RequestUnlockRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.RequestUnlockRequestBody();
            inValue.Body.invoice_id = invoice_id;
            inValue.Body.serial_no = serial_no;
            inValue.Body.message = message;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginRequestUnlock(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.RequestUnlockResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndRequestUnlock(System.IAsyncResult result) {
            return base.Channel.EndRequestUnlock(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrangeNote.SoltaRexLive.RequestUnlockResult EndRequestUnlock(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.RequestUnlockResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndRequestUnlock(result);
            return retVal.Body.RequestUnlockResult;
        }
        
        private System.IAsyncResult OnBeginRequestUnlock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoice_id = ((string)(inValues[0]));
            string serial_no = ((string)(inValues[1]));
            string message = ((string)(inValues[2]));
            return this.BeginRequestUnlock(invoice_id, serial_no, message, callback, asyncState);
        }
        
        private object[] OnEndRequestUnlock(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.RequestUnlockResult retVal = this.EndRequestUnlock(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestUnlockCompleted(object state) {
            if ((this.RequestUnlockCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestUnlockCompleted(this, new RequestUnlockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestUnlockAsync(string invoice_id, string serial_no, string message) {
            this.RequestUnlockAsync(invoice_id, serial_no, message, null);
        }
        
        public void RequestUnlockAsync(string invoice_id, string serial_no, string message, object userState) {
            if ((this.onBeginRequestUnlockDelegate == null)) {
                this.onBeginRequestUnlockDelegate = new BeginOperationDelegate(this.OnBeginRequestUnlock);
            }
            if ((this.onEndRequestUnlockDelegate == null)) {
                this.onEndRequestUnlockDelegate = new EndOperationDelegate(this.OnEndRequestUnlock);
            }
            if ((this.onRequestUnlockCompletedDelegate == null)) {
                this.onRequestUnlockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestUnlockCompleted);
            }
            base.InvokeAsync(this.onBeginRequestUnlockDelegate, new object[] {
                        invoice_id,
                        serial_no,
                        message}, this.onEndRequestUnlockDelegate, this.onRequestUnlockCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.RetrieveKeyResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.RetrieveKey(OrangeNote.SoltaRexLive.RetrieveKeyRequest request) {
            return base.Channel.RetrieveKey(request);
        }
        
        public OrangeNote.SoltaRexLive.RetrieveKeyResult RetrieveKey(string serial_no, out string license_key) {
            OrangeNote.SoltaRexLive.RetrieveKeyRequest inValue = new OrangeNote.SoltaRexLive.RetrieveKeyRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.RetrieveKeyRequestBody();
            inValue.Body.serial_no = serial_no;
            OrangeNote.SoltaRexLive.RetrieveKeyResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).RetrieveKey(inValue);
            license_key = retVal.Body.license_key;
            return retVal.Body.RetrieveKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginRetrieveKey(OrangeNote.SoltaRexLive.RetrieveKeyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRetrieveKey(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRetrieveKey(string serial_no, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.RetrieveKeyRequest inValue = new OrangeNote.SoltaRexLive.RetrieveKeyRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.RetrieveKeyRequestBody();
            inValue.Body.serial_no = serial_no;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginRetrieveKey(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.RetrieveKeyResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndRetrieveKey(System.IAsyncResult result) {
            return base.Channel.EndRetrieveKey(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrangeNote.SoltaRexLive.RetrieveKeyResult EndRetrieveKey(System.IAsyncResult result, out string license_key) {
            OrangeNote.SoltaRexLive.RetrieveKeyResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndRetrieveKey(result);
            license_key = retVal.Body.license_key;
            return retVal.Body.RetrieveKeyResult;
        }
        
        private System.IAsyncResult OnBeginRetrieveKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serial_no = ((string)(inValues[0]));
            return this.BeginRetrieveKey(serial_no, callback, asyncState);
        }
        
        private object[] OnEndRetrieveKey(System.IAsyncResult result) {
            string license_key = this.GetDefaultValueForInitialization<string>();
            OrangeNote.SoltaRexLive.RetrieveKeyResult retVal = this.EndRetrieveKey(result, out license_key);
            return new object[] {
                    license_key,
                    retVal};
        }
        
        private void OnRetrieveKeyCompleted(object state) {
            if ((this.RetrieveKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveKeyCompleted(this, new RetrieveKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveKeyAsync(string serial_no) {
            this.RetrieveKeyAsync(serial_no, null);
        }
        
        public void RetrieveKeyAsync(string serial_no, object userState) {
            if ((this.onBeginRetrieveKeyDelegate == null)) {
                this.onBeginRetrieveKeyDelegate = new BeginOperationDelegate(this.OnBeginRetrieveKey);
            }
            if ((this.onEndRetrieveKeyDelegate == null)) {
                this.onEndRetrieveKeyDelegate = new EndOperationDelegate(this.OnEndRetrieveKey);
            }
            if ((this.onRetrieveKeyCompletedDelegate == null)) {
                this.onRetrieveKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveKeyCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveKeyDelegate, new object[] {
                        serial_no}, this.onEndRetrieveKeyDelegate, this.onRetrieveKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetCreditsResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.GetCredits(OrangeNote.SoltaRexLive.GetCreditsRequest request) {
            return base.Channel.GetCredits(request);
        }
        
        public OrangeNote.SoltaRexLive.GetCreditsResult GetCredits(string invoice_id, out int remainingCredits) {
            OrangeNote.SoltaRexLive.GetCreditsRequest inValue = new OrangeNote.SoltaRexLive.GetCreditsRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetCreditsRequestBody();
            inValue.Body.invoice_id = invoice_id;
            OrangeNote.SoltaRexLive.GetCreditsResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).GetCredits(inValue);
            remainingCredits = retVal.Body.remainingCredits;
            return retVal.Body.GetCreditsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginGetCredits(OrangeNote.SoltaRexLive.GetCreditsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCredits(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCredits(string invoice_id, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.GetCreditsRequest inValue = new OrangeNote.SoltaRexLive.GetCreditsRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.GetCreditsRequestBody();
            inValue.Body.invoice_id = invoice_id;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginGetCredits(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.GetCreditsResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndGetCredits(System.IAsyncResult result) {
            return base.Channel.EndGetCredits(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrangeNote.SoltaRexLive.GetCreditsResult EndGetCredits(System.IAsyncResult result, out int remainingCredits) {
            OrangeNote.SoltaRexLive.GetCreditsResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndGetCredits(result);
            remainingCredits = retVal.Body.remainingCredits;
            return retVal.Body.GetCreditsResult;
        }
        
        private System.IAsyncResult OnBeginGetCredits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoice_id = ((string)(inValues[0]));
            return this.BeginGetCredits(invoice_id, callback, asyncState);
        }
        
        private object[] OnEndGetCredits(System.IAsyncResult result) {
            int remainingCredits = this.GetDefaultValueForInitialization<int>();
            OrangeNote.SoltaRexLive.GetCreditsResult retVal = this.EndGetCredits(result, out remainingCredits);
            return new object[] {
                    remainingCredits,
                    retVal};
        }
        
        private void OnGetCreditsCompleted(object state) {
            if ((this.GetCreditsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCreditsCompleted(this, new GetCreditsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCreditsAsync(string invoice_id) {
            this.GetCreditsAsync(invoice_id, null);
        }
        
        public void GetCreditsAsync(string invoice_id, object userState) {
            if ((this.onBeginGetCreditsDelegate == null)) {
                this.onBeginGetCreditsDelegate = new BeginOperationDelegate(this.OnBeginGetCredits);
            }
            if ((this.onEndGetCreditsDelegate == null)) {
                this.onEndGetCreditsDelegate = new EndOperationDelegate(this.OnEndGetCredits);
            }
            if ((this.onGetCreditsCompletedDelegate == null)) {
                this.onGetCreditsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCreditsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCreditsDelegate, new object[] {
                        invoice_id}, this.onEndGetCreditsDelegate, this.onGetCreditsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.LogException2Response OrangeNote.SoltaRexLive.SoltaRexLiveSoap.LogException2(OrangeNote.SoltaRexLive.LogException2Request request) {
            return base.Channel.LogException2(request);
        }
        
        public void LogException2(string product, string version, string type, string message, string location, string exception) {
            OrangeNote.SoltaRexLive.LogException2Request inValue = new OrangeNote.SoltaRexLive.LogException2Request();
            inValue.Body = new OrangeNote.SoltaRexLive.LogException2RequestBody();
            inValue.Body.product = product;
            inValue.Body.version = version;
            inValue.Body.type = type;
            inValue.Body.message = message;
            inValue.Body.location = location;
            inValue.Body.exception = exception;
            ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).LogException2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginLogException2(OrangeNote.SoltaRexLive.LogException2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogException2(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogException2(string product, string version, string type, string message, string location, string exception, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.LogException2Request inValue = new OrangeNote.SoltaRexLive.LogException2Request();
            inValue.Body = new OrangeNote.SoltaRexLive.LogException2RequestBody();
            inValue.Body.product = product;
            inValue.Body.version = version;
            inValue.Body.type = type;
            inValue.Body.message = message;
            inValue.Body.location = location;
            inValue.Body.exception = exception;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginLogException2(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.LogException2Response OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndLogException2(System.IAsyncResult result) {
            return base.Channel.EndLogException2(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogException2(System.IAsyncResult result) {
            ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndLogException2(result);
        }
        
        private System.IAsyncResult OnBeginLogException2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product = ((string)(inValues[0]));
            string version = ((string)(inValues[1]));
            string type = ((string)(inValues[2]));
            string message = ((string)(inValues[3]));
            string location = ((string)(inValues[4]));
            string exception = ((string)(inValues[5]));
            return this.BeginLogException2(product, version, type, message, location, exception, callback, asyncState);
        }
        
        private object[] OnEndLogException2(System.IAsyncResult result) {
            this.EndLogException2(result);
            return null;
        }
        
        private void OnLogException2Completed(object state) {
            if ((this.LogException2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogException2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogException2Async(string product, string version, string type, string message, string location, string exception) {
            this.LogException2Async(product, version, type, message, location, exception, null);
        }
        
        public void LogException2Async(string product, string version, string type, string message, string location, string exception, object userState) {
            if ((this.onBeginLogException2Delegate == null)) {
                this.onBeginLogException2Delegate = new BeginOperationDelegate(this.OnBeginLogException2);
            }
            if ((this.onEndLogException2Delegate == null)) {
                this.onEndLogException2Delegate = new EndOperationDelegate(this.OnEndLogException2);
            }
            if ((this.onLogException2CompletedDelegate == null)) {
                this.onLogException2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogException2Completed);
            }
            base.InvokeAsync(this.onBeginLogException2Delegate, new object[] {
                        product,
                        version,
                        type,
                        message,
                        location,
                        exception}, this.onEndLogException2Delegate, this.onLogException2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.LogExceptionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.LogException(OrangeNote.SoltaRexLive.LogExceptionRequest request) {
            return base.Channel.LogException(request);
        }
        
        public void LogException(string version, string type, string message, string location, string exception) {
            OrangeNote.SoltaRexLive.LogExceptionRequest inValue = new OrangeNote.SoltaRexLive.LogExceptionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.LogExceptionRequestBody();
            inValue.Body.version = version;
            inValue.Body.type = type;
            inValue.Body.message = message;
            inValue.Body.location = location;
            inValue.Body.exception = exception;
            ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).LogException(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginLogException(OrangeNote.SoltaRexLive.LogExceptionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogException(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogException(string version, string type, string message, string location, string exception, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.LogExceptionRequest inValue = new OrangeNote.SoltaRexLive.LogExceptionRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.LogExceptionRequestBody();
            inValue.Body.version = version;
            inValue.Body.type = type;
            inValue.Body.message = message;
            inValue.Body.location = location;
            inValue.Body.exception = exception;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginLogException(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.LogExceptionResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndLogException(System.IAsyncResult result) {
            return base.Channel.EndLogException(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogException(System.IAsyncResult result) {
            ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndLogException(result);
        }
        
        private System.IAsyncResult OnBeginLogException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string version = ((string)(inValues[0]));
            string type = ((string)(inValues[1]));
            string message = ((string)(inValues[2]));
            string location = ((string)(inValues[3]));
            string exception = ((string)(inValues[4]));
            return this.BeginLogException(version, type, message, location, exception, callback, asyncState);
        }
        
        private object[] OnEndLogException(System.IAsyncResult result) {
            this.EndLogException(result);
            return null;
        }
        
        private void OnLogExceptionCompleted(object state) {
            if ((this.LogExceptionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogExceptionAsync(string version, string type, string message, string location, string exception) {
            this.LogExceptionAsync(version, type, message, location, exception, null);
        }
        
        public void LogExceptionAsync(string version, string type, string message, string location, string exception, object userState) {
            if ((this.onBeginLogExceptionDelegate == null)) {
                this.onBeginLogExceptionDelegate = new BeginOperationDelegate(this.OnBeginLogException);
            }
            if ((this.onEndLogExceptionDelegate == null)) {
                this.onEndLogExceptionDelegate = new EndOperationDelegate(this.OnEndLogException);
            }
            if ((this.onLogExceptionCompletedDelegate == null)) {
                this.onLogExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogExceptionCompleted);
            }
            base.InvokeAsync(this.onBeginLogExceptionDelegate, new object[] {
                        version,
                        type,
                        message,
                        location,
                        exception}, this.onEndLogExceptionDelegate, this.onLogExceptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.ReportBadFeedResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.ReportBadFeed(OrangeNote.SoltaRexLive.ReportBadFeedRequest request) {
            return base.Channel.ReportBadFeed(request);
        }
        
        public OrangeNote.SoltaRexLive.ReportBadFeedResult ReportBadFeed(string url, string message) {
            OrangeNote.SoltaRexLive.ReportBadFeedRequest inValue = new OrangeNote.SoltaRexLive.ReportBadFeedRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.ReportBadFeedRequestBody();
            inValue.Body.url = url;
            inValue.Body.message = message;
            OrangeNote.SoltaRexLive.ReportBadFeedResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).ReportBadFeed(inValue);
            return retVal.Body.ReportBadFeedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrangeNote.SoltaRexLive.SoltaRexLiveSoap.BeginReportBadFeed(OrangeNote.SoltaRexLive.ReportBadFeedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportBadFeed(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReportBadFeed(string url, string message, System.AsyncCallback callback, object asyncState) {
            OrangeNote.SoltaRexLive.ReportBadFeedRequest inValue = new OrangeNote.SoltaRexLive.ReportBadFeedRequest();
            inValue.Body = new OrangeNote.SoltaRexLive.ReportBadFeedRequestBody();
            inValue.Body.url = url;
            inValue.Body.message = message;
            return ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).BeginReportBadFeed(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrangeNote.SoltaRexLive.ReportBadFeedResponse OrangeNote.SoltaRexLive.SoltaRexLiveSoap.EndReportBadFeed(System.IAsyncResult result) {
            return base.Channel.EndReportBadFeed(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrangeNote.SoltaRexLive.ReportBadFeedResult EndReportBadFeed(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.ReportBadFeedResponse retVal = ((OrangeNote.SoltaRexLive.SoltaRexLiveSoap)(this)).EndReportBadFeed(result);
            return retVal.Body.ReportBadFeedResult;
        }
        
        private System.IAsyncResult OnBeginReportBadFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string url = ((string)(inValues[0]));
            string message = ((string)(inValues[1]));
            return this.BeginReportBadFeed(url, message, callback, asyncState);
        }
        
        private object[] OnEndReportBadFeed(System.IAsyncResult result) {
            OrangeNote.SoltaRexLive.ReportBadFeedResult retVal = this.EndReportBadFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReportBadFeedCompleted(object state) {
            if ((this.ReportBadFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportBadFeedCompleted(this, new ReportBadFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReportBadFeedAsync(string url, string message) {
            this.ReportBadFeedAsync(url, message, null);
        }
        
        public void ReportBadFeedAsync(string url, string message, object userState) {
            if ((this.onBeginReportBadFeedDelegate == null)) {
                this.onBeginReportBadFeedDelegate = new BeginOperationDelegate(this.OnBeginReportBadFeed);
            }
            if ((this.onEndReportBadFeedDelegate == null)) {
                this.onEndReportBadFeedDelegate = new EndOperationDelegate(this.OnEndReportBadFeed);
            }
            if ((this.onReportBadFeedCompletedDelegate == null)) {
                this.onReportBadFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportBadFeedCompleted);
            }
            base.InvokeAsync(this.onBeginReportBadFeedDelegate, new object[] {
                        url,
                        message}, this.onEndReportBadFeedDelegate, this.onReportBadFeedCompletedDelegate, userState);
        }
    }
}
