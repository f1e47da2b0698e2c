/*
 * Supplies the settings for a Box Edit install that belongs to the current user rather than the
 * machine. It reports the CurrentUser hive and the per-user metric type, and it reads its values
 * from the 32-bit registry view. Debug logging is stored there as a 1/0 flag, and the file copy
 * timeout is read there and kept within bounds.
 */
using System;
using Box.Utilities;
using Microsoft.Win32;
using Box.Edit.Abstractions;
using Bgp;
using Box.Metrics.Reporter.Metrics;
using Box.Desktop.DeviceId;

namespace Box.Edit.Environment.PerUser
{
    public class BoxEditEnvironmentPerUser : BoxEditEnvironment
    {
        public override RegistryHive RegistryHive
        {
            get { return RegistryHive.CurrentUser; }
        }

        public override Metric.InstalationTypes MetricType
        {
            get { return Metric.InstalationTypes.PerUser; }
        }

        public override TimeSpan GetFileCheckingInterval()
        {
            return TimeSpan.FromSeconds(1);
        }

        public override string GetUpgradeServiceFolderPath()
        {
            return null;
        }

        public override bool GetDebugLogging()
        {
            // The key is built from the RegistryHive property, so it resolves under CurrentUser;
            // the log line shows only the hive (Item1), not the full path.
            var registryKeyAndValue = Tuple.Create(RegistryHive, RegistryView.Registry32, "Software\\Box\\Box Edit", "DebugLogging");
            Logging.Log(string.Format("Getting DebugLogging value from {0}", registryKeyAndValue.Item1), Logging.LogLevel.DEBUG);

            int intValue = 0;
            // A missing or unreadable value means logging is off; only exactly 1 turns it on, so a
            // stored 2 still returns false.
            if (!RegistryUtilities.GetValue(registryKeyAndValue, ref intValue))
            {
                return false;
            }

            return intValue == 1;
        }

        public override bool SetDebugLogging(bool enabled)
        {
            var registryKeyAndValue = Tuple.Create(RegistryHive, RegistryView.Registry32, "Software\\Box\\Box Edit", "DebugLogging");
            // Storing 1/0 matches what GetDebugLogging treats as enabled.
            var value = enabled ? 1 : 0;
            return RegistryUtilities.SetValue(registryKeyAndValue, value);
        }

        public override bool IsPerMachine()
        {
            return false;
        }

        public override System.Environment.SpecialFolder GetAppDataFolder()
        {
            return System.Environment.SpecialFolder.LocalApplicationData;
        }

        public override int GetCopyFileTimeOut()
        {
            int fileCopyTimeoutSeconds = Constants.DefaultFileCopyTimeoutSeconds;
            int fileCopyTimeoutFromRegistry = 0;

            if (RegistryUtilities.GetValue(RegistryHive, RegistryView.Registry32, Constants.BoxToolsRegistryLocation, Constants.ProcessFileTimeOutKey, ref fileCopyTimeoutFromRegistry))
            {
                // Only 1–3599 seconds is accepted: 120 is used as is, while 0, negatives or 3600
                // keep the default.
                if (fileCopyTimeoutFromRegistry > 0 && fileCopyTimeoutFromRegistry < 3600)
                {
                    fileCopyTimeoutSeconds = fileCopyTimeoutFromRegistry;
                }
            }

            return fileCopyTimeoutSeconds;
        }

        public override string GetDeviceId()
        {
            return DeviceIdHelper.GetDeviceId(false);
        }
    }
}
