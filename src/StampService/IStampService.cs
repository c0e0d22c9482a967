namespace StampFileCreator.StampService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StampService.IStampService")]
    public interface IStampService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/GetVersions", ReplyAction="http://tempuri.org/IStampService/GetVersionsResponse")]
        System.IAsyncResult BeginGetVersions(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetVersions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/SaveRecord", ReplyAction="http://tempuri.org/IStampService/SaveRecordResponse")]
        System.IAsyncResult BeginSaveRecord(Stamp oStamp, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveRecord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/LoadRecord", ReplyAction="http://tempuri.org/IStampService/LoadRecordResponse")]
        System.IAsyncResult BeginLoadRecord(int iSerialNumber, string sType, System.AsyncCallback callback, object asyncState);
        
        Stamp EndLoadRecord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/SaveStamp", ReplyAction="http://tempuri.org/IStampService/SaveStampResponse")]
        System.IAsyncResult BeginSaveStamp(Stamp oStamp, System.AsyncCallback callback, object asyncState);
        
        string EndSaveStamp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/LoadStamp", ReplyAction="http://tempuri.org/IStampService/LoadStampResponse")]
        System.IAsyncResult BeginLoadStamp(string sStamp, System.AsyncCallback callback, object asyncState);
        
        Stamp EndLoadStamp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStampService/EncryptKey", ReplyAction="http://tempuri.org/IStampService/EncryptKeyResponse")]
        System.IAsyncResult BeginEncryptKey(string sValue, System.AsyncCallback callback, object asyncState);
        
        string EndEncryptKey(System.IAsyncResult result);
    }
}
