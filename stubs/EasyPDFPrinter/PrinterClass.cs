// Stand-in for the virtual PDF printer, a device that can't be had here. PrintOut lays the input
// file's text out line by line on the pages of a new PDF (PdfPig, Helvetica). Signature is kept
// under this stand-in's own registry key; nothing is signed.
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using UglyToad.PdfPig.Content;
    using UglyToad.PdfPig.Core;
    using UglyToad.PdfPig.Fonts.Standard14Fonts;
    using UglyToad.PdfPig.Writer;

    public class PrinterClass : Printer
    {
        private string printerName;
        private PrintJobClass printJob = new PrintJobClass();

        public void Initialize(string printerName)
        {
            this.printerName = printerName;
        }

        public string LicenseKey
        {
            set { }
        }

        public PrintJob PrintJob
        {
            get { return printJob; }
        }

        public PrinterSetting PrinterSetting
        {
            get { return new PrinterSettingClass(printerName); }
        }
    }

    public class PrintJobClass : PrintJob
    {
        const double fontSize = 11;
        const double lineHeight = 14;
        const double margin = 50;

        public int InitializationTimeout { set { } }
        public int FileConversionTimeout { set { } }
        public int PageConversionTimeout { set { } }
        public string SignatureDigitalIDPassword { set { } }

        public void PrintOut(string inputFileName, string outputFileName)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(inputFileName);
            }
            catch (Exception e)
            {
                throw new COMException("PrintOut: cannot read the input file. " + e.Message, (int)prnResult.PRN_R_OPEN_INFILE);
            }

            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = builder.AddPage(PageSize.A4);
            double y = page.PageSize.Height - margin;
            foreach (string line in lines)
            {
                if (y < margin)
                {
                    page = builder.AddPage(PageSize.A4);
                    y = page.PageSize.Height - margin;
                }
                page.AddText(line, fontSize, new PdfPoint(margin, y), font);
                y -= lineHeight;
            }

            try
            {
                File.WriteAllBytes(outputFileName, builder.Build());
            }
            catch (Exception e)
            {
                throw new COMException("PrintOut: cannot write the PDF file. " + e.Message, (int)prnResult.PRN_R_CREATE_OUTFILE);
            }
        }
    }

    public class PrinterSettingClass : PrinterSetting
    {
        const string registryKeyStr = @"Software\Printer Stand-in\";
        private string keyName;

        public PrinterSettingClass(string printerName)
        {
            keyName = registryKeyStr + printerName;
        }

        public bool Signature
        {
            get
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(keyName, false);
                if (rk == null)
                    return false;
                try
                {
                    return (int)rk.GetValue("Signature", 0) != 0;
                }
                finally
                {
                    rk.Close();
                }
            }
            set
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(keyName);
                try
                {
                    rk.SetValue("Signature", value ? 1 : 0);
                }
                finally
                {
                    rk.Close();
                }
            }
        }
    }
}
