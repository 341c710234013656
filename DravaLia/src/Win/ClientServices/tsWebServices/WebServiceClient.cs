namespace DravaLia.Win.ClientServices.tsWebServices
{
    using DravaLia.Win.ClientServices.tsWebServices;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Windows.Forms;
    using DravaLia.DrummaTicks;
    using global::DrummaTicks.EzRes;
    using DravaLia.Win;
    using DravaLia.Win.ClientServices;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebServiceClient : System.ServiceModel.ClientBase<IWebService>, IWebService {
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginTestDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndTestDelegate;
        
        private System.Threading.SendOrPostCallback OnTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginGetOrderInfoDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndGetOrderInfoDelegate;
        
        private System.Threading.SendOrPostCallback OnGetOrderInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginGetVersionDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndGetVersionDelegate;
        
        private System.Threading.SendOrPostCallback OnGetVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginActivateLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndActivateLicenseDelegate;
        
        private System.Threading.SendOrPostCallback OnActivateLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginCheckActiveLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndCheckActiveLicenseDelegate;
        
        private System.Threading.SendOrPostCallback OnCheckActiveLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate OnBeginDeactivateLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate OnEndDeactivateLicenseDelegate;
        
        private System.Threading.SendOrPostCallback OnDeactivateLicenseCompletedDelegate;

        /// <remarks/>
        public event System.EventHandler<TestCompletedEventArgs> TestCompleted;

        /// <remarks/>
        public event System.EventHandler<GetOrderInfoCompletedEventArgs> GetOrderInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<GetVersionCompletedEventArgs> GetVersionCompleted;

        /// <remarks/>
        public event System.EventHandler<ActivateLicenseCompletedEventArgs> ActivateLicenseCompleted;

        /// <remarks/>
        public event System.EventHandler<CheckActiveLicenseCompletedEventArgs> CheckActiveLicenseCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeactivateLicenseCompletedEventArgs> DeactivateLicenseCompleted;
        
        /// <remarks/>
        public WebServiceClient() {
        }
        
        /// <remarks/>
        public WebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public WebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public string Test(string s) {
            return base.Channel.Test(s);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTest(string s, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTest(s, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTest(System.IAsyncResult result) {
            return base.Channel.EndTest(result);
        }
        
        private System.IAsyncResult OnBeginTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string s = ((string)(inValues[0]));
            return this.BeginTest(s, callback, asyncState);
        }
        
        private object[] OnEndTest(System.IAsyncResult result) {
            string retVal = this.EndTest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestCompleted(object state) {
            if ((this.TestCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TestCompleted(this, new TestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void TestAsync(string s) {
            this.TestAsync(s, null);
        }

        /// <remarks/>
        public void TestAsync(string s, object userState) {
            if ((this.OnBeginTestDelegate == null)) {
                this.OnBeginTestDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginTest);
            }
            if ((this.OnEndTestDelegate == null)) {
                this.OnEndTestDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndTest);
            }
            if ((this.OnTestCompletedDelegate == null)) {
                this.OnTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestCompleted);
            }
            base.InvokeAsync(this.OnBeginTestDelegate, new object[] {
                        s}, this.OnEndTestDelegate, this.OnTestCompletedDelegate, userState);
        }

        /// <remarks/>
        public System.Collections.Generic.List<ProductOrderItem> GetOrderInfo(int productID) {
            return base.Channel.GetOrderInfo(productID);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOrderInfo(int productID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOrderInfo(productID, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<ProductOrderItem> EndGetOrderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetOrderInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetOrderInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int productID = ((int)(inValues[0]));
            return this.BeginGetOrderInfo(productID, callback, asyncState);
        }
        
        private object[] OnEndGetOrderInfo(System.IAsyncResult result) {
            System.Collections.Generic.List<ProductOrderItem> retVal = this.EndGetOrderInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOrderInfoCompleted(object state) {
            if ((this.GetOrderInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOrderInfoCompleted(this, new GetOrderInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetOrderInfoAsync(int productID) {
            this.GetOrderInfoAsync(productID, null);
        }

        /// <remarks/>
        public void GetOrderInfoAsync(int productID, object userState) {
            if ((this.OnBeginGetOrderInfoDelegate == null)) {
                this.OnBeginGetOrderInfoDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginGetOrderInfo);
            }
            if ((this.OnEndGetOrderInfoDelegate == null)) {
                this.OnEndGetOrderInfoDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndGetOrderInfo);
            }
            if ((this.OnGetOrderInfoCompletedDelegate == null)) {
                this.OnGetOrderInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOrderInfoCompleted);
            }
            base.InvokeAsync(this.OnBeginGetOrderInfoDelegate, new object[] {
                        productID}, this.OnEndGetOrderInfoDelegate, this.OnGetOrderInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public string GetVersion(int productID) {
            return base.Channel.GetVersion(productID);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersion(int productID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersion(productID, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVersion(System.IAsyncResult result) {
            return base.Channel.EndGetVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int productID = ((int)(inValues[0]));
            return this.BeginGetVersion(productID, callback, asyncState);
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

        /// <remarks/>
        public void GetVersionAsync(int productID) {
            this.GetVersionAsync(productID, null);
        }

        /// <remarks/>
        public void GetVersionAsync(int productID, object userState) {
            if ((this.OnBeginGetVersionDelegate == null)) {
                this.OnBeginGetVersionDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginGetVersion);
            }
            if ((this.OnEndGetVersionDelegate == null)) {
                this.OnEndGetVersionDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndGetVersion);
            }
            if ((this.OnGetVersionCompletedDelegate == null)) {
                this.OnGetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionCompleted);
            }
            base.InvokeAsync(this.OnBeginGetVersionDelegate, new object[] {
                        productID}, this.OnEndGetVersionDelegate, this.OnGetVersionCompletedDelegate, userState);
        }

        /// <remarks/>
        public ActivationInfo ActivateLicense(ActivationInfo data) {
            return base.Channel.ActivateLicense(data);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginActivateLicense(ActivationInfo data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateLicense(data, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivationInfo EndActivateLicense(System.IAsyncResult result) {
            return base.Channel.EndActivateLicense(result);
        }
        
        private System.IAsyncResult OnBeginActivateLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ActivationInfo data = ((ActivationInfo)(inValues[0]));
            return this.BeginActivateLicense(data, callback, asyncState);
        }
        
        private object[] OnEndActivateLicense(System.IAsyncResult result) {
            ActivationInfo retVal = this.EndActivateLicense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateLicenseCompleted(object state) {
            if ((this.ActivateLicenseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActivateLicenseCompleted(this, new ActivateLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ActivateLicenseAsync(ActivationInfo data) {
            this.ActivateLicenseAsync(data, null);
        }

        /// <remarks/>
        public void ActivateLicenseAsync(ActivationInfo data, object userState) {
            if ((this.OnBeginActivateLicenseDelegate == null)) {
                this.OnBeginActivateLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginActivateLicense);
            }
            if ((this.OnEndActivateLicenseDelegate == null)) {
                this.OnEndActivateLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndActivateLicense);
            }
            if ((this.OnActivateLicenseCompletedDelegate == null)) {
                this.OnActivateLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateLicenseCompleted);
            }
            base.InvokeAsync(this.OnBeginActivateLicenseDelegate, new object[] {
                        data}, this.OnEndActivateLicenseDelegate, this.OnActivateLicenseCompletedDelegate, userState);
        }

        /// <remarks/>
        public ActivationInfo CheckActiveLicense(ActivationInfo data) {
            return base.Channel.CheckActiveLicense(data);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckActiveLicense(ActivationInfo data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckActiveLicense(data, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivationInfo EndCheckActiveLicense(System.IAsyncResult result) {
            return base.Channel.EndCheckActiveLicense(result);
        }
        
        private System.IAsyncResult OnBeginCheckActiveLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ActivationInfo data = ((ActivationInfo)(inValues[0]));
            return this.BeginCheckActiveLicense(data, callback, asyncState);
        }
        
        private object[] OnEndCheckActiveLicense(System.IAsyncResult result) {
            ActivationInfo retVal = this.EndCheckActiveLicense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckActiveLicenseCompleted(object state) {
            if ((this.CheckActiveLicenseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckActiveLicenseCompleted(this, new CheckActiveLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void CheckActiveLicenseAsync(ActivationInfo data) {
            this.CheckActiveLicenseAsync(data, null);
        }

        /// <remarks/>
        public void CheckActiveLicenseAsync(ActivationInfo data, object userState) {
            if ((this.OnBeginCheckActiveLicenseDelegate == null)) {
                this.OnBeginCheckActiveLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginCheckActiveLicense);
            }
            if ((this.OnEndCheckActiveLicenseDelegate == null)) {
                this.OnEndCheckActiveLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndCheckActiveLicense);
            }
            if ((this.OnCheckActiveLicenseCompletedDelegate == null)) {
                this.OnCheckActiveLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckActiveLicenseCompleted);
            }
            base.InvokeAsync(this.OnBeginCheckActiveLicenseDelegate, new object[] {
                        data}, this.OnEndCheckActiveLicenseDelegate, this.OnCheckActiveLicenseCompletedDelegate, userState);
        }

        /// <remarks/>
        public ActivationInfo DeactivateLicense(ActivationInfo data) {
            return base.Channel.DeactivateLicense(data);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeactivateLicense(ActivationInfo data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeactivateLicense(data, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivationInfo EndDeactivateLicense(System.IAsyncResult result) {
            return base.Channel.EndDeactivateLicense(result);
        }
        
        private System.IAsyncResult OnBeginDeactivateLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ActivationInfo data = ((ActivationInfo)(inValues[0]));
            return this.BeginDeactivateLicense(data, callback, asyncState);
        }
        
        private object[] OnEndDeactivateLicense(System.IAsyncResult result) {
            ActivationInfo retVal = this.EndDeactivateLicense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeactivateLicenseCompleted(object state) {
            if ((this.DeactivateLicenseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeactivateLicenseCompleted(this, new DeactivateLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeactivateLicenseAsync(ActivationInfo data) {
            this.DeactivateLicenseAsync(data, null);
        }
        
        /// <remarks/>
        public void DeactivateLicenseAsync(ActivationInfo data, object userState) {
            if ((this.OnBeginDeactivateLicenseDelegate == null)) {
                this.OnBeginDeactivateLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.BeginOperationDelegate(this.OnBeginDeactivateLicense);
            }
            if ((this.OnEndDeactivateLicenseDelegate == null)) {
                this.OnEndDeactivateLicenseDelegate = new System.ServiceModel.ClientBase<IWebService>.EndOperationDelegate(this.OnEndDeactivateLicense);
            }
            if ((this.OnDeactivateLicenseCompletedDelegate == null)) {
                this.OnDeactivateLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeactivateLicenseCompleted);
            }
            base.InvokeAsync(this.OnBeginDeactivateLicenseDelegate, new object[] {
                        data}, this.OnEndDeactivateLicenseDelegate, this.OnDeactivateLicenseCompletedDelegate, userState);
        }
    }
}
