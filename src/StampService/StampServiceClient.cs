namespace StampFileCreator.StampService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StampServiceClient : System.ServiceModel.ClientBase<IStampService>, IStampService {
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginGetVersionsDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndGetVersionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVersionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginSaveRecordDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndSaveRecordDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRecordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginLoadRecordDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndLoadRecordDelegate;
        
        private System.Threading.SendOrPostCallback onLoadRecordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginSaveStampDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndSaveStampDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStampCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginLoadStampDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndLoadStampDelegate;
        
        private System.Threading.SendOrPostCallback onLoadStampCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginEncryptKeyDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndEncryptKeyDelegate;
        
        private System.Threading.SendOrPostCallback onEncryptKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public event System.EventHandler<GetVersionsCompletedEventArgs> GetVersionsCompleted;
        
        public event System.EventHandler<SaveRecordCompletedEventArgs> SaveRecordCompleted;
        
        public event System.EventHandler<LoadRecordCompletedEventArgs> LoadRecordCompleted;
        
        public event System.EventHandler<SaveStampCompletedEventArgs> SaveStampCompleted;
        
        public event System.EventHandler<LoadStampCompletedEventArgs> LoadStampCompleted;
        
        public event System.EventHandler<EncryptKeyCompletedEventArgs> EncryptKeyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        public StampServiceClient() {
        }
        
        public StampServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StampServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Http" +
                            "CookieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginGetVersions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> IStampService.EndGetVersions(System.IAsyncResult result) {
            return base.Channel.EndGetVersions(result);
        }
        
        private System.IAsyncResult OnBeginGetVersions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IStampService)(this)).BeginGetVersions(callback, asyncState);
        }
        
        private object[] OnEndGetVersions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((IStampService)(this)).EndGetVersions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVersionsCompleted(object state) {
            if ((this.GetVersionsCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionsCompleted(this, new GetVersionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVersionsAsync() {
            this.GetVersionsAsync(null);
        }
        
        public void GetVersionsAsync(object userState) {
            if ((this.onBeginGetVersionsDelegate == null)) {
                this.onBeginGetVersionsDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginGetVersions);
            }
            if ((this.onEndGetVersionsDelegate == null)) {
                this.onEndGetVersionsDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndGetVersions);
            }
            if ((this.onGetVersionsCompletedDelegate == null)) {
                this.onGetVersionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionsDelegate, null, this.onEndGetVersionsDelegate, this.onGetVersionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginSaveRecord(Stamp oStamp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRecord(oStamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IStampService.EndSaveRecord(System.IAsyncResult result) {
            return base.Channel.EndSaveRecord(result);
        }
        
        private System.IAsyncResult OnBeginSaveRecord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Stamp oStamp = ((Stamp)(inValues[0]));
            return ((IStampService)(this)).BeginSaveRecord(oStamp, callback, asyncState);
        }
        
        private object[] OnEndSaveRecord(System.IAsyncResult result) {
            bool retVal = ((IStampService)(this)).EndSaveRecord(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveRecordCompleted(object state) {
            if ((this.SaveRecordCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRecordCompleted(this, new SaveRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRecordAsync(Stamp oStamp) {
            this.SaveRecordAsync(oStamp, null);
        }
        
        public void SaveRecordAsync(Stamp oStamp, object userState) {
            if ((this.onBeginSaveRecordDelegate == null)) {
                this.onBeginSaveRecordDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginSaveRecord);
            }
            if ((this.onEndSaveRecordDelegate == null)) {
                this.onEndSaveRecordDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndSaveRecord);
            }
            if ((this.onSaveRecordCompletedDelegate == null)) {
                this.onSaveRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRecordCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRecordDelegate, new object[] {
                        oStamp}, this.onEndSaveRecordDelegate, this.onSaveRecordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginLoadRecord(int iSerialNumber, string sType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadRecord(iSerialNumber, sType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Stamp IStampService.EndLoadRecord(System.IAsyncResult result) {
            return base.Channel.EndLoadRecord(result);
        }
        
        private System.IAsyncResult OnBeginLoadRecord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int iSerialNumber = ((int)(inValues[0]));
            string sType = ((string)(inValues[1]));
            return ((IStampService)(this)).BeginLoadRecord(iSerialNumber, sType, callback, asyncState);
        }
        
        private object[] OnEndLoadRecord(System.IAsyncResult result) {
            Stamp retVal = ((IStampService)(this)).EndLoadRecord(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadRecordCompleted(object state) {
            if ((this.LoadRecordCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadRecordCompleted(this, new LoadRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadRecordAsync(int iSerialNumber, string sType) {
            this.LoadRecordAsync(iSerialNumber, sType, null);
        }
        
        public void LoadRecordAsync(int iSerialNumber, string sType, object userState) {
            if ((this.onBeginLoadRecordDelegate == null)) {
                this.onBeginLoadRecordDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginLoadRecord);
            }
            if ((this.onEndLoadRecordDelegate == null)) {
                this.onEndLoadRecordDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndLoadRecord);
            }
            if ((this.onLoadRecordCompletedDelegate == null)) {
                this.onLoadRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadRecordCompleted);
            }
            base.InvokeAsync(this.onBeginLoadRecordDelegate, new object[] {
                        iSerialNumber,
                        sType}, this.onEndLoadRecordDelegate, this.onLoadRecordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginSaveStamp(Stamp oStamp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStamp(oStamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IStampService.EndSaveStamp(System.IAsyncResult result) {
            return base.Channel.EndSaveStamp(result);
        }
        
        private System.IAsyncResult OnBeginSaveStamp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Stamp oStamp = ((Stamp)(inValues[0]));
            return ((IStampService)(this)).BeginSaveStamp(oStamp, callback, asyncState);
        }
        
        private object[] OnEndSaveStamp(System.IAsyncResult result) {
            string retVal = ((IStampService)(this)).EndSaveStamp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStampCompleted(object state) {
            if ((this.SaveStampCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStampCompleted(this, new SaveStampCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStampAsync(Stamp oStamp) {
            this.SaveStampAsync(oStamp, null);
        }
        
        public void SaveStampAsync(Stamp oStamp, object userState) {
            if ((this.onBeginSaveStampDelegate == null)) {
                this.onBeginSaveStampDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginSaveStamp);
            }
            if ((this.onEndSaveStampDelegate == null)) {
                this.onEndSaveStampDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndSaveStamp);
            }
            if ((this.onSaveStampCompletedDelegate == null)) {
                this.onSaveStampCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStampCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStampDelegate, new object[] {
                        oStamp}, this.onEndSaveStampDelegate, this.onSaveStampCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginLoadStamp(string sStamp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadStamp(sStamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Stamp IStampService.EndLoadStamp(System.IAsyncResult result) {
            return base.Channel.EndLoadStamp(result);
        }
        
        private System.IAsyncResult OnBeginLoadStamp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sStamp = ((string)(inValues[0]));
            return ((IStampService)(this)).BeginLoadStamp(sStamp, callback, asyncState);
        }
        
        private object[] OnEndLoadStamp(System.IAsyncResult result) {
            Stamp retVal = ((IStampService)(this)).EndLoadStamp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadStampCompleted(object state) {
            if ((this.LoadStampCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadStampCompleted(this, new LoadStampCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadStampAsync(string sStamp) {
            this.LoadStampAsync(sStamp, null);
        }
        
        public void LoadStampAsync(string sStamp, object userState) {
            if ((this.onBeginLoadStampDelegate == null)) {
                this.onBeginLoadStampDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginLoadStamp);
            }
            if ((this.onEndLoadStampDelegate == null)) {
                this.onEndLoadStampDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndLoadStamp);
            }
            if ((this.onLoadStampCompletedDelegate == null)) {
                this.onLoadStampCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadStampCompleted);
            }
            base.InvokeAsync(this.onBeginLoadStampDelegate, new object[] {
                        sStamp}, this.onEndLoadStampDelegate, this.onLoadStampCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IStampService.BeginEncryptKey(string sValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEncryptKey(sValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IStampService.EndEncryptKey(System.IAsyncResult result) {
            return base.Channel.EndEncryptKey(result);
        }
        
        private System.IAsyncResult OnBeginEncryptKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sValue = ((string)(inValues[0]));
            return ((IStampService)(this)).BeginEncryptKey(sValue, callback, asyncState);
        }
        
        private object[] OnEndEncryptKey(System.IAsyncResult result) {
            string retVal = ((IStampService)(this)).EndEncryptKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEncryptKeyCompleted(object state) {
            if ((this.EncryptKeyCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.EncryptKeyCompleted(this, new EncryptKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EncryptKeyAsync(string sValue) {
            this.EncryptKeyAsync(sValue, null);
        }
        
        public void EncryptKeyAsync(string sValue, object userState) {
            if ((this.onBeginEncryptKeyDelegate == null)) {
                this.onBeginEncryptKeyDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginEncryptKey);
            }
            if ((this.onEndEncryptKeyDelegate == null)) {
                this.onEndEncryptKeyDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndEncryptKey);
            }
            if ((this.onEncryptKeyCompletedDelegate == null)) {
                this.onEncryptKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEncryptKeyCompleted);
            }
            base.InvokeAsync(this.onBeginEncryptKeyDelegate, new object[] {
                        sValue}, this.onEndEncryptKeyDelegate, this.onEncryptKeyCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IStampService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IStampService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IStampService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IStampService CreateChannel() {
            return new StampServiceClientChannel(this);
        }

        private class StampServiceClientChannel : System.ServiceModel.ClientBase<IStampService>.ChannelBase<IStampService>, IStampService {
            public StampServiceClientChannel(System.ServiceModel.ClientBase<IStampService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginGetVersions(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetVersions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetVersions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetVersions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRecord(Stamp oStamp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = oStamp;
                System.IAsyncResult _result = base.BeginInvoke("SaveRecord", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveRecord(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveRecord", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadRecord(int iSerialNumber, string sType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = iSerialNumber;
                _args[1] = sType;
                System.IAsyncResult _result = base.BeginInvoke("LoadRecord", _args, callback, asyncState);
                return _result;
            }
            
            public Stamp EndLoadRecord(System.IAsyncResult result) {
                object[] _args = new object[0];
                Stamp _result = ((Stamp)(base.EndInvoke("LoadRecord", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveStamp(Stamp oStamp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = oStamp;
                System.IAsyncResult _result = base.BeginInvoke("SaveStamp", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveStamp(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStamp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadStamp(string sStamp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sStamp;
                System.IAsyncResult _result = base.BeginInvoke("LoadStamp", _args, callback, asyncState);
                return _result;
            }
            
            public Stamp EndLoadStamp(System.IAsyncResult result) {
                object[] _args = new object[0];
                Stamp _result = ((Stamp)(base.EndInvoke("LoadStamp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEncryptKey(string sValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sValue;
                System.IAsyncResult _result = base.BeginInvoke("EncryptKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndEncryptKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("EncryptKey", _args, result)));
                return _result;
            }
        }
    }
}
