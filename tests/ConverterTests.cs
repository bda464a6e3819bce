/*
 * Tests the PDF conversion from the outside. Each test builds small PDFs with the TestFiles
 * helper, then runs Converter, PdfConversionWorker or alteTia.exe itself, and checks the RTF or
 * HTML text, the page callbacks and the error codes. xUnit creates a new instance for every test
 * and disposes it afterwards, so each test gets its own files and Dispose passes their cleanup to
 * TestFiles. The assertions expect page N of a made PDF to hold the text "<word> page N".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace alteTia.Tests
{
	public class ConverterTests : IDisposable
	{
		readonly TestFiles files = new TestFiles();

		public void Dispose()
		{
			files.Dispose();
		}

		/// <summary>
		/// Three converted pages must give three pieces here, so the tests expect \page and a
		/// newline between pages but not after the last one.
		/// </summary>
		static string[] PagesInRtf(string rtf)
		{
			return Regex.Split(rtf, @"\\page\n");
		}

		[Fact]
		public void WorkerConvertsTheRangeToRtf()
		{
			string pdf = files.MakePdf("in.pdf", 5, "Word", "Caf\u00e9 {braces}");
			string rtf = files.Path("out.rtf");

			// As the /m start runs it: no main window, the progress window gets the result.
			new PdfConversionWorker(null, new FormProgress(), pdf, rtf, 0, 2, 85).RunPdfToWord();

			string text = File.ReadAllText(rtf);
			Assert.StartsWith("{\\rtf1", text);
			string[] pages = PagesInRtf(text);
			Assert.Equal(3, pages.Length);
			Assert.Contains("Word page 1\\par", pages[0]);
			Assert.Matches(@"Caf\\u-?\d+\?", pages[0]);
			Assert.Contains("\\{braces\\}", pages[0]);
			Assert.Contains("Word page 3", pages[2]);
			Assert.DoesNotContain("Word page 4", text);
		}

		[Fact]
		public void CommandLineConvertsThreePagesAndEnds()
		{
			string pdf = files.MakePdf("in.pdf", 5, "Line");
			string rtf = files.Path("out.rtf");
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "alteTia.exe");

			ProcessStartInfo start = new ProcessStartInfo(exe, string.Format("/m \"{0}\" \"{1}\" x", pdf, rtf));
			start.UseShellExecute = false;
			using (Process process = Process.Start(start))
			{
				// WaitForExit returns false if the process is still running after 60 seconds. A
				// run that waits for input therefore fails the test instead of hanging it, and the
				// test also checks that /m ends on its own.
				Assert.True(process.WaitForExit(60000), "alteTia.exe /m did not end");
			}

			// The licence stand-in answers "unregistered", which caps the conversion at three pages.
			string text = File.ReadAllText(rtf);
			Assert.Contains("Line page 3", text);
			Assert.DoesNotContain("Line page 4", text);
		}

		[Fact]
		public void HtmlHoldsTextAndJpegImages()
		{
			string png = files.Path("image.png");
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(20, 10))
				bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
			// The image is embedded as PNG, so the JPEG check below shows that the HTML output
			// re-encodes images rather than copying them.
			string pdf = files.MakePdf("in.pdf", 2, "Html", "a < b", File.ReadAllBytes(png));
			string html = files.Path("out.htm");
			int pageCount;

			Assert.Equal(Converter.Errors.OK, Converter.GetPageCount(pdf, out pageCount));
			Assert.Equal(2, pageCount);
			// -1 for both ends converts the whole document; MinusOneMeansTheFirstOrTheLastPage
			// checks each end on its own.
			Assert.Equal(Converter.Errors.OK, Converter.ConvertToHtml(1, pdf, html, -1, -1, (page, count, data) => Converter.CB_RETURN.CNV_CONTINUE, 50));

			string text = File.ReadAllText(html);
			Assert.Contains("<p>Html page 1</p>", text);
			// The text "a < b" must come out HTML-escaped.
			Assert.Contains("<p>a &lt; b</p>", text);
			Assert.Contains("<p>Html page 2</p>", text);
			// If no JPEG data URI is found, Value is empty and decodes to no bytes. The assertion
			// below then fails instead of throwing.
			string base64 = Regex.Match(text, "data:image/jpeg;base64,([^\"]+)").Groups[1].Value;
			byte[] jpeg = Convert.FromBase64String(base64);
			// FF D8 is the start-of-image marker that every JPEG stream begins with.
			Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2).ToArray());
		}

		[Fact]
		public void MinusOneMeansTheFirstOrTheLastPage()
		{
			string pdf = files.MakePdf("in.pdf", 5, "Range");
			string rtf = files.Path("out.rtf");
			List<string> calls = new List<string>();
			// The callback records "page/count" for each page start. The expected values show that
			// it receives 1-based page numbers and the document's total.
			Converter.OnPageStart record = (page, count, data) => { calls.Add(page + "/" + count); return Converter.CB_RETURN.CNV_CONTINUE; };

			// -1 to 1 means 0-based pages 0 and 1, so the callback sees pages 1/5 and 2/5.
			Assert.Equal(Converter.Errors.OK, Converter.ConvertToWord(0, pdf, rtf, -1, 1, record, 85));
			Assert.Equal(new[] { "1/5", "2/5" }, calls);
			Assert.Contains("Range page 2", File.ReadAllText(rtf));

			calls.Clear();
			// 3 to -1 means 0-based pages 3 and 4, seen as 4/5 and 5/5. This run overwrites the
			// file written by the run above.
			Assert.Equal(Converter.Errors.OK, Converter.ConvertToWord(0, pdf, rtf, 3, -1, record, 85));
			Assert.Equal(new[] { "4/5", "5/5" }, calls);
			string[] pages = PagesInRtf(File.ReadAllText(rtf));
			Assert.Equal(2, pages.Length);
			Assert.Contains("Range page 4", pages[0]);
		}

		[Fact]
		public void CancelEndsTheConversionWithoutOutput()
		{
			string pdf = files.MakePdf("in.pdf", 3, "Cancel");
			string rtf = files.Path("out.rtf");
			int pagesStarted = 0;

			// ++pagesStarted increments before the comparison: the first start gives 1 and
			// continues, the second gives 2 and cancels.
			Converter.Errors result = Converter.ConvertToWord(0, pdf, rtf, -1, -1,
				(page, count, data) => ++pagesStarted == 2 ? Converter.CB_RETURN.CNV_CANCEL : Converter.CB_RETURN.CNV_CONTINUE, 85);

			Assert.Equal(Converter.Errors.Canceled, result);
			Assert.Equal(2, pagesStarted);
			// A canceled conversion must leave no partial output file behind.
			Assert.False(File.Exists(rtf));
		}

		[Fact]
		public void ErrorsTellMissingNotPdfEncryptedAndUnwritable()
		{
			// The .pdf extension alone must not be accepted; the content decides, and this file
			// must fail as InputFile.
			string notPdf = files.Path("text.pdf");
			File.WriteAllText(notPdf, "This is no PDF.");
			string pdf = files.MakePdf("in.pdf", 1, "Error");
			Converter.OnPageStart go = (page, count, data) => Converter.CB_RETURN.CNV_CONTINUE;
			int pageCount;

			Assert.Equal(Converter.Errors.InputFile, Converter.GetPageCount(files.Path("missing.pdf"), out pageCount));
			Assert.Equal(Converter.Errors.InputFile, Converter.GetPageCount(notPdf, out pageCount));
			Assert.Equal(Converter.Errors.PasswordProtected, Converter.GetPageCount(files.MakeEncryptedPdf("locked.pdf"), out pageCount));
			// A folder that does not exist makes the output unwritable, which must be reported as
			// OutputFile rather than as an input error.
			Assert.Equal(Converter.Errors.OutputFile, Converter.ConvertToWord(0, pdf, files.Path("no/such/folder/out.rtf"), -1, -1, go, 85));
			Assert.Equal(Converter.Errors.InputFile, Converter.ConvertToHtml(0, notPdf, files.Path("out.htm"), -1, -1, go, 85));

			// Every value of Converter.Errors needs its own message. A message shared by two
			// values makes the Distinct count smaller than the length.
			string[] messages = Enum.GetValues(typeof(Converter.Errors)).Cast<Converter.Errors>().Select(Converter.GetErrorMessage).ToArray();
			Assert.Equal(messages.Length, messages.Distinct().Count());
		}
	}
}
