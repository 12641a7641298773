/*
 * Self-hosts a WCF service on basic HTTP at localhost port 4000, whose single operation prints
 * each received string to the console, keeping the host open until a key is pressed.
 */
using System;
using System.ServiceModel;
 
namespace HelloWCF
{
    class Server
    {
        static void Main()
        {
            Console.Title = "SERVER";
            Uri httpUri = new Uri("http://localhost:4000/ISubject");
            BasicHttpBinding binding = new BasicHttpBinding();
            Type contractType = typeof(ISubject);
 
            ServiceHost sh = new ServiceHost(typeof(RealSubject));
            sh.AddServiceEndpoint(contractType, binding, httpUri);
            sh.Open();
 
            Console.WriteLine("Приложение готово к приему сообщений.");
            // Blocks Main so the opened host keeps serving requests; Close runs only after a key
            // press.
            Console.ReadKey();
            sh.Close();
        }
    }
 
    class RealSubject : ISubject
    {
        public void Say(string input)
        {
            Console.WriteLine("Сообщение: {0} - получено. ", input);
        }
    }
 
    [ServiceContract]
    interface ISubject
    {
        [OperationContract]
        void Say(string input);
    }
}
