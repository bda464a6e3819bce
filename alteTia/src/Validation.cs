/*
 * Reads the product serial number from a fixed HKEY_LOCAL_MACHINE key, and wraps a native entry
 * point that is always called with the same product ID.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace alteTia
{
	public class Validation
	{
		const int PRODUCT_ID_ALTETIA = 9;
		internal const string registryKeyStr = @"Software\TORMENEX Technologies\TORMENEX ALTETIA Converter\3";

		[DllImport("runbprgcomm.dll", EntryPoint="BPRGCOMM")]
		private static extern int BPRGCOMM(int productID);

		public static int BPRGCOMM( )
		{
			return BPRGCOMM(PRODUCT_ID_ALTETIA);
		}
		
		public static string RSN()
		{
			string licenseKey = "";
			// The key opens read-only. A missing key or value yields an empty string, and the
			// finally block closes the key even if reading throws.
			RegistryKey rk = Registry.LocalMachine.OpenSubKey(registryKeyStr, false);
			if (rk != null)
			{
				try
				{
					licenseKey = (string)rk.GetValue(@"SerialNumber", "");
				}
				finally
				{
					rk.Close();
				}
			}
			return licenseKey;
		}
	}
}
