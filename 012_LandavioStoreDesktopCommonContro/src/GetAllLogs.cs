using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.Desktop.CommonControl
{
    public class GetAllLogs
    {
        private static int m_port = 0;
        private static Socket c = null;
        private static bool IsRunning = false;
        /// <summary>
        /// Lock object used only while creating the single instance.
        /// </summary>
        private static object obj = new object();

        private static GetAllLogs m_instance;
        /// <summary>
        /// Double-checked lock: the second null test stops two threads that both passed the first
        /// test from building two instances, each with its own timer.
        /// </summary>
        public static GetAllLogs Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (obj)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new GetAllLogs();
                        }
                    }
                }
                return m_instance;
            }
        }
        /*************
         * 使用timer检测是否与服务器失去连接
         * ************/
        string lastLeave = "";
        /// <summary>
        /// Closing tag that marks the end of each message in the byte stream; received text is cut
        /// into messages at this tag.
        /// </summary>
        string flag = "</MonitorMessage>";
        /// <summary>
        /// The constructor is private, so the timer starts when Instance is first read; the timer
        /// fires every 5000 ms on a thread-pool thread.
        /// </summary>
        GetAllLogs()
        {
            System.Timers.Timer timer = new System.Timers.Timer();
            timer.Interval = 5000;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            timer.Enabled = true;
        }
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SocketMsg();
            // SocketMsg may already have sent a request while connecting, so the send here also
            // runs on that tick.
            if (c != null && c.Connected)
            {
                SendMsg();
            }
        }

        /// <summary>
        /// Builds one MonitorMessage with a Request for each of the three log senders, serializes
        /// it to XML and writes it as UTF-8; any failure calls ShutDown so the next tick
        /// reconnects.
        /// </summary>
        private void SendMsg()
        {
            try
            {
                MonitorMessage monitorMsg = new MonitorMessage();
                List<Request> requests = new List<Request>();
                
                //接受store端的log
                Request requestMT = new Request();
                requestMT.Sender= LogSenderEnums.MT.ToString();// "MT";
                Request requestWeb = new Request();
                requestWeb.Sender= LogSenderEnums.Web.ToString() ;//"Web";
                Request StoreClient = new Request();
                StoreClient.Sender= LogSenderEnums.WinUI.ToString(); //WinUI
                requests.Add(requestMT);
                requests.Add(requestWeb);
                requests.Add(StoreClient);

                monitorMsg.Requests = requests.ToArray();
                string msgStr = MTXmlSerializer.SerializeToString(monitorMsg);
                c.Send(System.Text.Encoding.UTF8.GetBytes(msgStr));
                return;
            }
            catch
            {
                ShutDown();
            }
        }

        public void SocketMsg()
        {
            try
            {
                // A connected socket is reused; otherwise a new socket replaces c, even when
                // IsRunning is still true from a failed attempt.
                if (IsRunning && c != null && c.Connected)
                {
                    return;
                }
                IsRunning = true;
                c = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                m_port = GetPort();
                string host = Dns.GetHostName();  //获取主机名

                Dns.GetHostEntry(host);
                // Only the port comes from settings; the address is always loopback.
                IPAddress ip = IPAddress.Parse("127.0.0.1");
                IPEndPoint point = new IPEndPoint(ip, m_port);
                Console.WriteLine("Conneting…");
                c.Connect(point);
                SendMsg();
                // ListenMsg blocks on Receive, so it runs on its own thread to keep the timer
                // callback free.
                Thread t = new Thread(new ThreadStart(ListenMsg));//这个线程用来监听socket
                t.Start();
                return;
            }
            catch
            { return; }
        }
        void ShutDown()
        {
            try
            {
                // Clears leftover text so that part of a message from the old connection is not
                // joined to data from the next one.
                lastLeave = "";
                IsRunning = false;
                c.Shutdown(SocketShutdown.Both);
            }
            catch
            { return; }
        }
        private void ListenMsg()
        {
            while (c.Connected)
            {
                try
                {
                    // Each read takes at most 204800 bytes; longer messages arrive over several
                    // reads and are joined through lastLeave.
                    byte[] recv = new byte[204800];
                    int len = c.Receive(recv);
                    // A zero-length read means the peer closed the connection, so the loop ends.
                    if (len == 0)
                        break;
                    string recvStr = System.Text.Encoding.ASCII.GetString(recv, 0, len);
                    recvStr = recvStr.Replace("\n", "");
                    // Puts text left over from the previous read in front of the new text.
                    recvStr = lastLeave + recvStr;
                    if (recvStr.Contains(flag))
                    {
                        // Example: lastLeave "" and received "<M>a</MonitorMessage><M>b" split
                        // into "<M>a" and "<M>b". The first piece gets the tag added back and is
                        // deserialized. The second is the last piece and the text does not end
                        // with the tag, so it is kept in lastLeave.
                        List<string> allStr = Regex.Split(recvStr, flag, RegexOptions.IgnoreCase).ToList();
                        for (int i = 0; i < allStr.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(allStr[i]))
                            {
                                string strStr = allStr[i] + flag;
                                if (i == allStr.Count - 1)
                                {
                                    if (!recvStr.EndsWith(flag, StringComparison.OrdinalIgnoreCase))  //最后一条消息没有发完整
                                    {
                                        lastLeave = allStr[i];
                                        continue;
                                    }
                                    else
                                    {
                                        lastLeave = "";
                                    }
                                }
                                try
                                {
                                    // A message that fails to deserialize is dropped without
                                    // stopping the loop.
                                    MonitorMessage aaa = MTXmlSerializer.DeserializeFromString<MonitorMessage>(strStr);
                                    MyModule.Instance.SendNotification("GET_TRANSACTION_LOG", aaa);
                                }
                                catch { }
                            }

                        }
                        continue;
                    }
                    else
                    {
                        // No closing tag yet, so all the text is held until more data arrives.
                        lastLeave = recvStr;
                    }
                    continue;
                }
                catch
                {
                    ShutDown();
                }
            }
            return;
        }
        private int GetPort()
        {
            // The port comes from IniSetting.SendLogPort.
            return IniSetting.SendLogPort;
        }
    }
}
