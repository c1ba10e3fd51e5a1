/*
 * Hashes an uploaded stream with MD5, closes it, and returns the digest as 32 uppercase hex
 * characters.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Magic.Common
{
	/// <summary>
	/// GetMD5 的摘要说明。
	/// </summary>
	public class GetMD5
	{
		/// <summary>
		/// 获取文件MD5返回字符串String
		/// </summary>
		/// <param name="stream"></param>
		/// <returns></returns>
		public static string GetMD5StringByStream(Stream stream)
		{
			string strReturn = string.Empty;
			try
			{
				MD5CryptoServiceProvider md5CP = new MD5CryptoServiceProvider();
				// Hashing starts at the stream's current position, so a stream already read
				// partway is hashed only from there.
				md5CP.ComputeHash(stream);

				byte[] bytRet = md5CP.Hash;
				StringBuilder sb = new StringBuilder(32);
				foreach (byte by in bytRet)
				{
					sb.Append(by.ToString("X2"));
				}

				strReturn = sb.ToString();

			}
			catch(Exception ex)
			{
				// Any failure yields an empty string rather than an exception, so callers must
				// treat an empty result as failure.
				System.Console.WriteLine("GetMD5StringByStream Error,Info:{0}",ex.Message);
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
			return strReturn;
		}
	}
}
