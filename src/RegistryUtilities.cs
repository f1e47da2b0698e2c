/*
 * Reads and writes integer registry values addressed by hive, view, key path and value name, given
 * either as separate arguments or as a tuple whose four items follow that order.
 */
using System;
using Microsoft.Win32;

namespace Box.Utilities
{
    public static class RegistryUtilities
    {
        public static bool GetValue(Tuple<RegistryHive, RegistryView, string, string> keyAndValue, ref int value)
        {
            return GetValue(keyAndValue.Item1, keyAndValue.Item2, keyAndValue.Item3, keyAndValue.Item4, ref value);
        }

        public static bool GetValue(RegistryHive hive, RegistryView view, string keyPath, string valueName, ref int value)
        {
            using (var key = RegistryKey.OpenBaseKey(hive, view).OpenSubKey(keyPath))
            {
                int storedValue;
                // Any stored type is turned into text and parsed, so a DWORD 42 or a string "42"
                // both read as 42. A missing key, a missing value or non-numeric text returns
                // false and leaves value unchanged.
                if (key == null || !int.TryParse(Convert.ToString(key.GetValue(valueName)), out storedValue))
                {
                    return false;
                }

                value = storedValue;
                return true;
            }
        }

        public static bool SetValue(Tuple<RegistryHive, RegistryView, string, string> keyAndValue, int value)
        {
            using (var key = RegistryKey.OpenBaseKey(keyAndValue.Item1, keyAndValue.Item2).CreateSubKey(keyAndValue.Item3))
            {
                key.SetValue(keyAndValue.Item4, value, RegistryValueKind.DWord);
                return true;
            }
        }
    }
}
