/*
 * Drives connecting, disconnecting, losing the line and parsing an upload through the main form,
 * with a MeterSide on the other end of the serial line. Connect is the shared helper the other
 * test classes call: it clicks the connect button, lets the meter answer the handshake and expects
 * the success message, so the click must come before the answer. The last tests check how an
 * upload's flags and values reach labels, pictures and charts, and which tabs are shown.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PhCondDo.Tests
{
    [Collection("ui")]
    public class ConnectionTests
    {
        internal static void Connect(Ui ui, MeterSide meter)
        {
            ui.Click(ui.Frm.connBtn);
            meter.AnswerHandshake();
            Assert.Equal("Connect success!", ui.CloseBox());
        }

        [Fact]
        public void ConnectFindsMeterThenCloseSendsQuit()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                // COM0, scanned first, is the same line; its answer is no device id.
                Process.Start("ln", "-s COM1 COM0").WaitForExit();
                ui.Click(ui.Frm.connBtn);
                // The probe on COM0 is the single byte 0x22. Answering 21 turns that port down, so
                // the scan moves on and the handshake succeeds on COM1, leaving device 1 and port
                // name COM1.
                Assert.Equal(new byte[] { 0x22 }, meter.ReadFrame());
                meter.Write(21);
                meter.AnswerHandshake();
                Assert.Equal("Connect success!", ui.CloseBox());
                Assert.Equal("Connected", ui.Do(() => ui.Frm.stateLabel.Text));
                Assert.Equal(1, ui.Frm.serialHelper.currentDevice);
                Assert.Equal("COM1", ui.Frm.serialHelper.goodPortName);

                // Pressing connect again while connected closes the connection: the meter gets the
                // quit byte 0x23 and the port is closed.
                ui.Click(ui.Frm.connBtn);
                Assert.Equal(new byte[] { 0x23 }, meter.ReadFrame());
                Assert.Equal("Close success!", ui.CloseBox());
                Assert.Equal("Unconnected", ui.Do(() => ui.Frm.stateLabel.Text));
                Assert.False(ui.Frm.serialHelper.isOpen());
            }
        }

        [Fact]
        public void SilentPortFailsToConnect()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ui.Click(ui.Frm.connBtn);
                // With no answer from the meter the scan fails and the state stays unconnected.
                Assert.Equal("Connect fail,please reboot this app!", ui.CloseBox(DialogResult.OK));
                Assert.False(ui.Frm.isConnectOK);
                Assert.Equal("Unconnected", ui.Do(() => ui.Frm.stateLabel.Text));
            }
        }

        [Fact]
        public void PulledCableTurnsUnconnected()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                Connect(ui, meter);
                meter.KillSocat();
                // Losing the line must turn the state to unconnected within 4000 ms, with no
                // click.
                ui.WaitFor("Unconnected", () => ui.Frm.stateLabel.Text, 4000);
            }
        }

        [Fact]
        public void UploadFillsLabelsPicturesChartsAndModelHidesChannels()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                var frm = ui.Frm;
                Connect(ui, meter);
                // pH stable, COND unstable, DO stable; pH resolution 2, DO resolution 2
                meter.SendFrame(MeterSide.Upload(7, 1 << 1 | 1 << 3 | 2 << 4 | 2 << 6,
                    7.01f, -1f, 25.3f, 1413f, 25.1f, 8.26f, 99.5f, 25.2f, 330f));
                ui.WaitFor("7.01", () => frm.phLabel.Text);
                Assert.Equal("7.01", ui.Do(() => frm.scalePhLabel.Text));
                Assert.Equal("25.3 ℃", ui.Do(() => frm.phTmpLabel.Text));
                Assert.Equal("1413.0", ui.Do(() => frm.condLabel.Text));
                Assert.Equal("μS/cm", ui.Do(() => frm.scaleCondUnitLabel.Text));
                Assert.Equal("COND", ui.Do(() => frm.condModeDispBtn.Text));
                Assert.Equal("8.26", ui.Do(() => frm.scaleDoLabel.Text));
                Assert.Equal("99.5", ui.Do(() => frm.doSatLabel.Text));
                Assert.Equal("330 nA", ui.Do(() => frm.doCurrentLabel.Text));
                // Pictures are compared by size, so the green and red points, and the ATC and MTC
                // pictures, must differ in size for these checks to tell them apart.
                Assert.Equal(Properties.Resources.green_point.Size, ui.Do(() => frm.phStableImg.BackgroundImage.Size));
                Assert.Equal(Properties.Resources.red_point.Size, ui.Do(() => frm.condStableImg.BackgroundImage.Size));
                Assert.Equal(Properties.Resources.atc.Size, ui.Do(() => frm.phAtcImg.BackgroundImage.Size));
                Assert.Equal(Properties.Resources.mtc.Size, ui.Do(() => frm.doAtcImg.BackgroundImage.Size));
                // The newest reading goes into the last of the ChartMaxPoints points of each
                // chart.
                Assert.Equal(7.01, ui.Do(() => frm.phChart.Series[0].Points[MainFrm.ChartMaxPoints - 1].YValues[0]), 3);
                Assert.Equal(1413, ui.Do(() => frm.condChart.Series[0].Points[MainFrm.ChartMaxPoints - 1].YValues[0]), 3);
                Assert.Equal(8.26, ui.Do(() => frm.doChart.Series[0].Points[MainFrm.ChartMaxPoints - 1].YValues[0]), 3);

                ui.Do(() => frm.mainTab.SelectedTab = frm.scaleTabPage);
                Assert.True(ui.Do(() => frm.scaleDoPanel.Visible));
                // Model 3 drops DO: its tab page leaves the tab control, so its Parent becomes
                // null, and the DO tile hides. Model 7 brings both back.
                meter.SendFrame(MeterSide.Upload(3, 0, 6.5f));
                ui.WaitFor(null, () => frm.doTabPage.Parent);
                Assert.False(ui.Do(() => frm.scaleDoPanel.Visible));
                Assert.True(ui.Do(() => frm.mainTab.TabPages.Contains(frm.condTabPage)));
                meter.SendFrame(MeterSide.Upload(7, 0, 6.5f));
                ui.WaitFor(true, () => frm.mainTab.TabPages.Contains(frm.doTabPage));
                Assert.True(ui.Do(() => frm.scaleDoPanel.Visible));
            }
        }

        [Fact]
        public void TileMouseDownSelectsItsTab()
        {
            using (var ui = new Ui())
            {
                // OnMouseDown is protected, so it is called through reflection to press the left
                // button on the conductivity tile.
                MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                ui.Do(() => mouseDown.Invoke(ui.Frm.scaleCondPanel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }));
                Assert.Same(ui.Frm.condTabPage, ui.Do(() => ui.Frm.mainTab.SelectedTab));
            }
        }

        [Fact]
        public void ClosingMainWindowSendsQuitAndClosesPort()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                Connect(ui, meter);
                ui.Do(() => ui.Frm.Close());
                // Closing the main window sends the same quit byte as disconnecting and closes the
                // port.
                Assert.Equal(new byte[] { 0x23 }, meter.ReadFrame());
                Assert.False(ui.Frm.serialHelper.isOpen());
            }
        }
    }
}
