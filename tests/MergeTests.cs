/*
 * Runs PdfMerger's merge and page extraction on PDFs made by TestFiles, then reads the page texts
 * back to check their order and range. It also checks how the private error translation words the
 * password errors that the processor raises. xUnit makes a new instance for each test, so each
 * test gets its own folder, which Dispose deletes.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using TORMENEX.easyPDF6.Interop.EasyPDFProcessor.ALTETIA;
using Xunit;

namespace alteTia.Tests
{
	public class MergeTests : IDisposable
	{
		readonly TestFiles files = new TestFiles();

		public void Dispose()
		{
			files.Dispose();
		}

		[Fact]
		public void MergeWritesEveryPageInListOrder()
		{
			string b = files.MakePdf("b.pdf", 3, "B");
			string a = files.MakePdf("a.pdf", 2, "A");
			string merged = files.Path("merged.pdf");

			// b is passed before a, so the pages must follow the array's order: b's three pages,
			// then a's two.
			Assert.True(PdfMerger.Merge(new[] { b, a }, merged));

			Assert.Equal(new[] { "B page 1", "B page 2", "B page 3", "A page 1", "A page 2" }, TestFiles.PageTexts(merged));
		}

		[Fact]
		public void ExtractTakesZeroBasedInclusivePages()
		{
			string pdf = files.MakePdf("in.pdf", 5, "X");
			string middle = files.Path("middle.pdf");
			string first = files.Path("first.pdf");
			string last = files.Path("last.pdf");

			// Form1 passes the dialog's pages 2 to 3 as 1 and 2.
			Assert.True(PdfMerger.Extract(pdf, middle, 1, 2));
			// Equal first and last indices give one page, and index 4 is the last of the five
			// pages.
			Assert.True(PdfMerger.Extract(pdf, first, 0, 0));
			Assert.True(PdfMerger.Extract(pdf, last, 4, 4));

			Assert.Equal(new[] { "X page 2", "X page 3" }, TestFiles.PageTexts(middle));
			Assert.Equal(new[] { "X page 1" }, TestFiles.PageTexts(first));
			Assert.Equal(new[] { "X page 5" }, TestFiles.PageTexts(last));
		}

		[Fact]
		public void EncryptedInputGivesThePasswordMessage()
		{
			string locked = files.MakeEncryptedPdf("locked.pdf");
			string pdf = files.MakePdf("in.pdf", 2, "X");
			IPDFProcessor processor = new PDFProcessorClass();
			// The method is private, so it is reached through reflection and called with the COM
			// message as its one argument.
			MethodInfo translate = typeof(PdfMerger).GetMethod("TranslateErrorMessage", BindingFlags.NonPublic | BindingFlags.Static);

			// PdfMerger would show this text in a message box.
			COMException merge = Assert.Throws<COMException>(() => processor.MergeBatch(new[] { pdf, locked }, files.Path("out.pdf")));
			COMException extract = Assert.Throws<COMException>(() => processor.ExtractPages(locked, files.Path("out.pdf"), 0, 0));

			Assert.Equal("Cannot merge files because PDF file is password protected.", translate.Invoke(null, new object[] { merge.Message }));
			Assert.Equal("Cannot extract pages because PDF file is password protected.", translate.Invoke(null, new object[] { extract.Message }));
		}
	}
}
