/*
 * Abstract contract for an installation-specific environment: each subclass picks the registry
 * hive and metric type and supplies settings such as the debug-logging flag, file-checking
 * interval, copy timeout, app-data folder and device id.
 */
using System;
using Microsoft.Win32;
using Box.Metrics.Reporter.Metrics;

namespace Box.Edit.Abstractions
{
    public abstract class BoxEditEnvironment
    {
        public abstract RegistryHive RegistryHive { get; }

        public abstract Metric.InstalationTypes MetricType { get; }

        public abstract TimeSpan GetFileCheckingInterval();

        public abstract string GetUpgradeServiceFolderPath();

        public abstract bool GetDebugLogging();

        public abstract bool SetDebugLogging(bool enabled);

        public abstract bool IsPerMachine();

        public abstract System.Environment.SpecialFolder GetAppDataFolder();

        public abstract int GetCopyFileTimeOut();

        public abstract string GetDeviceId();
    }
}
