// Stand-in for bclmm.exe, the mail program that Mapi.SendEmail starts with
// /f file /t title /p profile. It prints the message it would send and exits 0.
using System;
using System.IO;

namespace bclmm
{
	static class Program
	{
		static int Main(string[] args)
		{
			string file = null, title = null, profile = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "/f": file = args[i + 1]; break;
					case "/t": title = args[i + 1]; break;
					case "/p": profile = args[i + 1]; break;
				}
			}
			Console.WriteLine("Mail \"{0}\" with attachment \"{1}\" ({2} bytes), profile \"{3}\"",
				title, file, new FileInfo(file).Length, profile);
			return 0;
		}
	}
}
