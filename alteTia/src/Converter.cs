/*
 * Opens a PDF with PdfPig and either counts its pages or writes a range of them into one RTF or
 * HTML file. ConvertTo builds the whole document in memory: a header, then for each page its text
 * lines from GetLines and its images re-encoded by ToJpeg, then a footer, and only at the end
 * writes the file. Before each page it calls onPageStart, which can stop the run. Every outcome is
 * returned as an Errors value instead of an exception, and GetErrorMessage turns that value into a
 * sentence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Exceptions;

namespace alteTia
{
	/// <summary>
	/// The conversion engine: page counts, and PDF to RTF or HTML with each page's text and images.
	/// </summary>
	public class Converter
	{
		public enum Errors
		{
			OK,
			InputFile,
			PasswordProtected,
			OutputFile,
			Canceled
		}

		public enum CB_RETURN
		{
			CNV_CONTINUE,
			CNV_CANCEL
		}

		/// <summary>
		/// ConvertTo calls this before each page with the 1-based page number and the document's
		/// total page count, and always passes IntPtr.Zero as data; returning CNV_CANCEL stops the
		/// conversion.
		/// </summary>
		public delegate CB_RETURN OnPageStart(int pageNumber, int pageCount, IntPtr data);

		enum Format { Rtf, Html };

		public static string GetErrorMessage(Errors error)
		{
			switch (error)
			{
				case Errors.OK:
					return "The operation completed successfully.";
				case Errors.InputFile:
					return "The file does not exist or is not a readable PDF file.";
				case Errors.PasswordProtected:
					return "The PDF file is password protected.";
				case Errors.OutputFile:
					return "The output file cannot be written.";
				case Errors.Canceled:
					return "The conversion was canceled by the user.";
			}
			// A value that matches no case falls back to the enum member's name.
			return error.ToString();
		}

		public static Errors GetPageCount(string fileName, out int pageCount)
		{
			pageCount = 0;
			PdfDocument document;
			Errors result = Open(fileName, out document);
			if (result == Errors.OK)
			{
				using (document)
					pageCount = document.NumberOfPages;
			}
			return result;
		}

		/// <summary>
		/// Converts to RTF. pageFrom and pageTo are 0-based and inclusive; -1 means the first, or the
		/// last, page. xlsSheets changes nothing.
		/// </summary>
		public static Errors ConvertToWord(int xlsSheets, string inputFileName, string outputFileName, int pageFrom, int pageTo, OnPageStart onPageStart, int jpegQuality)
		{
			return ConvertTo(Format.Rtf, inputFileName, outputFileName, pageFrom, pageTo, onPageStart, jpegQuality);
		}

		/// <summary>
		/// Converts to HTML, with the same parameters as ConvertToWord.
		/// </summary>
		public static Errors ConvertToHtml(int xlsSheets, string inputFileName, string outputFileName, int pageFrom, int pageTo, OnPageStart onPageStart, int jpegQuality)
		{
			return ConvertTo(Format.Html, inputFileName, outputFileName, pageFrom, pageTo, onPageStart, jpegQuality);
		}

		static Errors Open(string fileName, out PdfDocument document)
		{
			document = null;
			try
			{
				// An encrypted file throws PdfDocumentEncryptedException and is reported as
				// PasswordProtected; any other failure to open counts as InputFile.
				document = PdfDocument.Open(fileName);
				return Errors.OK;
			}
			catch (PdfDocumentEncryptedException)
			{
				return Errors.PasswordProtected;
			}
			catch (Exception)
			{
				return Errors.InputFile;
			}
		}

		static Errors ConvertTo(Format format, string inputFileName, string outputFileName, int pageFrom, int pageTo, OnPageStart onPageStart, int jpegQuality)
		{
			PdfDocument document;
			Errors result = Open(inputFileName, out document);
			if (result != Errors.OK)
				return result;

			StringBuilder output = new StringBuilder();
			using (document)
			{
				int pageCount = document.NumberOfPages;
				// Example: pageFrom -1 and pageTo 10 on a 5-page file give first 0 and last 4, so
				// pages 1 to 5 are converted. If first ends up past last, the loop never runs and
				// only the header and footer are written.
				int first = pageFrom < 0 ? 0 : pageFrom;
				int last = (pageTo < 0 || pageTo >= pageCount) ? pageCount - 1 : pageTo;

				if (format == Format.Rtf)
					output.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Times New Roman;}}\n");
				else
					output.AppendFormat("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title>{0}</title>\n</head>\n<body>\n",
						WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(inputFileName)));

				for (int i = first; i <= last; i++)
				{
					// A cancel returns before anything is written, so no output file is created or
					// changed.
					if (onPageStart(i + 1, pageCount, IntPtr.Zero) == CB_RETURN.CNV_CANCEL)
						return Errors.Canceled;

					// In RTF each page after the first starts with a page break; HTML pages simply
					// follow one another.
					if (format == Format.Rtf && i > first)
						output.Append("\\page\n");
					try
					{
						// PdfPig numbers pages from 1, so the 0-based index is shifted by one.
						Page page = document.GetPage(i + 1);
						foreach (string line in GetLines(page))
						{
							if (format == Format.Rtf)
								output.Append(EscapeRtf(line)).Append("\\par\n");
							else
								output.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>\n");
						}
						foreach (IPdfImage image in page.GetImages())
						{
							byte[] jpeg = ToJpeg(image, jpegQuality);
							if (jpeg == null)
								continue;
							// RTF sizes are in twips, 20 per point, so a 100 by 50 point image
							// gets picwgoal2000 and pichgoal1000; the JPEG bytes follow as hex
							// digits.
							if (format == Format.Rtf)
								output.AppendFormat("{{\\pict\\jpegblip\\picwgoal{0}\\pichgoal{1}\n{2}}}\\par\n",
									(int)(image.BoundingBox.Width * 20), (int)(image.BoundingBox.Height * 20),
									BitConverter.ToString(jpeg).Replace("-", ""));
							else
								output.AppendFormat("<p><img src=\"data:image/jpeg;base64,{0}\" width=\"{1}\" height=\"{2}\"></p>\n",
									Convert.ToBase64String(jpeg), (int)image.BoundingBox.Width, (int)image.BoundingBox.Height);
						}
					}
					catch (Exception)
					{
						// A failure on any page ends the whole conversion as InputFile, and
						// nothing is written.
						return Errors.InputFile;
					}
				}
			}
			output.Append(format == Format.Rtf ? "}\n" : "</body>\n</html>\n");

			try
			{
				// Writing RTF as ASCII loses nothing because EscapeRtf escapes every character
				// above 127; HTML is written as UTF-8 without a byte-order mark.
				File.WriteAllText(outputFileName, output.ToString(), format == Format.Rtf ? Encoding.ASCII : new UTF8Encoding(false));
			}
			catch (Exception)
			{
				return Errors.OutputFile;
			}
			return Errors.OK;
		}

		/// <summary>
		/// The page's words in reading order: lines from top to bottom, words from left to right.
		/// </summary>
		static IEnumerable<string> GetLines(Page page)
		{
			return page.GetWords()
				.GroupBy(word => Math.Round(word.Letters[0].StartBaseLine.Y))
				.OrderByDescending(line => line.Key)
				.Select(line => string.Join(" ", line.OrderBy(word => word.BoundingBox.Left).Select(word => word.Text)));
		}

		static string EscapeRtf(string text)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '{' || c == '}')
					escaped.Append('\\').Append(c);
				else if (c > 127)
					escaped.Append("\\u").Append((short)c).Append('?');
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}

		/// <summary>
		/// Re-encodes the image as JPEG at the given quality, or gives null for an image that
		/// System.Drawing cannot read.
		/// </summary>
		static byte[] ToJpeg(IPdfImage image, int jpegQuality)
		{
			byte[] bytes;
			// PNG output is tried first; otherwise the raw image bytes are used, which
			// Image.FromStream can only read if they are already in a format it knows.
			if (!image.TryGetPng(out bytes))
				bytes = image.RawBytes.ToArray();
			try
			{
				using (MemoryStream input = new MemoryStream(bytes))
				using (Image bitmap = Image.FromStream(input))
				using (MemoryStream output = new MemoryStream())
				{
					// The JPEG encoder is found by its format GUID because only the Save overload
					// taking a codec accepts the quality parameter.
					ImageCodecInfo jpegCodec = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
					EncoderParameters parameters = new EncoderParameters(1);
					parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)jpegQuality);
					bitmap.Save(output, jpegCodec, parameters);
					return output.ToArray();
				}
			}
			catch (ArgumentException)
			{
				// Image.FromStream throws ArgumentException for data it cannot decode; ConvertTo
				// then skips that image.
				return null;
			}
		}
	}
}
