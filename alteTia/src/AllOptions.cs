/*
 * Copies the job settings between the option dialogs' controls and option objects, and loads and
 * saves them as registry values with each flag stored as 1 or 0. Reading uses each field's current
 * value as the default, so fields keep the values from their initializers when the key or a value
 * is missing. Writing always stores every value. Word and HTML conversions share one options
 * class, told apart by a name prefix.
 */
using System;
using Microsoft.Win32;

namespace alteTia
{
	/// <summary>
	/// The options of every job, kept in HKEY_CURRENT_USER under the product's key.
	/// </summary>
	internal class AllOptions
	{
		public CreatePdfOptions createPdf = new CreatePdfOptions();
		public ConvertOptions pdfToWord = new ConvertOptions();
		public ConvertOptions pdfToHtml = new ConvertOptions();
		public MergeOptions pdfMerge = new MergeOptions();

		public void ReadFromRegistry()
		{
			// Opened read-only; a missing key gives null, and every field keeps its default.
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(Validation.registryKeyStr, false);
			if (rk != null)
			{
				try
				{
					// Each field passes its own current value as the default, so a value absent
					// from the key leaves it as it was.
					createPdf.addToList = ReadBool(rk, "CreatePdfAddToList", createPdf.addToList);
					// The prefix yields value names such as PdfToWordJpegQuality and
					// PdfToHtmlJpegQuality, keeping the two conversions apart in one key.
					pdfToWord.ReadFromRegistry(rk, "PdfToWord");
					pdfToHtml.ReadFromRegistry(rk, "PdfToHtml");
					pdfMerge.openAfterMerge = ReadBool(rk, "MergeOpenAfterMerge", pdfMerge.openAfterMerge);
					pdfMerge.addToListAfterMerge = ReadBool(rk, "MergeAddToList", pdfMerge.addToListAfterMerge);
				}
				finally
				{
					rk.Close();
				}
			}
		}

		public void WriteToRegistry()
		{
			// CreateSubKey opens the key or creates it, so saving works even before any options
			// were ever stored.
			RegistryKey rk = Registry.CurrentUser.CreateSubKey(Validation.registryKeyStr);
			try
			{
				rk.SetValue("CreatePdfAddToList", createPdf.addToList ? 1 : 0);
				pdfToWord.WriteToRegistry(rk, "PdfToWord");
				pdfToHtml.WriteToRegistry(rk, "PdfToHtml");
				rk.SetValue("MergeOpenAfterMerge", pdfMerge.openAfterMerge ? 1 : 0);
				rk.SetValue("MergeAddToList", pdfMerge.addToListAfterMerge ? 1 : 0);
			}
			finally
			{
				rk.Close();
			}
		}

		/// <summary>
		/// Any nonzero stored number reads as true. The default is turned into 1 or 0 before the
		/// lookup, so a missing value comes back as the default.
		/// </summary>
		internal static bool ReadBool(RegistryKey rk, string name, bool defaultValue)
		{
			return Convert.ToInt32(rk.GetValue(name, defaultValue ? 1 : 0)) != 0;
		}
	}

	internal class CreatePdfOptions
	{
		public bool addToList = true;

		public void WriteToForm(FormCreatePdf form)
		{
			form.checkBoxAddToList.Checked = addToList;
		}

		public void ReadFromForm(FormCreatePdf form)
		{
			addToList = form.checkBoxAddToList.Checked;
		}
	}

	/// <summary>
	/// The options of a conversion, to Word or to HTML.
	/// </summary>
	internal class ConvertOptions
	{
		/// <summary>
		/// WriteToForm assigns this to the numeric control, so it must lie within that control's
		/// Minimum and Maximum or the assignment throws ArgumentOutOfRangeException.
		/// </summary>
		public int jpegQuality = 85;
		// Off by default: Mono cannot open a document in its own program.
		public bool openAfterConversion = false;

		public void WriteToForm(FormConvertPdfToWordOptions form)
		{
			form.numericUpDownJpegQuality.Value = jpegQuality;
			form.checkBoxOpenAfterConversion.Checked = openAfterConversion;
		}

		public void ReadFromForm(FormConvertPdfToWordOptions form)
		{
			jpegQuality = (int)form.numericUpDownJpegQuality.Value;
			openAfterConversion = form.checkBoxOpenAfterConversion.Checked;
		}

		public void ReadFromRegistry(RegistryKey rk, string name)
		{
			// A missing value returns the current quality, which Convert.ToInt32 passes through
			// unchanged.
			jpegQuality = Convert.ToInt32(rk.GetValue(name + "JpegQuality", jpegQuality));
			openAfterConversion = AllOptions.ReadBool(rk, name + "OpenAfterConversion", openAfterConversion);
		}

		public void WriteToRegistry(RegistryKey rk, string name)
		{
			rk.SetValue(name + "JpegQuality", jpegQuality);
			rk.SetValue(name + "OpenAfterConversion", openAfterConversion ? 1 : 0);
		}
	}

	/// <summary>
	/// Only these two flags move between the merge dialog and this object; AllOptions saves them as
	/// MergeOpenAfterMerge and MergeAddToList.
	/// </summary>
	internal class MergeOptions
	{
		// Off by default: Mono cannot open a document in its own program.
		public bool openAfterMerge = false;
		public bool addToListAfterMerge = true;

		public void WriteToForm(FormMergePdfOptions form)
		{
			form.checkBoxOpenAfterMerge.Checked = openAfterMerge;
			form.checkBoxAddToList.Checked = addToListAfterMerge;
		}

		public void ReadFromForm(FormMergePdfOptions form)
		{
			openAfterMerge = form.checkBoxOpenAfterMerge.Checked;
			addToListAfterMerge = form.checkBoxAddToList.Checked;
		}
	}
}
