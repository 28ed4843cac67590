/*
 * Hosts UserService in a WCF ServiceHost and keeps it open while the console waits.
 */
using System;
using System.ServiceModel;

namespace Service
{
    public class Program
    {
        /// <summary>
        /// Main
        /// </summary>
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(UserService)))
            {
                host.Open();
                Console.WriteLine("Service started ...");

                // Pressing Enter leaves the using block, which disposes the host.
                Console.ReadLine();
            }
        }
    }
}
