/*
 * Builds a PRIRONOR File entity from a backslash-separated path string. The whole string is kept
 * as DataFile, and the last path segment becomes the name. The final three characters of the
 * string choose a destination folder under C:/Config, and that folder is prefixed to the name. An
 * unrecognised extension sets the name to "Unknown", and empty or null input returns null.
 */
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public class FileConverter : IDataConverter<string, PRIRONOR.Common.Data.File>
    {
        public DataWrapperDto<File> Convert(string data, List<string> fields)
        {
            DataWrapperDto<File> wrap = new DataWrapperDto<File>();
            File file = new File();
            if (string.IsNullOrEmpty(data)) return null;///文件内容
            string[] datas = data.Split('\\');
            if (datas.Length < 1) return null;
            // For example, "D:\\cfg\\logo.PNG" splits into segments whose last one, "logo.PNG",
            // becomes the file name before any folder is prefixed.
            file.Name = datas[datas.Length - 1];
            file.DataFile = data;

            string extension = "";
            // The extension is taken as the last three characters of the full string, not the text
            // after a dot, and it is compared in lowercase. So "logo.PNG" gives "png", and the
            // name becomes "C:/Config/BITMAPs/logo.PNG".
            extension = data.Substring(data.Length - 3);
            if (string.IsNullOrEmpty(extension)) return null;
            // FileType is set to "Unknown" for every extension; only Name depends on the
            // extension.
            file.FileType = "Unknown";
            if (extension.ToLowerInvariant() == "bmp" || extension.ToLowerInvariant() == "jpg" || extension.ToLowerInvariant() == "png")
            {
                file.Name = "C:/Config/BITMAPs/" + file.Name;
            }
            else if (extension.ToLowerInvariant() == "xml")
            {
                file.Name = "C:/Config/Labels/" + file.Name;
            }
            else if (extension.ToLowerInvariant() == "ini")
            {
                // Only these three exact, case-sensitive names go directly under C:/Config. Any
                // other .ini file goes to the country subfolder.
                if (file.Name == "ADConfig.ini" || file.Name == "Options.ini" || file.Name == "default.ini")
                {
                    file.Name = "C:/Config/" + file.Name;
                }
                else
                {
                    file.Name = "C:/Config/country/" + file.Name;
                }
            }
            else if(extension.ToLowerInvariant() == "dat")
            {
                file.Name = "C:/Config/License/" + file.Name;
            }
            else if (extension.ToLowerInvariant() == "fnt" || extension.ToLowerInvariant() == "sif" || extension.ToLowerInvariant() == "ext")
            {
                file.Name = "C:/Config/font/" + file.Name;
            }
            else if (extension.ToLowerInvariant() == "lng")
            {
                file.Name = "C:/Config/lang/" + file.Name;
            }
            else
            {
                // The name is replaced rather than prefixed, so the original file name is lost for
                // unmatched extensions.
                file.Name = "Unknown";
            }

            wrap.Data = file;

            return wrap;
        }

        public DataWrapperDto<string> Convert(File p)
        {
            DataWrapperDto<string> wrap = new DataWrapperDto<string>();
            return wrap;
        }

    }
}
