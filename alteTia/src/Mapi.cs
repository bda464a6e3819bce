/*
 * Starts a helper executable that sits beside the application, passing it an existing file's full
 * path, the file's bare name and a fixed product string.
 */
using System;
using System.Windows.Forms;

namespace alteTia
{
	internal class Mapi
	{
		public static void SendEmail(string attachmentFileName)
		{

			if(!System.IO.File.Exists(attachmentFileName))
				throw new Exception("The document you are trying to attach does not exist");
			System.Diagnostics.Process myProcess = new System.Diagnostics.Process();

			myProcess.StartInfo.UseShellExecute = false;
			myProcess.StartInfo.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "bclmm.exe");
			myProcess.StartInfo.Arguments = string.Format("/f \"{0}\" /t \"{1}\" /p \"TORMENEX ALTETIA\"", attachmentFileName, System.IO.Path.GetFileName(attachmentFileName));
			
			myProcess.Start();
			// Dispose only releases this object's handle: the started process keeps running, and
			// nothing waits for it to exit.
			myProcess.Dispose();
		}
	}
}
