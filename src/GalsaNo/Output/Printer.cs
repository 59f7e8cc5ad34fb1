/*
 * Reads a printer's status code through WMI: the stored name is escaped and placed into a
 * Win32_Printer DeviceId object path, the object is fetched, and its PrinterStatus property is
 * returned as an int.
 */
namespace GalsaNo.Output
{
    using System;
    using System.Management;

    public class Printer
    {
        string _printer_name;
        public string printer_name
        {
            get { return _printer_name; }
            set { _printer_name = value; }
        }

        public Printer(string name)
        {
            this.printer_name = name;
        }

        public int getStatus()
        {//得到打印机状态
            // Backslashes and single quotes are escaped because the name sits between single
            // quotes in the WMI path.
            string escapedName = (this.printer_name ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
            string path = "win32_printer.DeviceId='" + escapedName + "'";
            using (ManagementObject printer = new ManagementObject(path))
            {
                printer.Get();
                return Convert.ToInt32(printer.Properties["PrinterStatus"].Value);
            }
        }
    }
}
