// Example program: does the host program's part and no more. It creates the library's classes
// and starts the part that the verb on its command line names.
using System;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using DravaLia.Audio.Tools;
using DravaLia.Common;
using DravaLia.DrummaTicks;
using DravaLia.Win;
using DravaLia.Win.ClientServices;
using DravaLia.Win.ClientServices.tsWebServices;
using DrummaTicks.EzRes;

namespace Example
{
    public static class Program
    {
        private const string Usage = @"usage: mono Example.exe <verb> ...
  splash <text>...                  the splash screen shows each text, then an error, then closes
  drumkits                          the drum kits editor
  activate                          the offline activation dialog
  texts [culture English name]      every text of Resources, in that culture
  encrypt [-hash] <key> <text>      Crypto.Encrypt; the key - uses the default key
  decrypt [-hash] <key> <text>      Crypto.Decrypt; the key - uses the default key
  service <address> <operation> [argument]
                                    the licensing web service: test [text], version [product ID],
                                    orders [product ID], activate, check or deactivate [e-mail],
                                    test-async [text], version-async [product ID]";

        private static readonly ManualResetEvent completed = new ManualResetEvent(false);

        [STAThread]
        public static int Main(string[] args)
        {
            int code = 2;
            try
            {
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "splash":
                        code = Splash(args);
                        break;
                    case "drumkits":
                        Application.Run(new frmDrumKits());
                        code = 0;
                        break;
                    case "activate":
                        Application.Run(new frmOfflineActivation());
                        code = 0;
                        break;
                    case "texts":
                        code = Texts(args);
                        break;
                    case "encrypt":
                    case "decrypt":
                        code = Crypt(args);
                        break;
                    case "service":
                        code = Service(args);
                        break;
                }
            }
            catch (Exception e)
            {
                Report(e);
                return 1;
            }
            if (code == 2) Console.Error.WriteLine(Usage);
            return code;
        }

        private static int Splash(string[] args)
        {
            SplashScreen.Show(null);
            for (int i = 1; i < args.Length; i++)
            {
                SplashScreen.SetStatus(args[i]);
                Pause();
            }
            SplashScreen.UdpateStatusText("Error: the example stops here.", TypeOfMessage.Error);
            Pause();
            SplashScreen.Close();
            return 0;
        }

        private static void Pause()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        private static int Texts(string[] args)
        {
            if (args.Length > 1)
            {
                string name = string.Join(" ", args, 1, args.Length - 1);
                Culture culture = Manager.GetCultureFromEnglishName(name);
                if (culture == null)
                {
                    Console.Error.WriteLine("unknown culture: " + name);
                    return 1;
                }
                Manager.CurrentCulture = culture;
            }
            Console.WriteLine("Culture: " + Manager.CurrentCulture.Name);
            foreach (Type type in new Type[] { typeof(Resources), typeof(Resources.ToolTips), typeof(Resources.Trainer) })
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Static))
                {
                    Console.WriteLine(type.Name + "." + property.Name + ": " + property.GetValue(null, null));
                }
            }
            return 0;
        }

        private static int Crypt(string[] args)
        {
            bool hash = args.Length > 1 && args[1] == "-hash";
            int i = hash ? 2 : 1;
            if (args.Length != i + 2) return 2;
            string key = args[i], text = args[i + 1];
            if (args[0] == "encrypt")
            {
                Console.WriteLine(key == "-" ? Crypto.Encrypt(text, hash) : Crypto.Encrypt(text, key, hash));
            }
            else
            {
                Console.WriteLine(key == "-" ? Crypto.Decrypt(text, hash) : Crypto.Decrypt(text, key, hash));
            }
            return 0;
        }

        private static int Service(string[] args)
        {
            if (args.Length < 3) return 2;
            WebServiceClient client = new WebServiceClient(new BasicHttpBinding(), new EndpointAddress(args[1]));
            string argument = args.Length > 3 ? args[3] : null;
            ActivationInfo data = new ActivationInfo();
            data.Activation = new ProductOrderActivation();
            data.Activation.ProductID = Licensing.ProductID;
            data.Activation.UserName = argument;
            data.Activation.ComputerName = Environment.MachineName;
            data.Activation.HardwareID = SoftwareSerialNumbers.GetMyMachineID2(ApplicationConstants.ActivationMatch);
            switch (args[2])
            {
                case "test":
                    Console.WriteLine(client.Test(argument ?? "hello"));
                    return 0;
                case "version":
                    Console.WriteLine(client.GetVersion(ProductID(argument)));
                    return 0;
                case "orders":
                    foreach (ProductOrderItem item in client.GetOrderInfo(ProductID(argument)))
                    {
                        Console.WriteLine("order item " + item.OrderItemID + ": product " + item.ProductID);
                    }
                    Console.WriteLine("end of orders");
                    return 0;
                case "activate":
                    Console.WriteLine(client.ActivateLicense(data).Status);
                    return 0;
                case "check":
                    Console.WriteLine(client.CheckActiveLicense(data).Status);
                    return 0;
                case "deactivate":
                    Console.WriteLine(client.DeactivateLicense(data).Status);
                    return 0;
                case "test-async":
                    client.TestCompleted += (sender, e) => Completed(() => e.Result);
                    client.TestAsync(argument ?? "hello");
                    break;
                case "version-async":
                    client.GetVersionCompleted += (sender, e) => Completed(() => e.Result);
                    client.GetVersionAsync(ProductID(argument));
                    break;
                default:
                    return 2;
            }
            completed.WaitOne();
            return 0;
        }

        private static void Report(Exception e)
        {
            e = e.GetBaseException();
            Console.Error.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
        }

        private static int ProductID(string argument)
        {
            return argument == null ? Licensing.ProductID : int.Parse(argument);
        }

        private static void Completed(Func<string> result)
        {
            try
            {
                Console.WriteLine("completed: " + result());
            }
            catch (Exception e)
            {
                Report(e);
            }
            completed.Set();
        }
    }
}
