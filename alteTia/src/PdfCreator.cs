/*
 * Prints a file to PDF through a COM printer object, set up with a product name and the serial
 * number read by Validation.RSN. All three job timeouts are set to zero before printing. If the
 * printer settings require a digital signature, a password dialog must be confirmed first, and
 * cancelling it returns false without printing. COM errors are shown in a message box and also
 * return false.
 */
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace alteTia
{
	internal class PdfCreator
	{
		public static bool ConvertToPdf(string inputFileName, string outputFileName)
		{
			try
			{
				TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA.Printer printer = new TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA.PrinterClass();
				printer.Initialize("ALTETIA 3");
				printer.LicenseKey = Validation.RSN();
				printer.PrintJob.InitializationTimeout = 0; //infinite initialization timeout
				printer.PrintJob.FileConversionTimeout = 0; //infinite file conversion (parsing) timeout
				printer.PrintJob.PageConversionTimeout = 0; //infinite page conversion timeout

				if(printer.PrinterSetting.Signature)
				{
					using(FormDigSigPassword formPassword = new FormDigSigPassword())
					{
						if(formPassword.ShowDialog() == DialogResult.OK)
							printer.PrintJob.SignatureDigitalIDPassword = formPassword.Password;
						else
							return false;
					}
				}

				printer.PrintJob.PrintOut(inputFileName, outputFileName);
				return true;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}
	}
}
