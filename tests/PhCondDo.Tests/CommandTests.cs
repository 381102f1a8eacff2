/*
 * Checks that the main form's setting, clear, reset and save actions send the expected command
 * frames to the meter, and send nothing when cancelled, rejected or not allowed. Each test
 * connects through ConnectionTests.Connect, sometimes pushes an upload frame first so the form
 * holds meter values, then compares each frame the meter reads with one built by Command. A null
 * from ReadFrame(300) is how a test asserts that no frame went out.
 */
using System;
using System.Windows.Forms;
using PhCondDo.UI;
using Xunit;

namespace PhCondDo.Tests
{
    [Collection("ui")]
    public class CommandTests
    {
        /// <summary>
        /// Builds the expected five-byte frame: the command code in byte 0, then the float's four
        /// BitConverter bytes, in the host's byte order, in bytes 1 to 4. Command(7, 1) is 7
        /// followed by the bytes of 1f.
        /// </summary>
        private static byte[] Command(int cmd, float val)
        {
            byte[] bytes = new byte[5];
            bytes[0] = (byte)cmd;
            BitConverter.GetBytes(val).CopyTo(bytes, 1);
            return bytes;
        }

        [Fact]
        public void CondModeButtonsSendToggleCommand()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                // The next and previous mode buttons share command 7 and differ only in the value:
                // 1 for next and 0 for previous.
                ui.Click(ui.Frm.condModeNextBtn);
                Assert.Equal(Command(7, 1), meter.ReadFrame());
                ui.Click(ui.Frm.condModePreBtn);
                Assert.Equal(Command(7, 0), meter.ReadFrame());
            }
        }

        private static ParamsSetFrm OpenDialog(Ui ui, Button button)
        {
            ui.Click(button);
            return (ParamsSetFrm)ui.WaitForm("ParamsSetFrm");
        }

        /// <summary>
        /// Searches all nested controls by name and takes the first match, so a missing name throws
        /// instead of returning null.
        /// </summary>
        private static T Find<T>(Ui ui, Form form, string name) where T : Control
        {
            return ui.Do(() => (T)form.Controls.Find(name, true)[0]);
        }

        [Fact]
        public void RadioSettingShowsMeterValueAndOkSendsIt()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                meter.SendFrame(MeterSide.Upload(7, 1 << 6, 7f));   // DO resolution 1 (0.1)
                // Waits until the upload is parsed, as the dialog takes its checked radio button
                // from this value.
                ui.WaitFor(1, () => ui.Frm.pcPacket.doResolution);

                ParamsSetFrm dialog = OpenDialog(ui, ui.Frm.doResBtn);
                Assert.Equal("Res", ui.Do(() => dialog.Text));
                Assert.True(ui.Do(() => Find<RadioButton>(ui, dialog, "radioBtn1").Checked));
                ui.Click(dialog.cancelBtn);
                ui.WaitFor(false, () => dialog.Visible);
                // Cancel closes the dialog without sending, so no frame may arrive within 300 ms.
                Assert.Null(meter.ReadFrame(300));

                dialog = OpenDialog(ui, ui.Frm.doResBtn);
                ui.Do(() => Find<RadioButton>(ui, dialog, "radioBtn2").Checked = true);
                ui.Click(dialog.okBtn);
                // Radio button n stands for value n: the first was checked for resolution 1, and
                // choosing the second sends command 21 with 2.
                Assert.Equal(Command(21, 2), meter.ReadFrame());
            }
        }

        [Fact]
        public void NumericSettingRejectsRangeAndFormatThenSends()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                meter.SendFrame(MeterSide.Upload(7, 0, 7f));
                // The dialog is prefilled from condK, so the test waits until it reads 0.000.
                ui.WaitFor("0.000", () => ui.Frm.pcPacket.condK);

                ParamsSetFrm dialog = OpenDialog(ui, ui.Frm.condKBtn);
                Assert.Equal("Pole const", ui.Do(() => dialog.Text));
                Control input = Find<Control>(ui, dialog, "inputTextBox");
                Assert.Equal("0.000", ui.Do(() => input.Text));
                // 60 is out of range and abc is not a number; each gets its own message, the
                // dialog stays open and nothing is sent.
                foreach (var bad in new[] { Tuple.Create("60", "Input range error!"), Tuple.Create("abc", "Input format error!") })
                {
                    ui.Do(() => input.Text = bad.Item1);
                    ui.Click(dialog.okBtn);
                    Assert.Equal(bad.Item2, ui.CloseBox());
                    Assert.True(ui.Do(() => dialog.Visible));
                }
                Assert.Null(meter.ReadFrame(300));
                ui.Do(() => input.Text = "1.5");
                ui.Click(dialog.okBtn);
                Assert.Equal(Command(14, 1.5f), meter.ReadFrame());
            }
        }

        [Fact]
        public void ClearAndResetAskFirst()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ui.Click(ui.Frm.phRecordClrBtn);
                Assert.Equal("Please establish a connection first!", ui.CloseBox());

                ConnectionTests.Connect(ui, meter);
                ui.Click(ui.Frm.phRecordClrBtn);
                // Cancel on the confirmation sends nothing, and OK sends command 1 with value 0;
                // reset likewise asks before sending command 23.
                Assert.Equal("Are you sure to clear records?", ui.CloseBox(DialogResult.Cancel));
                Assert.Null(meter.ReadFrame(300));
                ui.Click(ui.Frm.phRecordClrBtn);
                ui.CloseBox(DialogResult.OK);
                Assert.Equal(Command(1, 0), meter.ReadFrame());
                ui.Click(ui.Frm.doResetBtn);
                Assert.Equal("Are you sure to reset?", ui.CloseBox(DialogResult.OK));
                Assert.Equal(Command(23, 0), meter.ReadFrame());
            }
        }

        [Fact]
        public void SaveOnlyStableReadings()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                meter.SendFrame(MeterSide.Upload(7, 1 << 2, 7f));   // only COND stable
                ui.WaitFor(1, () => ui.Frm.pcPacket.isCondStable);
                ui.Click(ui.Frm.condSaveBtn);
                // Saving the stable conductivity reading sends command 25 and reports success. pH
                // is unstable in the same upload, so it gets the unstable message and no frame.
                Assert.Equal(Command(25, 0), meter.ReadFrame());
                Assert.Equal("Save success!", ui.CloseBox());
                ui.Click(ui.Frm.phSaveBtn);
                Assert.Equal("Data is unstable,can't save!", ui.CloseBox());
                Assert.Null(meter.ReadFrame(300));
            }
        }
    }
}
