// Test helper: runs MainFrm on the one UI thread the tests share, starts the serial pump as Program
// does, and closes the modal boxes it opens.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PhCondDo.Tests
{
    public sealed class Ui : IDisposable
    {
        /// <summary>One UI thread for all tests, as the program has: Mono's synchronization
        /// context posts to the first UI thread that made one.</summary>
        private static readonly Control Host = StartHost();
        public MainFrm Frm;

        private static Control StartHost()
        {
            Control host = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return host;
        }

        public Ui()
        {
            Host.Invoke((Action)(() =>
            {
                Frm = new MainFrm();
                MonoSerial.DataReceivedPump.Start(Frm.serialPort);
                Frm.Show();
            }));
        }

        public T Do<T>(Func<T> f) => (T)Frm.Invoke(f);
        public void Do(Action a) => Frm.Invoke(a);

        /// <summary>Selects the button's tab and clicks it without waiting, for handlers that open
        /// a modal box.</summary>
        public void Click(Button button) => Frm.BeginInvoke((Action)(() =>
        {
            Control page = button;
            while (!(page is TabPage) && page != null) page = page.Parent;
            if (page != null) Frm.mainTab.SelectedTab = (TabPage)page;
            button.PerformClick();
        }));

        /// <summary>Waits for an open form whose type or title has the given name.</summary>
        public Form WaitForm(string name, int ms = 5000)
        {
            Form form = null;
            WaitUntil(() => (form = Do(() => Application.OpenForms.Cast<Form>()
                .LastOrDefault(x => (x.GetType().Name == name || x.Text == name) && x.Visible))) != null, ms);
            return form;
        }

        /// <summary>Closes the message box that is open now and returns its text.</summary>
        public string CloseBox(DialogResult answer = DialogResult.OK)
        {
            Form box = WaitForm("MessageBoxForm");
            Xunit.Assert.NotNull(box);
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

        /// <summary>Waits until actual (read on the UI thread) equals expected, then asserts it.</summary>
        public void WaitFor<T>(T expected, Func<T> actual, int ms = 5000)
        {
            WaitUntil(() => Equals(Do(actual), expected), ms);
            Xunit.Assert.Equal(expected, Do(actual));
        }

        public void Dispose()
        {
            Host.Invoke((Action)(() => { if (!Frm.IsDisposed) Frm.Close(); }));
        }
    }
}
