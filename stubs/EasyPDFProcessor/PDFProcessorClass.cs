// Stand-in for the PDF processor interop, which can't be had here: it merges PDF files and
// extracts page ranges with PdfPig. A failure throws a COMException whose text starts with the
// method's name; an encrypted input gives "<method>: PDF file is encrypted".
namespace TORMENEX.easyPDF6.Interop.EasyPDFProcessor.ALTETIA
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.Exceptions;
    using UglyToad.PdfPig.Writer;

    public interface IPDFProcessor
    {
        void Initialize(string name);
        string LicenseKey { set; }
        bool OptimizeAfterEachProcess { set; }
        void MergeBatch(string[] inputFileNames, string outputFileName);
        void ExtractPages(string inputFileName, string outputFileName, int pageFrom, int pageTo);
    }

    public class PDFProcessorClass : IPDFProcessor
    {
        public void Initialize(string name)
        {
        }

        public string LicenseKey
        {
            set { }
        }

        public bool OptimizeAfterEachProcess
        {
            set { }
        }

        /// <summary>
        /// Writes all pages of each input, in the order given.
        /// </summary>
        public void MergeBatch(string[] inputFileNames, string outputFileName)
        {
            int pageCount;
            byte[][] files = inputFileNames.Select(fileName => Read("MergeBatch", fileName, out pageCount)).ToArray();
            Write("MergeBatch", outputFileName, files, null);
        }

        /// <summary>
        /// Writes the pages pageFrom to pageTo, 0-based and inclusive.
        /// </summary>
        public void ExtractPages(string inputFileName, string outputFileName, int pageFrom, int pageTo)
        {
            int pageCount;
            byte[] file = Read("ExtractPages", inputFileName, out pageCount);
            if (pageFrom < 0 || pageFrom > pageTo || pageTo >= pageCount)
                throw new COMException(string.Format("ExtractPages: page range {0} - {1} is not within the document's {2} pages", pageFrom, pageTo, pageCount));
            List<int> pages = Enumerable.Range(pageFrom + 1, pageTo - pageFrom + 1).ToList();
            Write("ExtractPages", outputFileName, new[] { file }, new[] { pages });
        }

        private static byte[] Read(string method, string fileName, out int pageCount)
        {
            try
            {
                byte[] file = File.ReadAllBytes(fileName);
                using (PdfDocument document = PdfDocument.Open(file))
                {
                    if (document.IsEncrypted)
                        throw new PdfDocumentEncryptedException();
                    pageCount = document.NumberOfPages;
                }
                return file;
            }
            catch (PdfDocumentEncryptedException)
            {
                throw new COMException(method + ": PDF file is encrypted");
            }
            catch (Exception e)
            {
                throw new COMException(string.Format("{0}: cannot read \"{1}\". {2}", method, fileName, e.Message));
            }
        }

        private static void Write(string method, string outputFileName, IReadOnlyList<byte[]> files, IReadOnlyList<IReadOnlyList<int>> pages)
        {
            try
            {
                File.WriteAllBytes(outputFileName, PdfMerger.Merge(files, pages));
            }
            catch (Exception e)
            {
                throw new COMException(string.Format("{0}: cannot write \"{1}\". {2}", method, outputFileName, e.Message));
            }
        }
    }
}
