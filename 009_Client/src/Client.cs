/*
 * Opens a WCF channel over basic HTTP to a service on localhost port 4000, sends one greeting
 * through the ISubject contract, then waits for a key press.
 */
using System;
using System.ServiceModel;

namespace Client
{
    [ServiceContract]
interface ISubject
{
  [OperationContract]
  void Say(string input);
}

    class Client
    {
        static void Main()
        {
            Console.Title = "CLIENT";

            Uri baseAddress = new Uri("http://localhost:4000/ISubject");

            BasicHttpBinding httpBinding = new BasicHttpBinding();
            EndpointAddress httpAddress = new EndpointAddress(baseAddress);

            ChannelFactory<ISubject> cFactory = new ChannelFactory<ISubject>(httpBinding, httpAddress);

            // The proxy forwards Say to the remote endpoint, so this contract must match the
            // service's.
            ISubject proxySubject = cFactory.CreateChannel();

            proxySubject.Say("Hello WCF!");

            // Keeps the console window open after the call.
            Console.ReadKey();
        }
    }
}
