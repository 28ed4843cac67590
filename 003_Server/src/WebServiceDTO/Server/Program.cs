/*
 * Starts a host for the contact service and keeps it running from the console.
 */
using System;
using System.ServiceModel;

namespace WebServiceDTO.Server
{
	class Program
	{
		public static void Main()
		{
			using (var service = new ServiceHost(typeof(global::Server.ContractService)))
			{
				service.Open();
				Console.WriteLine("Service started ...");
				// Blocks until Enter is pressed; leaving the using block then disposes the host.
				Console.ReadLine();
			}
		}
	}
}
