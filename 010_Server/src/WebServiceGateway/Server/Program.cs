/*
 * Hosts one QuoteService instance over basic HTTP, with the relative path Server added to the base
 * address, attaches QuoteFilterBehaviour to that endpoint and serves calls until Enter is pressed.
 */
using Common;
using Server;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WebServiceGateway.Server
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "Server";

            QuoteService service = new QuoteService();
            Uri uri = new Uri("http://localhost:20000");
            ServiceHost host = new ServiceHost(service, new Uri[] { uri });

            try
            {
                BasicHttpBinding httpBinding = new BasicHttpBinding();

                var endpoint = host.AddServiceEndpoint(typeof(IQuote), httpBinding, "Server");
                // The behaviour is added before Open, because endpoint behaviours are applied when
                // the host opens.
                endpoint.Behaviors.Add(new QuoteFilterBehaviour());

                host.Open();

                Console.WriteLine("Service started ...");
                // Blocks so the service keeps running, and once a line is read the finally block
                // disposes the host and stops it.
                Console.ReadLine();
            }
            finally
            {
                if (null != host)
                    ((IDisposable)host).Dispose();
            }
        }


    }
}
