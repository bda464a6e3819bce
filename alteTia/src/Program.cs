/*
 * Main either runs a command-line conversion or opens the interactive main window. With four
 * arguments starting with "/m", it asks Validation.BPRGCOMM for a mode, picks a page range, runs
 * PdfConversionWorker on a separate thread and keeps a progress form on the UI thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;


namespace alteTia
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(string[] parameters)
        {
            if (parameters.Length == 4 && parameters[0] == "/m")
            {
                int nConvert = Validation.BPRGCOMM();

                // A zero or negative mode ends the program without showing any window.
                if ( nConvert <= 0 )
                    return;

                string inFileName = parameters[1];
                string outFileName = parameters[2];

                FormProgress formProgress = new FormProgress();
                
                formProgress.UseWaitCursor = true;
                formProgress.StartPosition = FormStartPosition.CenterParent;
                int nJpegQuality = 85;
                // For any mode other than 1 these stay -1, so the worker gets -2 for both bounds.
                int nStartPage = -1;
                int nEndPage = -1;


                // Mode 1 converts at most the first three pages: 10 pages gives 1..3, 2 pages
                // gives 1..2, and a failed page count gives page 1 only.
                if (nConvert == 1)
                {
                    int nPagesCount = 0;
                    if (Converter.GetPageCount(inFileName, out nPagesCount) != Converter.Errors.OK)
                    {
                        nStartPage = 1;
                        nEndPage = 1;
                    }
                    else
                    {
                        nStartPage = 1;
                        nEndPage = (nPagesCount < 3 ? nPagesCount : 3);
                    }
                }


                // Page numbers are 1-based above and are passed 0-based, so 1..3 becomes 0..2.
                PdfConversionWorker conversionWorker = new PdfConversionWorker(null,
                                                                               formProgress,
                                                                               inFileName,
                                                                               outFileName,
                                                                               (nStartPage - 1),
                                                                               (nEndPage - 1),
                                                                               nJpegQuality);

                // инициализируем поток для конвертации
                Thread workThread = new Thread(new ThreadStart(conversionWorker.RunPdfToWord));

                // запускаем поток конвертации
                workThread.Start();

                // show the process window
                Application.Run(formProgress);


                // Returning here keeps Form1 from opening after the progress form closes.
                return;
            }

            // Visual styles are enabled only on the interactive path, not for the progress form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
