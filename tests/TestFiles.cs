using System;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace alteTia.Tests
{
	/// <summary>
	/// A folder of its own for each test, and the PDF files the tests read.
	/// </summary>
	public class TestFiles : IDisposable
	{
		public readonly string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "alteTia.Tests." + Guid.NewGuid().ToString("N"));

		public TestFiles()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		public string Path(string name)
		{
			return System.IO.Path.Combine(folder, name);
		}

		/// <summary>
		/// Writes a PDF whose page n holds the line "{prefix} page n", and the extra line on page 1.
		/// </summary>
		public string MakePdf(string name, int pages, string prefix, string firstPageLine = null, byte[] png = null)
		{
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
			for (int i = 1; i <= pages; i++)
			{
				PdfPageBuilder page = builder.AddPage(PageSize.A4);
				page.AddText(string.Format("{0} page {1}", prefix, i), 12, new PdfPoint(50, 700), font);
				if (i == 1 && firstPageLine != null)
					page.AddText(firstPageLine, 12, new PdfPoint(50, 680), font);
				if (i == 1 && png != null)
					page.AddPng(png, new PdfRectangle(50, 400, 150, 500));
			}
			string path = Path(name);
			File.WriteAllBytes(path, builder.Build());
			return path;
		}

		/// <summary>
		/// Writes a one-page PDF that is encrypted with a password that no one knows.
		/// </summary>
		public string MakeEncryptedPdf(string name)
		{
			string hex = new string('A', 64);
			string[] objects = {
				"<</Type/Catalog/Pages 2 0 R>>",
				"<</Type/Pages/Kids[3 0 R]/Count 1>>",
				"<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 200]>>",
				"<</Filter/Standard/V 1/R 2/O <" + hex + ">/U <" + hex + ">/P -4>>" };
			StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
			StringBuilder xref = new StringBuilder("xref\n0 5\n0000000000 65535 f \n");
			for (int i = 0; i < objects.Length; i++)
			{
				xref.AppendFormat("{0:D10} 00000 n \n", pdf.Length);
				pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
			}
			int xrefOffset = pdf.Length;
			pdf.Append(xref).Append("trailer\n<</Size 5/Root 1 0 R/Encrypt 4 0 R/ID[<" + hex + "><" + hex + ">]>>\n");
			pdf.AppendFormat("startxref\n{0}\n%%EOF\n", xrefOffset);
			string path = Path(name);
			File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
			return path;
		}

		/// <summary>
		/// The text of each page of a PDF file.
		/// </summary>
		public static string[] PageTexts(string path)
		{
			using (PdfDocument document = PdfDocument.Open(path))
				return document.GetPages().Select(page => page.Text).ToArray();
		}
	}
}
