/*
 * Binds native ExportW from MTImportCaesarConfig.dll, passing config and template paths as ANSI
 * strings; zero return means success.
 */
using System.Runtime.InteropServices;

namespace Landavio.Store.TaskServer.Export
{
	public class MtExportCaesarConfigProxy
	{
		[DllImport("MTImportCaesarConfig.dll", CharSet = CharSet.Ansi, 
			CallingConvention = CallingConvention.StdCall)]
		public static extern uint ExportW(string pszConfigurationFilePath, string pszTemplateFilePath);
	}
}
