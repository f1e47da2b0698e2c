/*
 * Returns a stable device id kept in the registry, creating and saving a new GUID on first use.
 */
using System;
using Microsoft.Win32;

namespace Box.Desktop.DeviceId
{
    public static class DeviceIdHelper
    {
        public static string GetDeviceId(bool perMachine)
        {
            var baseKey = perMachine ? Registry.LocalMachine : Registry.CurrentUser;
            using (var key = baseKey.CreateSubKey("Software\\Box\\Box Edit"))
            {
                var deviceId = key.GetValue("DeviceId") as string;
                // A missing value, a non-string value or an empty string all count as absent, so a
                // new GUID replaces them.
                if (string.IsNullOrEmpty(deviceId))
                {
                    deviceId = Guid.NewGuid().ToString();
                    key.SetValue("DeviceId", deviceId);
                }

                return deviceId;
            }
        }
    }
}
