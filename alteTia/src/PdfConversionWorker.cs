/*
 * Runs one PDF conversion, to Word or HTML, using the file names, page range and JPEG quality
 * fixed at construction. During the conversion the converter calls ConverterPageStart for each
 * page. That callback reports progress to the progress form and turns the form's stop answer into
 * a continue or cancel result. The final result goes to the main form, or for Word to the progress
 * form when no main form was given.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace alteTia
{
	internal class PdfConversionWorker
	{
		private Form1 formMain;
		private FormProgress formProgress;
		private string inputFileName;
		private string outputFileName;
		private int pageFrom;
		private int pageTo;
		private int jpegQuality;
		private string currFileNameToDisplay;

		public PdfConversionWorker(Form1 a_formMain, FormProgress a_formProgress, string a_inputFileName, 
			string a_outputFileName, int a_pageFrom, int a_pageTo, int a_jpegQuality)
		{
			formMain = a_formMain;
			formProgress = a_formProgress;
			inputFileName = a_inputFileName;
			outputFileName = a_outputFileName;
			// Any negative bound becomes -1, so -5 becomes -1, while 0 and above pass through
			// unchanged.
			pageFrom = (a_pageFrom < 0)?-1:a_pageFrom;
			pageTo = (a_pageTo < 0)?-1:a_pageTo;
			jpegQuality = a_jpegQuality;
			currFileNameToDisplay = System.IO.Path.GetFileName(inputFileName);
		}

		public void RunPdfToWord() 
		{
			// This is 1 when the registry has no serial number, because the key or value is
			// missing or empty, and 0 otherwise.
			int xlsSheets = (Validation.RSN()=="")?1:0;

			Converter.Errors res;
			res = Converter.ConvertToWord(xlsSheets, inputFileName, outputFileName, pageFrom, pageTo, new Converter.OnPageStart(this.ConverterPageStart), jpegQuality);

			// Without a main form, the progress form receives the result instead.
			if(formMain != null)
				formMain.ConversionReadyFromThread(res);
			else
				formProgress.ConversionReadyFromThread(res);
		}

		public void RunPdfToHtml() 
		{
			int xlsSheets = (Validation.RSN()=="")?1:0;

			Converter.Errors res;
			res = Converter.ConvertToHtml(xlsSheets, inputFileName, outputFileName, pageFrom, pageTo, new Converter.OnPageStart(this.ConverterPageStart), jpegQuality);
			formMain.ConversionReadyFromThread(res);
		}

		Converter.CB_RETURN ConverterPageStart(int pageNumber, int pageCount, IntPtr data)
		{
			// For example, pageTo 4 in a 10-page file makes last 5, and pageTo 9 or more leaves
			// last at 10.
			int last = pageCount;
			int lastInRange = pageTo + 1;
			// A negative pageTo gives lastInRange of 0, and a page beyond the document fails the
			// second test, so both fall back to the full page count.
			if(lastInRange >= 1 && lastInRange < pageCount)
				last = lastInRange;

			// A true answer from the progress form cancels the conversion, and false lets it
			// continue.
			bool stop = formProgress.UpdateProgressFromThread(currFileNameToDisplay, pageNumber, last);

			if(!stop)
				return Converter.CB_RETURN.CNV_CONTINUE;
			else
				return Converter.CB_RETURN.CNV_CANCEL;
		}

	}
}
