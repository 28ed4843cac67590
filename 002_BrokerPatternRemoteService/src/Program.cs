/*
 * Declares the program entry point, whose Main ignores its arguments and returns immediately.
 */
namespace BrokerPattern.Remote.Service
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
