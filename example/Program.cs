/*
 * Console entry point that sets per-user debug logging from its arguments, then prints four
 * environment settings.
 */
using System;

namespace Box.Edit.Environment.PerUser.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var environment = new BoxEditEnvironmentPerUser();
            // Only an exact, case-sensitive "on" as the first argument enables logging; any other
            // text, or no argument, disables it.
            environment.SetDebugLogging(args.Length > 0 && args[0] == "on");
            Console.WriteLine("Metric type: {0}\nDebug logging: {1}\nCopy timeout: {2} s\nDevice id: {3}", environment.MetricType, environment.GetDebugLogging(), environment.GetCopyFileTimeOut(), environment.GetDeviceId());
        }
    }
}
