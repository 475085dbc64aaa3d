using Landavio.Store.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The data page of a USB export: the data types that may be exported to USB, with the
    /// folders, keyboard and scale configuration to export.
    /// </summary>
    public class ctlExportData : ctlImportUsbData
    {
        public ctlExportData()
        {
            m_isImport = false;
            m_folderSource = FolderSourceTypeEnum.Default.ToString();
            m_etType = DataTypeEnum.ETEXT.ToString();
            m_pskType = DataTypeEnum.PSK_KEYBOARD.ToString();
            m_configType = DataTypeEnum.SCALE_CONFIG.ToString();
            Init(MyModule.Instance.GetEnabledExportTypeUsb());
        }

        public int GetPluFolderNo()
        {
            return GetFolderNo(DataTypeEnum.PLU.ToString());
        }

        public int GetPrivateTraceFolderNo()
        {
            return GetFolderNo(DataTypeEnum.PRIVATE_TRACE.ToString());
        }

        public int GetPublicTraceFolderNo()
        {
            return GetFolderNo(DataTypeEnum.PUBLIC_TRACE.ToString());
        }
    }
}
