/*
 * Loads the application's remoting configuration, then keeps the process running as a host until
 * Enter is pressed.
 */
namespace Test.Rem.Host
{
using System;
using System.Runtime.Remoting;

public class MainRemHost
{
    public static void Main(string[] args)
    {
        string config =
            AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        RemotingConfiguration.Configure(config, false);
        Console.WriteLine("Host started and listening ...");
        // Returning from Main would end the process and its listening channels.
        Console.ReadLine();
    }
}
}
