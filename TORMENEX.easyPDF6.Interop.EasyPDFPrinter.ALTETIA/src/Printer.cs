namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
    /// <summary>
    /// The virtual printer. Initialize names the printer before anything else is used.
    /// </summary>
    public interface Printer
    {
        void Initialize(string printerName);
        string LicenseKey { set; }
        PrintJob PrintJob { get; }
        PrinterSetting PrinterSetting { get; }
    }

    /// <summary>
    /// One document printed to a PDF file. A timeout of 0 waits without limit.
    /// </summary>
    public interface PrintJob
    {
        int InitializationTimeout { set; }
        int FileConversionTimeout { set; }
        int PageConversionTimeout { set; }
        string SignatureDigitalIDPassword { set; }
        void PrintOut(string inputFileName, string outputFileName);
    }

    /// <summary>
    /// The printer's settings, which last between print jobs.
    /// </summary>
    public interface PrinterSetting
    {
        bool Signature { get; set; }
    }
}
