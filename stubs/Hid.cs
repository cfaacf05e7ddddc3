// USB HID 设备库的替身：主窗口和 update_page 通过它收发 HID 报告（report，即 DC100MR.report）。
// 它不找真的 USB 设备，而是经回环 TCP 连到控制器替身（stubs/controller.py --hid-port）：
// 端口取自环境变量 CONTROLLER_HID_PORT（127.0.0.1），没有设置或连不上即“设备不在”；
// 每个报告前加 4 字节长度（高字节在前），内容就是 report.reportBuff；连接断开即“设备拔出”。
using System;
using System.Net.Sockets;
using System.Threading;

namespace DC70MR
{
    public class Hid
    {
        public event EventHandler DeviceArrived;
        public event EventHandler DeviceRemoved;
        public event EventHandler<report> DataReceived;
        private TcpClient device;

        // 查找设备：已连接或能连上回环端口时设备在
        public bool CheckDevicePresent()
        {
            if (device != null) return true;
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable("CONTROLLER_HID_PORT"), out port)) return false;
            try
            {
                device = new TcpClient("127.0.0.1", port);
            }
            catch (SocketException)
            {
                return false;
            }
            new Thread(Read) { IsBackground = true }.Start(device);
            DeviceArrived?.Invoke(this, EventArgs.Empty);
            return true;
        }

        // 发送一个输出报告
        public void Write(report r)
        {
            TcpClient d = device;
            if (d == null) return;
            byte[] frame = new byte[4 + r.reportBuff.Length];
            frame[0] = (byte)(r.reportBuff.Length >> 24);
            frame[1] = (byte)(r.reportBuff.Length >> 16);
            frame[2] = (byte)(r.reportBuff.Length >> 8);
            frame[3] = (byte)r.reportBuff.Length;
            Array.Copy(r.reportBuff, 0, frame, 4, r.reportBuff.Length);
            try
            {
                d.GetStream().Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                d.Close();   // 读线程随之结束并报告设备拔出
            }
        }

        // 读线程：每收到一个输入报告发出 DataReceived，连接断开时发出 DeviceRemoved
        private void Read(object o)
        {
            TcpClient d = (TcpClient)o;
            try
            {
                NetworkStream s = d.GetStream();
                byte[] head = new byte[4];
                while (true)
                {
                    ReadFull(s, head);
                    byte[] buff = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
                    ReadFull(s, buff);
                    DataReceived?.Invoke(this, new report(0, buff));
                }
            }
            catch (Exception)
            {
                d.Close();
                device = null;
                if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)   // 程序退出时读线程被中止，设备并没有拔出
                    DeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        private static void ReadFull(NetworkStream s, byte[] buff)
        {
            for (int n = 0, k; n < buff.Length; n += k)
            {
                k = s.Read(buff, n, buff.Length - n);
                if (k == 0) throw new System.IO.EndOfStreamException();
            }
        }
    }
}
