using CCWin;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace PhCondDo.Common
{
    /// <summary>
    /// Frames on the wire are 0x15, a length byte, the payload, then 0x16.
    /// </summary>
    public class SerialHelper
    {
        public const int MaxDevice = 20;
        public int maxComNum = MaxDevice-1;

        private const int SerialBuffLen = 512;
        
        public const int TouchThreeParamsDevice = 1;
        public const int CustomThreeParamsDevice = 2;
        public const int PadDevice = 3;

        public int currentDevice;//当前连接的设备
        public SerialPort serial;//当前连接的串口

        public string goodPortName;//虚拟串口的名字，为了加快连接速度

        public const byte PcHandShakeSignal = 0x22;//上位机握手信号
        public const byte PcQuitSignal = 0x23;//上位机退出信号

        private byte[] serialBuff = new byte[SerialBuffLen];//接收电脑串口数据的缓存
        private int serialBuffPos = 0;//接收电脑串口数据的位置指针
       
        public SerialHelper(SerialPort serial)
        {
            this.serial = serial;
        }

        /// <summary>
        /// 向串口发送一个8位的命令字
        /// </summary>
        /// <param name="cmd"></param>
        public bool serialSendCmd(byte cmd)
        {
            if(serial.IsOpen)
            {
                // A one-byte command frame: start, length 1, the command, end.
                byte[] data = { 0x15, 0x01, 0x00, 0x16 };
                data[2] = cmd;
                serial.Write(data, 0, data.Length);
                return true;
            }
            return false;
        }

        public bool device_send_packet(Model.DevicePacket devicePacket)
        {
            if (serial.IsOpen)
            {
                byte[] cmdPacketData = devicePacket.getBytes();
                // Start byte, length byte, payload, end byte. A 5-byte DevicePacket gives 8 bytes.
                // The length must fit in one byte.
                byte[] dataPacket = new byte[1 + 1 + cmdPacketData.Length + 1];
                dataPacket[0] = 0x15;
                dataPacket[1] = (byte)(cmdPacketData.Length);
                for (int i = 0; i < cmdPacketData.Length; i++)
                {
                    dataPacket[2 + i] = cmdPacketData[i];
                }
                dataPacket[2 + cmdPacketData.Length] = 0x16;
                serial.Write(dataPacket, 0, dataPacket.Length);
                return true;
            }
            else
            {
                MessageBoxEx.Show("Please establish a connection first!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 打开串口，查找当前哪几个串口和设备相连
        /// </summary>
        /// <returns></returns>
        public bool serialOpen()
        {
            // Tries COM0 to COM19. Once goodPortName is set, every attempt reuses that port
            // instead.
            for(int i=0;i<=maxComNum; i++)
            {
                try
                {
                    if (goodPortName != null)
                    {
                        serial.PortName = goodPortName;
                    }
                    else
                    {
                        serial.PortName = "COM" + i;
                    }

                    if (!serial.IsOpen)
                    {
                        serial.Open();
                    }
                    serialSendCmd(PcHandShakeSignal);//发送握手信号
                    // ReadByte waits up to the port's ReadTimeout. A timeout throws, and the catch
                    // moves on to the next port.
                    int device = serial.ReadByte();//读取到设备类型
                    // Only device ids 1 to MaxDevice (20) are accepted as a meter answer. Any other
                    // answer closes the port, so that the next one can be tried.
                    if (device > 0 && device <=MaxDevice)
                    {
                        currentDevice = device;
                        goodPortName = serial.PortName;
                        return true;
                    }
                    serial.Close();
                }
                catch (Exception)
                {
                    // Forgetting the remembered port lets the remaining iterations scan COMn by
                    // number.
                    goodPortName = null;
                    serial.Close();
                }

            }
            return false;
        }

        /// <summary>
        /// 关闭串口，在关闭串口之前有必要告诉设备可以休眠了
        /// </summary>
        public void serialClose()
        {
            if(serial.IsOpen)
            {
                // The quit signal lets the meter go to sleep before the port closes.
                serialSendCmd(PcQuitSignal);//发送退出信号
            }
            serial.Close();
        }

        /// <summary>
        /// 串口是否打开
        /// </summary>
        /// <returns></returns>
        public bool isOpen()
        {
            return serial.IsOpen;
        }

        /// <summary>
        /// 从串口读取数据
        /// </summary>
        /// <returns></returns>
        public byte[] getPacket()
        {
            int bytesToRead = 0;
            try
            {
                bytesToRead = serial.BytesToRead;//获取字节数
                // A buffer that the last call left full holds no frame: it is dropped and filling
                // restarts at 0. Only what fits is read; the rest waits in the port for the next call.
                if (serialBuffPos == SerialBuffLen)//解决串口读取数据可能溢出问题
                {
                    serialBuffPos = 0;
                    Array.Clear(serialBuff, 0, SerialBuffLen);
                }
                // A call that only drains buffered frames has nothing to read, and Mono's Read
                // waits for a byte even when asked for none.
                if (bytesToRead > 0)
                {
                    serialBuffPos += serial.Read(serialBuff, serialBuffPos, Math.Min(bytesToRead, SerialBuffLen - serialBuffPos));
                }


                /*防止有不完整的数据*/
                for (int i = 0; i < serialBuffPos; i++)
                {
                    if (serialBuff[i] == 0x15)
                    {
                        // The end byte must sit at i + length + 2, e.g. length 5 at i=0 puts the
                        // end at 7. An index past the buffer throws, and the call returns null.
                        if ((serialBuff[i + serialBuff[i + 1] + 2]) == 0x16)//寻找结束符
                        {
                            byte[] newPacket = new byte[serialBuff[i + 1]];//获取数据长度
                            Array.Copy(serialBuff, i + 2, newPacket, 0, serialBuff[i + 1]);
                            // The frame and what came before it leave the buffer; the bytes after it
                            // move to the front for the next call.
                            int frameEnd = i + serialBuff[i + 1] + 3;
                            serialBuffPos -= frameEnd;//清除缓存
                            Array.Copy(serialBuff, frameEnd, serialBuff, 0, serialBuffPos);
                            Array.Clear(serialBuff, serialBuffPos, SerialBuffLen - serialBuffPos);
                            return newPacket;
                        }
                    }
                }

            }

            catch (Exception)
            {}
            // Null means no complete frame yet. Partial bytes stay buffered for the next call.
            return null;
        }

    }
}
