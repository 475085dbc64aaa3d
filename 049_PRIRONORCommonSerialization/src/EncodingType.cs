/*
 * Guesses a file's text encoding from its raw bytes: the path overload opens a read-only stream
 * and passes it to the stream overload, which reads the whole content and tests it. If the bytes
 * scan as well-formed UTF-8 sequences, or begin with the UTF-8 byte-order mark, the result is
 * UTF-8. Two specific three-byte prefixes give big- or little-endian UTF-16, and anything else
 * falls back to Encoding.Default.
 */
namespace PRIRONOR.Common.Serialization
{
    using System.IO;
    using System.Text;

    /// <summary>
    /// 文件编码类型判断
    /// </summary>
    internal class EncodingType
    {
        /// <summary>
        /// 给定文件的路径，读取文件的 二进制数据，判断文件的编码类型
        /// </summary>
        /// <param name="filename">文件路径</param>
        /// <returns>文件的编码类型</returns>
        public static Encoding GetType(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            
            Encoding r = GetType(fs);
            fs.Close();
            fs.Dispose();
            return r;
        }

        /// <summary>
        /// 通过给定的文件流，判断文件的编码类型
        /// Encoding.BigEndianUnicode     Unicode big endian 字节顺序（大尾顺序）的编码，即对于定长16bit的代码，高位byte存放在内存的低地址单元里
        /// Encoding.Unicode              UTF_16，即Unicode UCS 2-byte little endian，即对于定长16bit的代码，低位byte存放在内存的低地址单元里        
        /// </summary>
        /// <param name="fs">文件流</param>
        /// <returns>文件的编码类型</returns>
        public static Encoding GetType(FileStream fs)
        {
            Encoding r = Encoding.Default;

            // 读取文件的二进制数据
            BinaryReader br = new BinaryReader(fs, Encoding.Default);
            int val;
            // The long length goes through a string round trip; a length beyond int range fails
            // the parse and leaves val at 0, so no bytes are read.
            int.TryParse(fs.Length.ToString(), out val);
            byte[] ss = br.ReadBytes(val);

            // The UTF-8 scan runs first and short-circuits, so plain ASCII or an empty array
            // reports UTF-8 without the mark bytes being indexed.
            if (IsUTF8Bytes(ss) || (ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                r = Encoding.UTF8;
            }
            else if (ss[0] == 0xFE && ss[1] == 0xFF && ss[2] == 0x00)
            {
                r = Encoding.BigEndianUnicode;
            }
            else if (ss[0] == 0xFF && ss[1] == 0xFE && ss[2] == 0x41)
            {
                r = Encoding.Unicode;
            }
            // Closing the reader also closes the stream it wraps.
            br.Close();

            return r;
        }

        /// <summary>
        /// 判断是否是UTF8编码类型
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>判断结果</returns>
        private static bool IsUTF8Bytes(byte[] data)
        {
            // 1 means the next byte must start a new character; a larger value counts the bytes of
            // the current multi-byte sequence.
            int charByteCounter = 1;

            for (int i = 0; i < data.Length; i++)
            {
                byte curByte = data[i];
                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        // Counts the leading 1 bits of a lead byte; the compound shift truncates
                        // to a byte. E.g. 0xE4 shifts to 0xC8 then 0x90, leaving the counter at 3,
                        // so two continuation bytes must follow.
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }

                        // A lead byte of the form 10xxxxxx (one leading bit) or one with more than
                        // six leading bits is rejected.
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Every continuation byte must have the form 10xxxxxx.
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }

                    charByteCounter--;
                }
            }

            return true;
        }
    }
}
