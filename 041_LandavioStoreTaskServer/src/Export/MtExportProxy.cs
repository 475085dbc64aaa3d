/*
 * Binds native ExportW from MTImportMain.dll, passing config and template paths as Unicode
 * strings; zero means success.
 */
using System.Runtime.InteropServices;

namespace Landavio.Store.TaskServer.Export
{
	public class MtExportProxy
	{
		[DllImport("MTImportMain.dll", CharSet = CharSet.Unicode, 
			CallingConvention = CallingConvention.StdCall)]
		public static extern uint ExportW(string pszConfigurationFilePath, string pszTemplateFilePath);
	}
}
