/*
 * Checks PdfCreator's text-to-PDF conversion and the printer behaviour it relies on. The tests
 * cover the page layout of a converted text file, the COM error for an input that cannot be
 * opened, and removing event handlers that were never added. Each test gets its own TestFiles
 * folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA;
using Xunit;

namespace alteTia.Tests
{
	public class PdfCreatorTests : IDisposable
	{
		readonly TestFiles files = new TestFiles();

		/// <summary>
		/// xUnit runs this constructor before each test, so every test starts with the signature
		/// setting off.
		/// </summary>
		public PdfCreatorTests()
		{
			// With the signature setting on, ConvertToPdf would ask for a password.
			Printer printer = new PrinterClass();
			printer.Initialize("ALTETIA 3");
			printer.PrinterSetting.Signature = false;
		}

		public void Dispose()
		{
			files.Dispose();
		}

		[Fact]
		public void ConvertToPdfLaysOutTheLinesOnPages()
		{
			string text = files.Path("letter.txt");
			string[] lines = new string[60];
			for (int i = 0; i < lines.Length; i++)
				lines[i] = "Line " + (i + 1);
			File.WriteAllLines(text, lines);
			string pdf = files.Path("letter.pdf");

			Assert.True(PdfCreator.ConvertToPdf(text, pdf));

			string[] pages = TestFiles.PageTexts(pdf);
			Assert.Equal(2, pages.Length);
			Assert.StartsWith("Line 1Line 2", pages[0]);
			Assert.EndsWith("Line 60", pages[1]);
		}

		[Fact]
		public void UnreadableInputFailsWithComException()
		{
			// PdfCreator reports this exception's text and gives false.
			Printer printer = new PrinterClass();
			printer.Initialize("ALTETIA 3");

			COMException e = Assert.Throws<COMException>(() => printer.PrintJob.PrintOut(files.Path("missing.txt"), files.Path("out.pdf")));
			// The failure comes back as the open-infile result code, and no output file is left
			// behind.
			Assert.Equal((int)prnResult.PRN_R_OPEN_INFILE, e.ErrorCode);
			Assert.False(File.Exists(files.Path("out.pdf")));
		}

		[Fact]
		public void RemovingAHandlerThatWasNeverAddedChangesNothing()
		{
			// The event providers are internal, so they are made through reflection and used
			// through their public interfaces.
			Assembly interop = typeof(Printer).Assembly;
			_IPrinterMonitorEvents_Event printerEvents = (_IPrinterMonitorEvents_Event)Activator.CreateInstance(
				interop.GetType(typeof(Printer).Namespace + "._IPrinterMonitorEvents_EventProvider"), new object[] { null });
			_IPrintJobMonitorEvents_Event jobEvents = (_IPrintJobMonitorEvents_Event)Activator.CreateInstance(
				interop.GetType(typeof(Printer).Namespace + "._IPrintJobMonitorEvents_EventProvider"), new object[] { null });

			// Each lambda is a new delegate that was never added, so the test passes as long as
			// removing it throws nothing.
			printerEvents.remove_OnPrinterEnd(result => { });
			jobEvents.remove_OnPageStart(pageNumber => { });
		}
	}
}
