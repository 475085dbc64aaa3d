/*
 * Static helpers for the preset keyboard screens. They map keyboard type ids to key types and
 * matrix ids, turn page numbers into page names and back, and load, rotate, shrink and serialize
 * images. They also set up or reset PskKey objects and pick the edit form or send path for a
 * keyboard. Images come in through FromFile or BytesToImage and go back out through ImageToBytes,
 * which first shrinks them with GetReducedImage when the caller asks. SendDatas and GetEditPskForm
 * both reload the keyboard through MyModule.Instance before branching on its type id. GetPageName
 * and GetPageIndex share the static PageLanguage prefix, so they stay inverses only while that
 * prefix is unchanged.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_;
using Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using System.Drawing.Drawing2D;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// 工具类，所有在PLU管理界面用到的方法都会写在这里
    /// </summary>
    public class PskHelper
    {
        /// <summary>
        /// 预设键盘-保存图片时是否自动释放冗余(系统默认为True,
        /// 适用于省电子秤课题，不要释放图片)
        /// </summary>
        public static bool IsAutoDisposeImage = true;
        /// <summary>
        /// FBP-保存图片时是否自动释放冗余(系统默认为True,
        /// 适用于省电子秤FBP课题，不要释放图片)
        /// </summary>
        public static bool IsFbpAutoDisposeImage = true;
        /// <summary>
        /// FBP-生成FBP图片时，是否自动匹配预设建图片及名称
        /// (系统默认为True，
        /// 适用于省电子秤FBP课题，智能匹配图片)
        /// </summary>
        public static bool IsFbpAutoMatchImage = true;
        /// <summary>
        /// 多语言页面实现方式
        /// </summary>
        public static string PageLanguage = LanguageTranslate.GetText("ui_common_page");
        /// <summary>
        /// 获取页面名称方法
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetPageName(int index)
        { 
            // Appends the number straight after the translated prefix with no separator, so index
            // 3 gives the prefix followed by "3"; GetPageIndex undoes this by stripping the same
            // prefix.
            return PageLanguage + index; 
        }

        /// <summary>
        /// 根据当前的PLU中的预设键盘ID来判断预设键盘类型
        /// </summary>
        /// <returns></returns>
        public static PskKeyTypeEnum GetPskType(PskKeyboard data)
        {
            // Normal is the fallback for a null keyboard, a null KeyboardType, or any id other
            // than the four tested below.
            PskKeyTypeEnum type = PskKeyTypeEnum.Normal;
            if (data != null && data.KeyboardType != null)
            {
                // Each id maps to one key type, and GetMatrixId uses suffixes _23 to _26 in the
                // same order (Normal, Letter, Number, Direct).
                if (data.KeyboardType.Id == "0023") type = PskKeyTypeEnum.Normal;
                else if (data.KeyboardType.Id == "0024") type = PskKeyTypeEnum.Letter;
                else if (data.KeyboardType.Id == "0025") type = PskKeyTypeEnum.Number;
                else if (data.KeyboardType.Id == "0026") type = PskKeyTypeEnum.Direct;
            }

            return type;
        }

        /// <summary>
        /// 从PageName中获取页码
        /// </summary>
        /// <param name="pageName"></param>
        /// <returns></returns>
        public static int GetPageIndex(string pageName)
        {
            // Replace removes every occurrence of the prefix, not just a leading one; a null
            // pageName throws here.
            string indexStr = pageName.Replace(PageLanguage, "");
            int index = -1;
            // The return value of TryParse is ignored; on failure TryParse writes 0 into index, so
            // an unparsable name yields 0 rather than the initial -1.
            int.TryParse(indexStr, out index);
            return index;
        }

        /// <summary>
        /// 解决旋转图片方法：加载图片时，先依据图片的EXIF判断缺省选择并设置为Rotate-None，然后再进行旋转
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Image FromFile(string path)
        {
            // A null or empty path returns null; a missing or unreadable file still throws from
            // Image.FromFile below, because that call sits outside the try block.
            if (string.IsNullOrEmpty(path)) return null;

            Image img = Image.FromFile(path);

            try
            {
                //判断图片是否是经过旋转后的图片  
                if (img.PropertyItems != null && img.PropertyItems.Length > 0)
                {
                    // Only the first property with id 0x0112 (the EXIF orientation tag) is used;
                    // the loop stops once it has been handled.
                    foreach (var pItem in img.PropertyItems)
                    {
                        if (pItem.Id == 0x0112)
                        {
                            // Orientation value 6 maps to a 90° turn, 3 to 180° and 8 to 270°;
                            // value 1 and any other value leave the image unrotated.
                            RotateFlipType flipType = (pItem.Value[0] == 6) ? (RotateFlipType.Rotate90FlipNone)
                                : (pItem.Value[0] == 3) ? RotateFlipType.Rotate180FlipNone
                                : (pItem.Value[0] == 8) ? RotateFlipType.Rotate270FlipNone
                                : ((pItem.Value[0] == 1) ? RotateFlipType.RotateNoneFlipNone : RotateFlipType.RotateNoneFlipNone);

                            pItem.Value[0] = (byte)RotateFlipType.RotateNoneFlipNone;//重置图片矩阵为Rotate-None,如果不重置，多旋转90度旋转无效  
                            img.SetPropertyItem(pItem);

                            //按图片矩阵进行旋转  
                            img.RotateFlip(flipType);

                            break;
                        }
                    }
                }

                // Any failure while reading or rewriting properties, or while rotating, discards
                // the loaded image and makes the method return null instead of throwing.
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 保存图片时应用，将Image转换为Byte(已处理图片小点问题)
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToBytes(Image image, bool IsImageDisposed, bool isFreshBase = false)
        {
            // A null image gives a null byte array, so callers can pass an empty picture slot
            // through unchanged.
            if (image == null)
            { return null; }

            // The source format is read before any shrinking, because GetReducedImage returns a
            // newly created bitmap whose RawFormat no longer reflects the original file type.
            ImageFormat imageFormat = image.RawFormat;
            PixelFormat tempPf = image.PixelFormat;
            // The pixel format is compared by its text form; when it prints as "8207", the
            // replacement bitmap is created as 24bpp RGB instead.
            if (tempPf.ToString() == "8207")
            {
                tempPf = PixelFormat.Format24bppRgb;
            }

            //保存时需要释放冗余的图片内容
            if (IsImageDisposed)
            {
                //原始的图片宽度及高度
                int originalWidth = image.Width;
                // The resize branch applies only when the caller passes true, which callers
                // presumably take from IsAutoDisposeImage or IsFbpAutoDisposeImage.
                int originalHeight = image.Height;
                //缩小后的图片宽度及高度
                int newWidth = 0;
                // Both targets start at zero and are always assigned by one of the branches below
                // before GetReducedImage is called.
                int newHeight = 0;
                //若是新鲜度界面，那么图片效果最好是大大的
                if (isFreshBase)
                {
                    //宽度大于等于高度时(横向)
                    if (originalWidth >= originalHeight)
                    {
                        // Fresh mode always fits the longer side to 64 pixels and scales the other
                        // proportionally, so small images are enlarged too; for example, 200x100
                        // becomes 64x32.
                        newWidth = 64;
                        // Integer division truncates: for a 300x100 image, 100*64/300 gives 21.
                        newHeight = (originalHeight * 64) / originalWidth;
                    }
                    else
                    {
                        // Portrait case in fresh mode: for example, 100x200 becomes 32x64.
                        newHeight = 64;
                        newWidth = (originalWidth * 64) / originalHeight;
                    }
                }
                else
                {
                    //宽度大于等于高度时(横向)
                    if (originalWidth >= originalHeight && originalWidth > 215)
                    {
                        // Landscape images wider than 215 are fitted to width 215; for example,
                        // 430x278 gives a height of 278*215/430 = 139.
                        newWidth = 215;
                        newHeight = (originalHeight * 215) / originalWidth;
                    }
                    else if (originalWidth < originalHeight && originalHeight > 139)
                    {
                        // Portrait images taller than 139 are fitted to height 139; for example,
                        // 100x278 gives a width of 100*139/278 = 50.
                        newHeight = 139;
                        newWidth = (originalWidth * 139) / originalHeight;
                    }
                    else
                    {
                        // Images already within 215 wide (landscape) or 139 high (portrait) keep
                        // their size, and GetReducedImage then returns them unchanged.
                        newHeight = originalHeight;
                        newWidth = originalWidth;
                    }
                }
               
                //需要缩小图片的大小
                image = GetReducedImage(newWidth, newHeight, image);
            }

            // Every format is redrawn onto a fresh bitmap with the chosen pixel format, so the
            // saved bytes never carry the source's own pixel format.
            using (Bitmap bitmap = new Bitmap(image.Width, image.Height, tempPf))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // JPEG, BMP and GIF sources are re-encoded in their own format; any other
                    // format, PNG included, is saved as PNG.
                    if (imageFormat.Equals(ImageFormat.Jpeg))
                    {
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                        bitmap.Save(ms, ImageFormat.Jpeg);
                    }
                    else if (imageFormat.Equals(ImageFormat.Bmp))
                    {
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                        bitmap.Save(ms, ImageFormat.Bmp);
                    }
                    else if (imageFormat.Equals(ImageFormat.Gif))
                    {
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                        bitmap.Save(ms, ImageFormat.Gif);
                    }
                    else
                    {
                        //默认保存为PNG
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                        bitmap.Save(ms, ImageFormat.Png);
                    }
                    // The whole stream is copied out after rewinding to the start, which gives the
                    // same bytes as the stream's full contents.
                    byte[] bytes = new byte[ms.Length];
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(bytes, 0, bytes.Length);
                    return bytes;
                }
            }
        }

        /// <summary>
        /// 省级图片(减少冗余的图片内容)
        /// </summary>
        /// <param name="image"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <returns></returns>
        private static Image GetReducedImage(Image image, int Width, int Height)
        {
            // Thumbnail-based shrink that does not preserve aspect ratio; if GetThumbnailImage
            // throws, the original image is returned so the caller still gets a usable picture.
            try
            {
                Image reduceImage;
                // GetThumbnailImage needs an abort delegate; ThumbnailCallback always returns
                // false, so generation is never cancelled.
                Image.GetThumbnailImageAbort stia = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                reduceImage = image.GetThumbnailImage(Width, Height, stia, IntPtr.Zero);
                return reduceImage;
            }
            catch
            {
                return image;
            }
        }

        /// <summary>
        /// 省级图片(减少冗余的图片内容)
        /// </summary>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <param name="imageFrom"></param>
        /// <returns></returns>
        public static Image GetReducedImage(int width, int height, Image imageFrom)
        {
            // Stretches the image to exactly width x height; the caller must compute proportional
            // sizes, as ImageToBytes does.
            int originalWidth = imageFrom.Width;
            int originalHeight = imageFrom.Height;
            // Only when both targets are at least the source size is the original object returned
            // as is; for example, 215x139 with a 200x100 source returns the source.
            if (width >= originalWidth && height >= originalHeight)
            {
                return imageFrom;
            }

            // 接受的参数图片目标显示区域
            int destX = 0;
            int destY = 0;
            //基于JPEG格式的Bitmap最稳定，鉴于部分参被测机器Icon过大仍然有内存溢出，更改PixelFormat.Format64bppPArgb为PixelFormat.Format24bppRgb
            Bitmap iconResult = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            // Copying the source DPI keeps the physical size metadata consistent with the
            // original.
            iconResult.SetResolution(imageFrom.HorizontalResolution, imageFrom.VerticalResolution);

            // 正式画图
            using (Graphics iconGraph = Graphics.FromImage(iconResult))
            {
                // The white fill shows through any transparent areas, because the 24bpp target has
                // no alpha channel.
                iconGraph.Clear(Color.White);
                iconGraph.InterpolationMode = InterpolationMode.HighQualityBicubic; //差值算法
                iconGraph.SmoothingMode = SmoothingMode.HighQuality;
                iconGraph.DrawImage(imageFrom,
                                    new Rectangle(destX, destY, width, height),
                                    new Rectangle(0, 0, originalWidth, originalHeight),
                                    GraphicsUnit.Pixel);
                // Returning from inside the using disposes only the Graphics object; the bitmap
                // itself goes back to the caller, who owns it.
                return iconResult;
            }
        }

        /// <summary>
        /// 根据图片格式获取对应的解码器信息
        /// </summary>
        /// <returns></returns>
        private static ImageCodecInfo GetImageCodecInfo(ImageFormat imageFormat)
        {
            // Linear search of the installed GDI+ decoders by format GUID; returns null when no
            // decoder matches.
            ImageCodecInfo[] ImageCodecInfoList = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo tempImageCodecInfo in ImageCodecInfoList)
            {
                if (tempImageCodecInfo.FormatID == imageFormat.Guid)
                {
                    return tempImageCodecInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 回调验证
        /// </summary>
        /// <returns></returns>
        private static bool ThumbnailCallback()
        {
            // False means "do not abort"; this callback exists only to satisfy the
            // GetThumbnailImage signature.
            return false;
        }

        /// <summary>
        /// 将Byte[]转换为Image
        /// (已处理图片小点问题)
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static Image BytesToImage(byte[] buffer)
        {
            // A null buffer returns null; invalid image bytes make Image.FromStream throw to the
            // caller.
            if (buffer != null)
            {
                lock (new object())
                {
                    MemoryStream ms = null;
                    ms = new MemoryStream();
                    ms = new MemoryStream(buffer);

                    Image img = Image.FromStream(ms);
                    ms.Dispose();

                    return img;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取预设键组装键盘预览界面上按键的活动
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="curRow"></param>
        /// <param name="curColumn"></param>
        /// <param name="isSelfMode"></param>
        /// <returns></returns>
        public static KeyLocationEnum GetKeyLocation(int row, int column, int curRow, int curColumn, bool isSelfMode)
        {
            // Self mode treats every key as a normal key, whatever its position.
            if (isSelfMode)
            {
                return KeyLocationEnum.Common;
            }
            else if (row == curRow && column == curColumn)
            {
                // Example with the current cell at row 2, column 5: key (2,5) is Last.
                return KeyLocationEnum.Last;
            }
            else if (column >= 2 && row == curRow && column - 1 == curColumn)
            {
                // With the same current cell, key (2,4), the one just left of it in the same row,
                // is LastSecond; this test needs column 2 or higher.
                return KeyLocationEnum.LastSecond;
            }
            else if (column == 1 && (row - 1) == curRow)
            {
                // A key in column 1 of the row just below the current row, such as (3,1) when
                // curRow is 2, is also LastSecond.
                return KeyLocationEnum.LastSecond;
            }
            else
            {
                return KeyLocationEnum.Common;
            }
        }

        /// <summary>
        /// 预设上一个对象的按键Key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static PskKey SetPreviousObject(PskKey key)
        {
            // Mutates the given key in place and returns the same instance; the image is cleared,
            // and the key becomes a read-only special key whose KeyDest "PreviousObject" names its
            // action.
            key.ImageName = "";
            key.ImageBytes = null;
            key.KeyType = (int)PskKeyTypeEnum.Special;
            key.KeyDest = "PreviousObject";
            key.KeyTitle = LanguageTranslate.GetText("ui_presetkey_up");
            key.IsLocked = (short)PskKeyLockedEnum.ReadOnly;
            return key;
        }

        /// <summary>
        /// 预设下一个对象的按键Key
        /// </summary>
        /// <param name="key"></param>
        public static PskKey SetNextObject(PskKey key)
        {
            // Same pattern as SetPreviousObject, but the key's action is "NextObject" and its
            // caption is the translated "next" label.
            key.ImageName = "";
            key.ImageBytes = null;
            key.KeyType = (int)PskKeyTypeEnum.Special;
            key.KeyDest = "NextObject";
            key.KeyTitle = LanguageTranslate.GetText("ui_presetkey_next");
            key.IsLocked = (short)PskKeyLockedEnum.ReadOnly;
            return key;
        }

        /// <summary>
        /// 清空预设按键
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static PskKey ClearPsk(PskKey key)
        {
            //因为是预设按键的清空方法，所以从0开始，我们规定0表示非设置方式
            key.KeyType = (int)PskKeyTypeEnum.None;
            //该按键未设置则加载“”
            key.KeyDest = "";
            // A cleared key has no destination or title, stays editable, and has no image, so it
            // can be assigned again.
            key.KeyTitle = "";
            key.IsLocked = (short)PskKeyLockedEnum.Edit;
            key.ImageName = "";
            key.ImageBytes = null;
            return key;
        }

        /// <summary>
        /// 根据文件夹路径和文件名获取有效路径ImagePath
        /// </summary>
        /// <returns></returns>
        public static string GetAutoImagePath(string imagePath, string pluNo, ref string imaName)
        {
            // Candidate files are named after the PLU number; bmp is checked first, then png, then
            // jpg, and the first one found wins.
            string ImgPath = imagePath + "\\\\" + pluNo;
            string pngStr = ImgPath + ".png";
            string bmpStr = ImgPath + ".bmp";
            string jpegStr = ImgPath + ".jpg";

            if (File.Exists(bmpStr))
            {
                // imaName is only written when a file is found; when none is found, the method
                // returns an empty string and leaves imaName unchanged.
                imaName = pluNo + ".bmp";
                return bmpStr;
            }
            else if (File.Exists(pngStr))
            {
                imaName = pluNo + ".bmp";
                return pngStr;
            }
            else if (File.Exists(jpegStr))
            {
                imaName = pluNo + ".bmp";
                return jpegStr;
            }

            return "";
        }

        /// <summary>
        /// 根据页面类型获取预设键盘页面类型
        /// </summary>
        /// <returns></returns>
        public static PskKeyTypeEnum GetPskKeyTypeFromPageType(string pageType)
        {
            // Matches on the enum member name; any other string, null included, falls back to
            // Normal.
            if (pageType == PskPageTypeEnum.PageDirect.ToString()) return PskKeyTypeEnum.Direct;
            if (pageType == PskPageTypeEnum.PageNumber.ToString()) return PskKeyTypeEnum.Number;
            if (pageType == PskPageTypeEnum.PageLetter.ToString()) return PskKeyTypeEnum.Letter;
            return PskKeyTypeEnum.Normal;
        }

        /// <summary>
        /// 根据预设类型和预设键盘类型生成Matrix对应的ID值
        /// </summary>
        /// <param name="pskKeyboardType"></param>
        /// <param name="pskKeyType"></param>
        /// <returns></returns>
        public static string GetMatrixId(string pskKeyboardType, PskKeyTypeEnum pskKeyType)
        {
            // For example, a keyboard type "K1" with Direct gives "K1_26"; any key type not listed
            // gives the _23 suffix.
            if (pskKeyType == PskKeyTypeEnum.Direct) return pskKeyboardType + "_26";
            if (pskKeyType == PskKeyTypeEnum.Number) return pskKeyboardType + "_25";
            if (pskKeyType == PskKeyTypeEnum.Letter) return pskKeyboardType + "_24";
            return pskKeyboardType + "_23";
        }

        /// <summary>
        /// 获取预设建图层类型(未设置、普通键盘、字母键盘、数字键盘、直接键盘)
        /// </summary>
        /// <returns></returns>
        public static List<PageTypeData> GetPageTypeData()
        {
            // The names come back in the enum's declared order and are paired by position with the
            // description list.
            List<string> values = Enum.GetNames(typeof(PskPageTypeEnum)).ToList();
            // The description list must have at least as many entries as the enum has names, in
            // the same order, or the loop below will mismatch captions or run past its end.
            List<string> descs = EnumOperator.GetEnumDesc(PskPageTypeEnum.PageDirect);

            List<PageTypeData> result = new List<PageTypeData>();
            for (int i = 0; i < values.Count; i++)
            {
                // Parses the name back to get its numeric value, so EnumValue follows the enum's
                // actual values even when they are not consecutive.
                int value = (int)Enum.Parse(typeof(PskPageTypeEnum), values[i]);
                PageTypeData ptd = new PageTypeData { EnumName = values[i], Caption = LanguageTranslate.GetText(descs[i]), EnumValue = value };
                result.Add(ptd);
            }
            return result;
        }

        /// <summary>
        /// 获取FBP预设建图层类型(未设置、普通键盘、字母键盘、数字键盘、直接键盘)
        /// </summary>
        /// <returns></returns>
        public static List<PageTypeData> GetFbpPageTypeData()
        {
            // Same pairing as GetPageTypeData, but over FbpPskPageTypeEnum; the descriptions must
            // follow that enum's order.
            List<string> values = Enum.GetNames(typeof(FbpPskPageTypeEnum)).ToList();
            List<string> descs = EnumOperator.GetEnumDesc(FbpPskPageTypeEnum.Plu_BaseMode);

            List<PageTypeData> result = new List<PageTypeData>();
            for (int i = 0; i < values.Count; i++)
            {
                int value = (int)Enum.Parse(typeof(FbpPskPageTypeEnum), values[i]);
                PageTypeData ptd = new PageTypeData { EnumName = values[i], Caption = LanguageTranslate.GetText(descs[i]), EnumValue = value };
                result.Add(ptd);
            }
            return result;
        }

        /// <summary>
        /// 发送预设键盘
        /// </summary>
        /// <param name="psk"></param>
        public static void SendDatas(PskKeyboard psk)
        {
            // The keyboard is reloaded first, so the send uses its stored pages and type rather
            // than the caller's possibly partial object.
            if (psk == null) return;

            bool isAutoMatch = false;
            ScaleType st = null;
            string kttype = "";
            psk = PskHelper.FindOne(psk) as PskKeyboard;
            // When the keyboard's type has a ScaleType, the scale picker below offers only that
            // scale type; otherwise no filter is passed.
            if (psk != null && psk.KeyboardType != null && psk.KeyboardType.ScaleType != null)
            {
                st = psk.KeyboardType.ScaleType;
                isAutoMatch = false;
            }
            if (psk != null)
            {
                // The type id used for routing comes from the first page's keyboard type detail
                // when pages exist; otherwise it comes from the keyboard's own type.
                if (psk.PskPages != null && psk.PskPages.Count > 0)
                { kttype = psk.PskPages[0].KeyboardTypeDetail.KeyboardType.Id; }
                else
                { kttype = psk.KeyboardType.Id; }
            }

            TaskSend c = new TaskSend();
            List<ScaleType> lstst = new List<ScaleType>();
            if (st != null) { lstst.Add(st); }
            // The user picks target scales; an empty or cancelled choice ends the send before
            // anything is queued.
            List<Scale> lets = c.ShowSelectScale(false, null, true, lstst);
            if (lets == null || lets.Count <= 0) return;

            string dataType = DataTypeEnum.Preset_Keys.ToString();
            short firstSend = (short)SendType.Only;

            // These two type ids send both the PRESETKEY and Preset_Keys data sets under the
            // keyboard id.
            if (kttype == "0027" || kttype == "0034")//正式183项目(防雨罩//(基本)预设)
            {
                List<KeyValuePair<string, string>> LstPara = new List<KeyValuePair<string, string>>();
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY.ToString(), psk.Id));
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.Preset_Keys.ToString(), psk.Id));
                c.OneKeySend(lets, LanguageTranslate.GetText("ui_common_send"), 1, isAutoMatch, LanguageTranslate.GetText("ui_common_send"), LstPara);
            }
            else if (kttype == "0038" || kttype == "0041" || kttype == "0040" || kttype == "0043"
                || kttype == "0044")//有内容的FBP
            {
                // These FBP type ids add an FBP data set between PRESETKEY and Preset_Keys.
                List<KeyValuePair<string, string>> LstPara = new List<KeyValuePair<string, string>>();
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY.ToString(), psk.Id));
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.FBP.ToString(), psk.Id));
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.Preset_Keys.ToString(), psk.Id));
                c.OneKeySend(lets, LanguageTranslate.GetText("ui_common_send"), 1, isAutoMatch, LanguageTranslate.GetText("ui_common_send"), LstPara);
            }
            else if (kttype == "0042")//(标准)FBP(逆向处理)
            {
                // Type 0042 sends only the FBP data set.
                List<KeyValuePair<string, string>> LstPara = new List<KeyValuePair<string, string>>();
                LstPara.Add(new KeyValuePair<string, string>(DataTypeEnum.FBP.ToString(), psk.Id));
                c.OneKeySend(lets, LanguageTranslate.GetText("ui_common_send"), 1, isAutoMatch, LanguageTranslate.GetText("ui_common_send"), LstPara);
            }
            else
            {
                //解决方案(Bug:如果这里先发送预设建和新鲜度两种数据，其中一种无权限,则就不能成功发送另外一种数据)
                c.DoSend(lets, dataType, psk.Id, firstSend, CommonText.GetCommonText(TextType.Send), (short)EditStatus.ReadOnly, isAutoMatch, LanguageTranslate.GetText("ui_common_send"));
            }
        }

        /// <summary>
        /// 检索PSK(加载读取预设键盘的Pages)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object FindOne(object obj)
        {
            // Objects that are not PskKeyboard are returned unchanged, so callers can pass any
            // tree node object.
            PskKeyboard pskkeyboard = obj as PskKeyboard;
            if (pskkeyboard == null) return obj;

            string err = string.Empty;
            // Replaces the input with a fully loaded keyboard; a non-empty error returns the
            // original object, while a null result with no error is returned as null.
            pskkeyboard = MyModule.Instance.LoadPskKeyboardByID(pskkeyboard.Id, ref err);
            if (!string.IsNullOrEmpty(err)) return obj;
            return pskkeyboard;
        }

        /// <summary>
        /// 编辑预设键盘
        /// </summary>
        /// <param name="data"></param>
        /// <param name="IsCanSend"></param>
        /// <param name="m_pskType"></param>
        public static void EditPsk(PskKeyboard data, bool IsCanSend, ref string m_pskType)
        {
            // A null form, returned for null data, a failed load or type 0028, means nothing is
            // shown.
            XtraForm xtraForm = GetEditPskForm(data, IsCanSend, ref m_pskType);
            if (xtraForm == null) return;

            // The dialog is modal, and the form is disposed as soon as it closes.
            xtraForm.ShowDialog();
            xtraForm.Dispose();
        }

        /// <summary>
        /// 获取预设键盘编辑界面
        /// </summary>
        /// <param name="data"></param>
        /// <param name="IsCanSend"></param>
        /// <param name="m_pskType"></param>
        public static XtraForm GetEditPskForm(PskKeyboard data, bool IsCanSend, ref string m_pskType)
        {
            // The keyboard is reloaded by id so the editor receives full page and key data instead
            // of the caller's list-level object.
            if (data == null) return null;

            //加载预设建详细数据
            string err = string.Empty;
            data = MyModule.Instance.LoadPskKeyboardByID(data.Id, ref err);
            if (data == null) return null;
            //基本预设档
            if (data.KeyboardType.Id == "0027" || data.KeyboardType.Id == "0034")
            {
                // Types 0027 and 0034 open the fresh-base editor; Init runs after the form wraps
                // the control.
                ctlNewFreshbase c = new ctlNewFreshbase();
                c.IsCanSend = IsCanSend;
                XtraForm xtForm = CommonMethods.CreateForm(c, LanguageTranslate.GetText("ui_presetkey_edit_presetkey") + " - " + data.KeyboardName);
                c.Init(data);
                xtForm.Size = new Size(1000, 800);
                xtForm.MinimizeBox = false;
                xtForm.WindowState = FormWindowState.Maximized;
                return xtForm;
            }
            //FBP画面
            else if (data.KeyboardType.Id == "0038" || data.KeyboardType.Id == "0041" || data.KeyboardType.Id == "0043"
                || data.KeyboardType.Id == "0044" || data.KeyboardType.Id == "0040" || data.KeyboardType.Id == "0042")
            {
                // FBP type ids open the FBP editor; this list has the same ids that SendDatas
                // routes through its FBP branches.
                ctlNewFbpPsk c = new ctlNewFbpPsk();
                c.IsCanSend = IsCanSend;
                XtraForm xtForm = CommonMethods.CreateForm(c, LanguageTranslate.GetText("ui_presetkey_edit_presetkey") + " - " + data.KeyboardName);
                xtForm.Size = new Size(1000, 800);
                xtForm.MinimizeBox = false;
                xtForm.WindowState = FormWindowState.Maximized;
                c.Init(data);
                return xtForm;
            }
            else if (data.KeyboardType.Id == "0028")//任意扩展档
            {
                // Type 0028 has no editor, so a null result makes EditPsk show nothing.
                return null;
            }
            else
            {
                // Only the default editor branch writes the type id back to the caller through
                // m_pskType.
                m_pskType = data.KeyboardType.Id;
                ctlPresetkeySet c = new ctlPresetkeySet();
                c.btnSend.Visible = IsCanSend;
                c.InitPresetkey(data);

                XtraForm xtForm = CommonMethods.CreateForm(c, LanguageTranslate.GetText("ui_presetkey_edit_presetkey") + " - " + data.KeyboardName);
                xtForm.Size = new Size(1000, 800);
                xtForm.MinimizeBox = false;
                xtForm.WindowState = FormWindowState.Maximized;
                return xtForm;
            }
        }

        /// <summary>
        /// 新建PskKey
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public static PskKey NewPskKey(PskPage page)
        {
            // New keys start editable, with black text and border on a white background and word
            // wrap on.
            PskKey key = new PskKey
            {
                FontFamily = "Arial",
                FontWeight = "Regular",
                FontSize = 9,
                FontColor = "255,0,0,0",//"Black",
                TextAlign = "Left",//"始终靠左",
                TextWordWrap = 1,//"自动换行",
                BorderStyle = "true",//"适中",
                BorderColor = "255,0,0,0",//"Black",
                BackgroundColor = "255,255,255,255",//"White",
                IsLocked = (short)PskKeyLockedEnum.Edit,
            };
            //添加父级页面对象(为避免循环引用,预设键盘ID必须为空)
            key.PskPage = page;
            // Position fields start at zero; the caller is expected to place the key afterwards.
            key.LayerNo = 0; //layerno与pageno相等
            key.RowNo = 0;
            key.ColumnNo = 0;
            // KeyNo is one more than the page's current maximum, so the first key on an empty or
            // null page gets 1.
            key.KeyNo = getPageMaxKeyNo(page) + 1;
            key.ImageName = "";
            key.ImageBytes = null;
            return key;
        }

        /// <summary>
        /// 分配新按钮时，获取本页的key最大KeyNo
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public static int getPageMaxKeyNo(PskPage page)
        {
            int maxKeyNo = 0;
            if (page != null && page.PskKeys != null && page.PskKeys.Count > 0)
            {
                // Uses the highest KeyNo, not the count, so gaps left by deleted keys never lead
                // to a reused number.
                maxKeyNo = page.PskKeys.Max(p => { return p.KeyNo; });
            }
            return maxKeyNo;
        }

        /// <summary>
        /// 将pskPage中的数据更新到pskKeyboard中
        /// </summary>
        /// <param name="pskKeyboard"></param>
        public static void updatPageInKeyboard(PskKeyboard pskKeyboard, PskPage pskPage)
        {
            // Replaces the first page whose Id matches; if no page matches, the keyboard is left
            // unchanged. A null PskPages list throws.
            int i = 0;
            for (i = 0; i < pskKeyboard.PskPages.Count; i++)
            {
                if (pskKeyboard.PskPages[i].Id == pskPage.Id)
                {
                    pskKeyboard.PskPages[i] = pskPage;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// 预设画面显示类型
    /// </summary>
    public class PageTypeData
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public PageTypeData()
        { }

        /// <summary>
        /// 预设画面枚举值(Caption)
        /// </summary>
        public string EnumName { set; get; }

        /// <summary>
        /// 预设画面显示类型(可能需要返回类型)
        /// </summary>
        public string Caption { set; get; }

        /// <summary>
        /// 预设画面枚举值(EnumValue)
        /// </summary>
        public int EnumValue { set; get; }

        /// <summary>
        /// 返回的值给下拉赋值时调用
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Combo boxes display items through ToString, so the translated caption is what the
            // user sees.
            return Caption;
        }
    }

    /// <summary>
    /// 预设键盘键的位置关系
    /// </summary>
    public enum KeyLocationEnum
    {
        Common = 0,//正常按键
        /// <summary>
        /// GetKeyLocation returns this for the key just before the current cell, either in the same
        /// row or at column 1 of the next row.
        /// </summary>
        LastSecond = 1,//最后一个位置+1
        /// <summary>
        /// GetKeyLocation returns this when the key sits exactly at the current row and column.
        /// </summary>
        Last = 2,//最后一个位置
    }
}
