// Test helper: runs MainFrm on a UI thread of its own, as Program does, and closes the modal
// boxes it opens.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PhCondDo.Tests
{
    public sealed class Ui : IDisposable
    {
        public MainFrm Frm;
        private readonly Thread thread;

        public Ui()
        {
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                Frm = new MainFrm();
                MonoSerial.DataReceivedPump.Start(Frm.serialPort);
                Frm.Shown += (s, e) => ready.Set();
                Application.Run(Frm);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert(ready.Wait(20000), "main window did not open");
        }

        public T Do<T>(Func<T> f) => (T)Frm.Invoke(f);
        public void Do(Action a) => Frm.Invoke(a);

        /// <summary>Clicks without waiting, for handlers that open a modal box.</summary>
        public void Click(Button button) => Frm.BeginInvoke((Action)button.PerformClick);

        /// <summary>Waits for an open form other than the main window.</summary>
        public Form WaitForm(int ms = 5000)
        {
            for (int i = 0; i < ms / 50; i++)
            {
                Form f = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != Frm && x.Visible));
                if (f != null) return f;
                Thread.Sleep(50);
            }
            return null;
        }

        /// <summary>Closes the message box that is open now and returns its text.</summary>
        public string CloseBox(DialogResult answer = DialogResult.OK)
        {
            Form box = WaitForm();
            Assert(box != null, "no message box");
            return Do(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
                box.DialogResult = answer;
                box.Close();
                return text;
            });
        }

        public static bool WaitUntil(Func<bool> cond, int ms = 5000)
        {
            for (int i = 0; i < ms / 50; i++)
            {
                if (cond()) return true;
                Thread.Sleep(50);
            }
            return cond();
        }

        private static void Assert(bool ok, string what)
        {
            if (!ok) throw new Exception(what);
        }

        public void Dispose()
        {
            try { Frm.Invoke((Action)Frm.Close); } catch (Exception) { }
            thread.Join(5000);
        }
    }
}
