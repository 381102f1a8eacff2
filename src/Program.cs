/*
 * Creates the main form, attaches the Mono-only serial pump to its port, then runs the message
 * loop on that form.
 */
using System;
using System.Windows.Forms;

namespace PhCondDo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before the first window is created, so before MainFrm is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrm mainFrm = new MainFrm();
            // Mono never raises SerialPort.DataReceived; the stand-in in stubs/MonoSerial does.
            if (Type.GetType("Mono.Runtime") != null)
            {
                MonoSerial.DataReceivedPump.Start(mainFrm.serialPort);
            }
            Application.Run(mainFrm);
        }
    }
}
