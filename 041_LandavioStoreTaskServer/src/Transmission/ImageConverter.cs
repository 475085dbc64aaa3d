/*
 * Turns a backslash-separated path string into a PRIRONOR File for an image. Only bmp, jpg and png
 * endings, judged by the final three characters in lowercase, get the name prefixed with
 * C:/images/. Anything else is named "Unknown", and empty input returns null.
 */
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public class ImageConverter : IDataConverter<string, PRIRONOR.Common.Data.File>
    {
        public DataWrapperDto<File> Convert(string data, List<string> fields)
        {
            DataWrapperDto<File> wrap = new DataWrapperDto<File>();
            File file = new File();
            if (string.IsNullOrEmpty(data)) return null;///文件内容
            string[] datas = data.Split('\\');
            if (datas.Length < 1) return null;
            file.Name = datas[datas.Length - 1];
            file.DataFile = data;

            string extension = "";
            extension = data.Substring(data.Length - 3);
            if (string.IsNullOrEmpty(extension)) return null;
            // FileType stays "Unknown" even for recognised image types.
            file.FileType = "Unknown";
            if (extension.ToLowerInvariant() == "bmp" || extension.ToLowerInvariant() == "jpg" || extension.ToLowerInvariant() == "png")
            {
                file.Name = "C:/images/" + datas[datas.Length - 1];
            }
            else
            {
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
