/*
 * Tests how record queries and exports reach the meter and show its answers. Record builds one
 * record payload, and UploadRecords answers a query with two records followed by the one-byte 0x37
 * frame, which ends the list; a lone 0x37 means there are none. The export test fills the save
 * dialog through its controls, then reads the written .xls back with NPOI.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using PhCondDo.Model;
using PhCondDo.UI;
using Xunit;

namespace PhCondDo.Tests
{
    [Collection("ui")]
    public class RecordTests
    {
        /// <summary>A record frame payload (cmd 2, pH model): gb2312 fields at 1, 5, 19, 31, 40.</summary>
        internal static byte[] Record(params string[] fields)
        {
            // The array starts zeroed, so each field shorter than its slot ends with a zero byte.
            // Slots are 4, 14, 12 and 9 bytes, the date runs from 40 to the end, and more than
            // five fields throws.
            byte[] p = new byte[64];
            p[0] = 0x27;
            int[] offsets = { 1, 5, 19, 31, 40 };
            for (int i = 0; i < fields.Length; i++)
                Encoding.GetEncoding("gb2312").GetBytes(fields[i]).CopyTo(p, offsets[i]);
            return p;
        }

        private static void UploadRecords(MeterSide meter, int lookCmd)
        {
            // The query command code must arrive before the answer is sent: 27 for pH, 29 for DO.
            Assert.Equal(lookCmd, meter.ReadFrame()[0]);
            meter.SendFrame(Record("1", "7.01", "-1", "25.0℃", "2026-12-14 10:00:00"),
                            Record("2", "4.00", "177", "24.9℃", "2026-12-14 10:01:00"), new byte[] { 0x37 });
        }

        [Fact]
        public void QueryListsRecordsUnderTypeHeadersOrSaysNone()
        {
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                ui.Click(ui.Frm.phQueryBtn);
                Assert.Equal(27, meter.ReadFrame()[0]);   // not answered: the window is closed
                Form unanswered = ui.WaitForm("RecordFrm");
                ui.Do(() => unanswered.Close());
                // Waiting for disposal makes sure this window is gone before the next query opens
                // its own.
                Assert.True(Ui.WaitUntil(() => ui.Do(() => unanswered.IsDisposed)));   // its ShowDialog has returned

                ui.Click(ui.Frm.phQueryBtn);
                var recordFrm = (RecordFrm)ui.WaitForm("RecordFrm");
                ui.Frm.BeginInvoke((Action)(() => Thread.Sleep(500)));   // busy while all frames arrive
                UploadRecords(meter, 27);
                DataGridView grid = recordFrm.skinDataGridView1;
                ui.WaitFor(2, () => grid.Rows.Count);
                Assert.Equal("1", ui.Do(() => grid.Rows[0].Cells[0].Value));
                Assert.Equal(new[] { "No", "PH", "MV", "Tmp", "Date" }, ui.Do(() => grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray()));
                Assert.Equal(new object[] { "2", "4.00", "177", "24.9℃", "2026-12-14 10:01:00" },
                    ui.Do(() => grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()));
                Assert.False(ui.Do(() => recordFrm.tipLabel.Visible));
                ui.Do(() => recordFrm.Close());

                ui.Click(ui.Frm.doQueryBtn);
                recordFrm = (RecordFrm)ui.WaitForm("RecordFrm");
                Assert.Equal(29, meter.ReadFrame()[0]);
                meter.SendFrame(new byte[] { 0x37 });
                ui.WaitFor("No records", () => recordFrm.tipLabel.Text);
                // The DO list titles its third column SAT, where pH shows MV.
                Assert.Equal("SAT", ui.Do(() => recordFrm.skinDataGridView1.Columns[2].HeaderText));
                ui.Do(() => recordFrm.Close());
            }
        }

        [Fact]
        public void ExportWritesTitleHeadersAndRowsToXls()
        {
            // A random file name in the temp folder keeps runs from clashing.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (var meter = new MeterSide())
            using (var ui = new Ui())
            {
                ConnectionTests.Connect(ui, meter);
                ui.Click(ui.Frm.phExportBtn);
                Form dialog = ui.WaitForm("Select the export path");
                ui.Do(() =>
                {
                    var controls = Descendants(dialog);
                    // The path goes into the editable combo box and the Save button is clicked;
                    // both are found by walking the dialog's controls.
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                var recordFrm = (RecordFrm)ui.WaitForm("RecordFrm");
                UploadRecords(meter, 27);
                ui.WaitFor("Export success!", () => recordFrm.tipLabel.Text);
                ui.Do(() => recordFrm.Close());
            }
            using (var file = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Func<int, string[]> row = r => Enumerable.Range(0, 5).Select(c => sheet.GetRow(r).GetCell(c).StringCellValue).ToArray();
                // Row 0 is the title in 20-point type and the sheet's one merged region. Row 1
                // holds the 17-point headers, rows 2 and 3 the two records, and no row follows.
                Assert.Equal("PH", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(new[] { "No", "PH", "MV", "Tmp", "Date" }, row(1));
                Assert.Equal(new[] { "1", "7.01", "-1", "25.0℃", "2026-12-14 10:00:00" }, row(2));
                Assert.Equal("2", row(3)[0]);
                Assert.Null(sheet.GetRow(4));
                Assert.Equal(20, sheet.GetRow(0).GetCell(0).CellStyle.GetFont(sheet.Workbook).FontHeightInPoints);
                Assert.Equal(17, sheet.GetRow(1).GetCell(0).CellStyle.GetFont(sheet.Workbook).FontHeightInPoints);
                Assert.Equal(1, sheet.NumMergedRegions);
            }
            // The file is removed only after every assert has passed.
            File.Delete(path);
        }

        /// <summary>
        /// Lists a control's descendants depth first, each before its own children.
        /// </summary>
        private static Control[] Descendants(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
    }
}
