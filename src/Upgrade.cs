using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LicenseUpgrader5
{
	public static class Upgrade
	{
		// Registration ID: binds a license to this PC, or to the removable drive named by 'drive' when isUsb.
		// oldFormat gives the version 4 layout (three groups of hex digits), else the version 5 layout (four groups).
		public static string ComputeRegisterID(bool isUsb, string product, string sub, string salt, sbyte drive, bool oldFormat)
		{
			string hardware;
			if (isUsb)
			{
				DriveInfo d = new DriveInfo(((char)drive).ToString());
				hardware = d.VolumeLabel + d.TotalSize;
			}
			else
				hardware = Environment.MachineName;

			MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
			byte[] byteHash = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(product + sub + hardware + salt));

			StringBuilder sb = new StringBuilder(product + "-" + sub);
			int groups = oldFormat ? 3 : 4;
			for (int i = 0; i < groups * 2; i++)
			{
				if (i % 2 == 0)
					sb.Append('-');
				sb.Append(byteHash[i].ToString("X2"));
			}

			return sb.ToString();
		}
	}
}
