using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace DravaLia.Win.ClientServices.tsWebServices
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "tsWebServices.IWebService")]
    public interface IWebService
    {
        [OperationContract(Action = "http://tempuri.org/IWebService/Test", ReplyAction = "http://tempuri.org/IWebService/TestResponse")]
        string Test(string s);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/Test", ReplyAction = "http://tempuri.org/IWebService/TestResponse")]
        IAsyncResult BeginTest(string s, AsyncCallback callback, object asyncState);

        string EndTest(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IWebService/GetOrderInfo", ReplyAction = "http://tempuri.org/IWebService/GetOrderInfoResponse")]
        List<ProductOrderItem> GetOrderInfo(int productID);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/GetOrderInfo", ReplyAction = "http://tempuri.org/IWebService/GetOrderInfoResponse")]
        IAsyncResult BeginGetOrderInfo(int productID, AsyncCallback callback, object asyncState);

        List<ProductOrderItem> EndGetOrderInfo(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IWebService/GetVersion", ReplyAction = "http://tempuri.org/IWebService/GetVersionResponse")]
        string GetVersion(int productID);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/GetVersion", ReplyAction = "http://tempuri.org/IWebService/GetVersionResponse")]
        IAsyncResult BeginGetVersion(int productID, AsyncCallback callback, object asyncState);

        string EndGetVersion(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IWebService/ActivateLicense", ReplyAction = "http://tempuri.org/IWebService/ActivateLicenseResponse")]
        ActivationInfo ActivateLicense(ActivationInfo data);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/ActivateLicense", ReplyAction = "http://tempuri.org/IWebService/ActivateLicenseResponse")]
        IAsyncResult BeginActivateLicense(ActivationInfo data, AsyncCallback callback, object asyncState);

        ActivationInfo EndActivateLicense(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IWebService/CheckActiveLicense", ReplyAction = "http://tempuri.org/IWebService/CheckActiveLicenseResponse")]
        ActivationInfo CheckActiveLicense(ActivationInfo data);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/CheckActiveLicense", ReplyAction = "http://tempuri.org/IWebService/CheckActiveLicenseResponse")]
        IAsyncResult BeginCheckActiveLicense(ActivationInfo data, AsyncCallback callback, object asyncState);

        ActivationInfo EndCheckActiveLicense(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IWebService/DeactivateLicense", ReplyAction = "http://tempuri.org/IWebService/DeactivateLicenseResponse")]
        ActivationInfo DeactivateLicense(ActivationInfo data);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IWebService/DeactivateLicense", ReplyAction = "http://tempuri.org/IWebService/DeactivateLicenseResponse")]
        IAsyncResult BeginDeactivateLicense(ActivationInfo data, AsyncCallback callback, object asyncState);

        ActivationInfo EndDeactivateLicense(IAsyncResult result);
    }
}
