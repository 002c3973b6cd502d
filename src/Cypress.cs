using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace OblaVo
{
    /// <summary>
    /// Finds the serial ports of the Cypress USB-serial board from what Windows records for its
    /// USB devices.
    /// </summary>
    public class Cypress
    {
        /// <summary>
        /// Port names under HKLM\SYSTEM\CurrentControlSet\Enum\(bus)\VID_xxxx&amp;PID_yyyy\(instance)\Device
        /// Parameters, value PortName. Key names are matched without regard to case.
        /// </summary>
        public static List<string> ComPortNames(string VID, string PID)
        {
            string device = "VID_" + VID + "&PID_" + PID;
            List<string> comports = new List<string>();

            RegistryKey enum_key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum");
            if (enum_key == null) return comports;

            foreach (string bus in enum_key.GetSubKeyNames())
            {
                RegistryKey bus_key = enum_key.OpenSubKey(bus);
                foreach (string id in bus_key.GetSubKeyNames())
                {
                    if (!id.StartsWith(device, StringComparison.OrdinalIgnoreCase)) continue;

                    RegistryKey id_key = bus_key.OpenSubKey(id);
                    foreach (string instance in id_key.GetSubKeyNames())
                    {
                        RegistryKey parameters = id_key.OpenSubKey(instance + @"\Device Parameters");
                        object port = parameters == null ? null : parameters.GetValue("PortName");
                        if (port != null) comports.Add(port.ToString());
                    }
                }
            }
            return comports;
        }
    }
}
