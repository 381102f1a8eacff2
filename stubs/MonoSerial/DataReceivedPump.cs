// Stand-in for what Mono's SerialPort lacks: Mono never raises SerialPort.DataReceived. One
// background thread raises it through Mono's internal SerialPort.OnDataReceived while the port is
// open and has bytes to read, one call at a time, as the event is raised on Windows. When the
// device is gone, Mono's BytesToRead throws IOException while IsOpen stays true; on Windows the
// port turns closed then, so the thread closes it.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace MonoSerial
{
    public static class DataReceivedPump
    {
        public static void Start(SerialPort port)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(20);
                    try
                    {
                        // Checked twice, so that a byte a blocking ReadByte waits for (the
                        // handshake answer) reaches it and not the event.
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            Thread.Sleep(10);
                            if (port.IsOpen && port.BytesToRead > 0)
                                raise.Invoke(port, args);
                        }
                    }
                    catch (IOException)
                    {
                        port.Close();
                    }
                    catch (InvalidOperationException)
                    {
                        // closed by the program between the two calls
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
