/*
 * Registry key path, the timeout value name and the 60-second fallback copy timeout.
 */
namespace Bgp
{
    public static class Constants
    {
        public const int DefaultFileCopyTimeoutSeconds = 60;

        public const string BoxToolsRegistryLocation = "Software\\Box\\Box Edit";

        public const string ProcessFileTimeOutKey = "ProcessFileTimeOut";
    }
}
