/*
 * Lists printer names for the user to pick from, with the system default first. A single static
 * PrintDocument supplies the default name, and the installed printers are appended after it with
 * duplicates skipped, so the default appears once.
 */
namespace GalsaNo.Output
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;

    class LocalPrinter
    {
        static PrintDocument fPrintDocument = new PrintDocument();

        /// <summary>
        /// 获取系统默认打印机
        /// </summary>
        /// <returns></returns>
        public static string DefaultPrinter()
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// 已安装打印机
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            List<string> fLocalPrinters = new List<string>();

            // Added before the loop, so the default is always at index 0.
            fLocalPrinters.Add(DefaultPrinter());

            foreach (string fPrinter in PrinterSettings.InstalledPrinters)
                if (!fLocalPrinters.Contains(fPrinter))
                    fLocalPrinters.Add(fPrinter);

            return fLocalPrinters;
        }
    }
}
