/*
 * Merges several PDFs into one, or copies a page range into a new PDF, through a COM PDF
 * processor. Failure is reported with an error message box and a false return rather than an
 * exception. Each call creates and initializes its own processor and sets its license key before
 * doing the work. A shared helper turns two known encryption error messages into user-facing text.
 */
using TORMENEX.easyPDF6.Interop.EasyPDFProcessor.ALTETIA;
using System.Windows.Forms;

namespace alteTia
{
    class PdfMerger
    {
        private static string TranslateErrorMessage(string s)
        {
            // Only exact message matches are rewritten; any other COM message is shown unchanged.
            switch (s)
            {
                case "MergeBatch: PDF file is encrypted":
                    return "Cannot merge files because PDF file is password protected.";
                case "ExtractPages: PDF file is encrypted":
                    return "Cannot extract pages because PDF file is password protected.";
                default:
                    return s;
            }
        }

        public static bool Merge(string[] inputFileNames, string outputFileName)
        {
            try
            {
                IPDFProcessor processor = new PDFProcessorClass();
                processor.Initialize("ALTETIA 3");
                processor.LicenseKey = Validation.RSN();
                processor.MergeBatch(inputFileNames, outputFileName);
                return true;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Only COMException is caught; any other exception reaches the caller.
                MessageBox.Show(TranslateErrorMessage(e.Message), System.Windows.Forms.Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public static bool Extract(string inputFileName, string outputFileName, int pageFrom, int pageTo)
        {
            try
            {
                IPDFProcessor processor = new PDFProcessorClass();
                processor.Initialize("ALTETIA 3");
                processor.LicenseKey = Validation.RSN();
                // Unlike Merge, extraction turns on optimization after processing.
                processor.OptimizeAfterEachProcess = true;
                // The page bounds are passed through without any check here.
                processor.ExtractPages(inputFileName, outputFileName, pageFrom, pageTo); 
                return true;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                MessageBox.Show(TranslateErrorMessage(e.Message), System.Windows.Forms.Application.ProductName, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
