/*
 * xUnit tests that write real values under the current user's registry in the 32-bit view. They
 * check how the per-user environment reads debug logging, copy timeout and device id.
 */
using System;
using Bgp;
using Box.Utilities;
using Microsoft.Win32;
using Xunit;

namespace Box.Edit.Environment.PerUser.Tests
{
    public class BoxEditEnvironmentPerUserTests
    {
        [Fact]
        public void DebugLoggingIsOnOnlyWhenOneIsStored()
        {
            var environment = new BoxEditEnvironmentPerUser();
            environment.SetDebugLogging(true);
            Assert.True(environment.GetDebugLogging());

            // Overwrites the flag with 2. The test expects this to read as disabled, not to count
            // as enabled just because it is nonzero.
            RegistryUtilities.SetValue(Tuple.Create(RegistryHive.CurrentUser, RegistryView.Registry32, "Software\\Box\\Box Edit", "DebugLogging"), 2);
            Assert.False(environment.GetDebugLogging());
        }

        /// <summary>
        /// A stored 120 is returned as it is. A stored 3600 is expected to fall outside the
        /// accepted range, so the 60-second default comes back instead.
        /// </summary>
        [Theory]
        [InlineData(120, 120)]
        [InlineData(3600, Constants.DefaultFileCopyTimeoutSeconds)]
        public void CopyTimeOutKeepsTheDefaultOutsideItsRange(int stored, int expected)
        {
            RegistryUtilities.SetValue(Tuple.Create(RegistryHive.CurrentUser, RegistryView.Registry32, Constants.BoxToolsRegistryLocation, Constants.ProcessFileTimeOutKey), stored);
            Assert.Equal(expected, new BoxEditEnvironmentPerUser().GetCopyFileTimeOut());
        }

        [Fact]
        public void DeviceIdIsAGuidThatStays()
        {
            var deviceId = new BoxEditEnvironmentPerUser().GetDeviceId();
            Assert.Equal(deviceId, new BoxEditEnvironmentPerUser().GetDeviceId());
            // Guid.Parse throws on a malformed id, which fails the test.
            Guid.Parse(deviceId);
        }
    }
}
