/*
 * Declares four native entry points, one per parser library, each with the same stdcall signature:
 * ANSI configuration and template file paths in, an unsigned code out. ImportParseManagerImpl
 * calls one or several of them and treats 0 as success and 1 to 24 as specific errors.
 */
namespace Landavio.Store.TaskServer.Import
{
    using System.Runtime.InteropServices;
    using Landavio.Store.Domain.Business;
    using PRIRONOR.Common.Data;
    using PRIRONOR.Common.Serialization.XmlSerialize;

    public class MtImportProxy
    {
        [DllImport("MTImportMain.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern uint Import(string pszConfigurationFilePath, string pszTemplateFilePath);

    }
    /// <summary>
    /// Used for the TransactionLog pass of archive-one imports.
    /// </summary>
    public class MtImportCaesarTransaction
    {
        [DllImport("MTImportCaesarTransaction.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern uint Import(string pszConfigurationFilePath, string pszTemplateFilePath);

    }

    public class MtImportCaesarConfigProxy
    {
        [DllImport("MTImportCaesarConfig.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern uint Import(string pszConfigurationFilePath, string pszTemplateFilePath);

    }

    public class MtImportCaesarProxy
    {
        [DllImport("MTImportCaesar.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern uint Import(string pszConfigurationFilePath, string pszTemplateFilePath);

    }
}
