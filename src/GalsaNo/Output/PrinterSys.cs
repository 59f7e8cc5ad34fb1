namespace GalsaNo.Output
{
    using System.Management;

    public enum enum_printerSys_status
    {
        /// <summary>
        /// The numbering starts at 1, so each member lines up with the PrinterStatus code that the
        /// base class returns.
        /// </summary>
        other = 1,
        unknown,
        free,
        print,

        warmup,

        stop,

        offline
    }
    public class PrinterSys:Printer
    {
        public PrinterSys(string name)
            : base(name)
        { }
        public enum_printerSys_status getStatus()
        {
            // This casts the raw status code; a value outside 1 to 7 passes through as an unnamed
            // enum value.
            return (enum_printerSys_status)base.getStatus();
        }
    }
}
