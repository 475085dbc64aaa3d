/*
 * Binds native ExportW from MTImportCaesar.dll, passing config and template paths as Unicode
 * strings; zero means success.
 */
using System.Runtime.InteropServices;

namespace Landavio.Store.TaskServer.Export
{
	public class MtExportCaesarProxy
	{
		[DllImport("MTImportCaesar.dll", CharSet = CharSet.Unicode, 
			CallingConvention = CallingConvention.StdCall)]
		public static extern uint ExportW(string pszConfigurationFilePath, string pszTemplateFilePath);
	}
}
