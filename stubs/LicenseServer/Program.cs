// Stand-in for the licence server (outside code, not to be had): a program that builds the objects of its
// App.config (the broker connection and the refusing listener on MTStar.License.Register) and runs until stopped.
using System;
using System.Threading;
using Spring.Context.Support;

namespace LicenseServer
{
    public static class Program
    {
        public static void Main()
        {
            ContextRegistry.GetContext();
            Console.WriteLine("licence server stand-in: refusing every request on MTStar.License.Register");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
