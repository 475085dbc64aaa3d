// Stand-in for Apache.NMS: one STOMP 1.2 frame, written to and read from the broker's socket.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Apache.NMS.Stomp
{
    internal class Frame
    {
        public string Command;
        public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();
        public byte[] Body = new byte[0];

        public Frame(string command)
        {
            Command = command;
        }

        public void Write(Stream stream)
        {
            bool escape = Command != "CONNECT";
            StringBuilder text = new StringBuilder(Command).Append('\n');
            foreach (KeyValuePair<string, string> header in Headers)
            {
                text.Append(escape ? Escape(header.Key) : header.Key).Append(':')
                    .Append(escape ? Escape(header.Value) : header.Value).Append('\n');
            }
            text.Append('\n');
            byte[] head = Encoding.UTF8.GetBytes(text.ToString());
            byte[] bytes = new byte[head.Length + Body.Length + 1];
            head.CopyTo(bytes, 0);
            Body.CopyTo(bytes, head.Length);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads the next frame, or returns null when the broker closed the connection.
        /// </summary>
        public static Frame Read(Stream stream)
        {
            string line;
            do
            {
                // Empty lines between frames are heart-beats or the end of the previous frame.
                line = ReadLine(stream);
                if (line == null)
                {
                    return null;
                }
            } while (line.Length == 0);
            Frame frame = new Frame(line);
            bool unescape = frame.Command != "CONNECTED";
            while ((line = ReadLine(stream)) != null && line.Length > 0)
            {
                int colon = line.IndexOf(':');
                string name = unescape ? Unescape(line.Substring(0, colon)) : line.Substring(0, colon);
                if (!frame.Headers.ContainsKey(name))
                {
                    string value = line.Substring(colon + 1);
                    frame.Headers[name] = unescape ? Unescape(value) : value;
                }
            }
            if (line == null)
            {
                return null;
            }
            string length;
            MemoryStream body = new MemoryStream();
            if (frame.Headers.TryGetValue("content-length", out length))
            {
                byte[] buffer = new byte[int.Parse(length)];
                int read = 0;
                while (read < buffer.Length)
                {
                    int n = stream.Read(buffer, read, buffer.Length - read);
                    if (n <= 0)
                    {
                        return null;
                    }
                    read += n;
                }
                body.Write(buffer, 0, buffer.Length);
                if (stream.ReadByte() < 0)
                {
                    return null;
                }
            }
            else
            {
                int b;
                while ((b = stream.ReadByte()) != 0)
                {
                    if (b < 0)
                    {
                        return null;
                    }
                    body.WriteByte((byte)b);
                }
            }
            frame.Body = body.ToArray();
            return frame;
        }

        private static string ReadLine(Stream stream)
        {
            MemoryStream line = new MemoryStream();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0)
                {
                    return null;
                }
                line.WriteByte((byte)b);
            }
            string text = Encoding.UTF8.GetString(line.ToArray());
            return text.EndsWith("\r") ? text.Substring(0, text.Length - 1) : text;
        }

        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace(":", "\\c");
        }

        private static string Unescape(string value)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    char c = value[++i];
                    // An undefined escape such as \t gives the character after the backslash in
                    // this stub, while STOMP 1.2 makes an undefined escape sequence a fatal
                    // protocol error.
                    text.Append(c == 'r' ? '\r' : c == 'n' ? '\n' : c == 'c' ? ':' : c);
                }
                else
                {
                    text.Append(value[i]);
                }
            }
            return text.ToString();
        }
    }
}
