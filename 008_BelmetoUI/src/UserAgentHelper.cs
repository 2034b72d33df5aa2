/*
 * Gets the user agent of the WinForms WebBrowser control by writing a script into a blank page and
 * running it, then caches the text the script appended after itself.
 */
using System;
using System.Windows.Forms;

namespace Belmeto.UI
{
	public class UserAgentHelper
	{
		private static string _userAgent;

		public static string GetUserAgent()
		{
			if (_userAgent == null)
			{
				string xpath;
				xpath = "<script type='text/javascript'>function getUserAgent(){document.write(navigator.userAgent)}</script>";
				var wb = new WebBrowser {Url = new Uri("about:blank")};
				wb.Document.Write(xpath);
				wb.Document.InvokeScript("getUserAgent");
				_userAgent = wb.DocumentText.Substring(xpath.Length);
			}
			return _userAgent;
		}
	}
}
