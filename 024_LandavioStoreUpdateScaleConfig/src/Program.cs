/*
 * Entry point that takes the object named "ScaleConfigUpdater" from the Spring application context
 * and runs its update once. Any exception is logged rather than ending the process.
 */
using System;
using log4net;
using Spring.Context.Support;
using Spring.Context;
using Landavio.Store.UpdateScaleConfig.Service;

namespace Landavio.Store.UpdateScaleConfig
{
    public class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        public static void Main(string[] args)
        {
            try
            {
                IApplicationContext context = ContextRegistry.GetContext();
                IScaleConfigUpdater updater = context["ScaleConfigUpdater"] as IScaleConfigUpdater;
                updater.DoUpdate();
                // Printed whenever DoUpdate returns, whether it returned true or false, since its
                // result is ignored.
                Console.WriteLine("The End");
            }
            catch (Exception ex)
            {
                log.Error("Exception while updating scale config.", ex);
            }
        }
    }
}
