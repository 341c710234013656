// Stand-in for the licensing web service, a server that can't be had: a small program that hosts
// the same SOAP operations as IWebService over BasicHttpBinding, on the address given on its
// command line. Nothing is bought or activated here: GetOrderInfo lists no orders, and
// ActivateLicense, CheckActiveLicense and DeactivateLicense always refuse.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using DravaLia.Common.Licensing;
using DravaLia.Win.ClientServices.tsWebServices;

namespace LicenseService
{
    [ServiceContract(Name = "IWebService", Namespace = "http://tempuri.org/")]
    public interface ILicenseService
    {
        [OperationContract(Action = "http://tempuri.org/IWebService/Test", ReplyAction = "http://tempuri.org/IWebService/TestResponse")]
        string Test(string s);

        [OperationContract(Action = "http://tempuri.org/IWebService/GetOrderInfo", ReplyAction = "http://tempuri.org/IWebService/GetOrderInfoResponse")]
        List<ProductOrderItem> GetOrderInfo(int productID);

        [OperationContract(Action = "http://tempuri.org/IWebService/GetVersion", ReplyAction = "http://tempuri.org/IWebService/GetVersionResponse")]
        string GetVersion(int productID);

        [OperationContract(Action = "http://tempuri.org/IWebService/ActivateLicense", ReplyAction = "http://tempuri.org/IWebService/ActivateLicenseResponse")]
        ActivationInfo ActivateLicense(ActivationInfo data);

        [OperationContract(Action = "http://tempuri.org/IWebService/CheckActiveLicense", ReplyAction = "http://tempuri.org/IWebService/CheckActiveLicenseResponse")]
        ActivationInfo CheckActiveLicense(ActivationInfo data);

        [OperationContract(Action = "http://tempuri.org/IWebService/DeactivateLicense", ReplyAction = "http://tempuri.org/IWebService/DeactivateLicenseResponse")]
        ActivationInfo DeactivateLicense(ActivationInfo data);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LicenseService : ILicenseService
    {
        private readonly string version;

        public LicenseService(string version)
        {
            this.version = version;
        }

        public string Test(string s)
        {
            return s;
        }

        public List<ProductOrderItem> GetOrderInfo(int productID)
        {
            return new List<ProductOrderItem>();
        }

        public string GetVersion(int productID)
        {
            return version;
        }

        public ActivationInfo ActivateLicense(ActivationInfo data)
        {
            return Refuse(data, ProductActivationStatusEnum.LicenseActivationFailed);
        }

        public ActivationInfo CheckActiveLicense(ActivationInfo data)
        {
            return Refuse(data, ProductActivationStatusEnum.LicenseIsNotActive);
        }

        public ActivationInfo DeactivateLicense(ActivationInfo data)
        {
            return Refuse(data, ProductActivationStatusEnum.ActivationRecordNotFound);
        }

        private static ActivationInfo Refuse(ActivationInfo data, ProductActivationStatusEnum status)
        {
            return new ActivationInfo { Activation = data == null ? null : data.Activation, Status = status };
        }

        public static ServiceHost Start(string address, string version)
        {
            ServiceHost host = new ServiceHost(new LicenseService(version), new Uri(address));
            host.AddServiceEndpoint(typeof(ILicenseService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: LicenseService.exe <address, such as http://127.0.0.1:8731/> [version]");
                return 2;
            }
            Start(args[0], args.Length > 1 ? args[1] : "1.0.0.0");
            Console.WriteLine("Licence service stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
