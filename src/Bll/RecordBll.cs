/*
 * Runs a record query or export against the meter. queryOrExportRecords checks the port, asks for
 * a save path when exporting, opens a modal record window and sends the look-record command for
 * pH, conductivity or DO. Records then arrive through addRecord. dispRecord either binds them to
 * the window's grid or writes them to an Excel file through exportToFile. These calls share the
 * window reference, the query flag, the export path and type, and the record list. dispRecord does
 * nothing once the window is gone.
 */
using CCWin;
using Aspose.Cells;
using PhCondDo.Model;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PhCondDo.Bll
{
    public class RecordBll
    {
        private MainFrm frm;
        /// <summary>
        /// Set from the moment a look-record request is sent until dispRecord runs or the window
        /// closes.
        /// </summary>
        private bool isUploading=false;

        public const int PH_RECORD = 0;
        public const int COND_RECORD = 1;
        public const int DO_RECORD = 2;

        private bool isQuery = true;
        private string exportPath;
        private int exportType;

        /// <summary>
        /// Pairs of header texts for grid columns 1 and 2, taken at index which*2. pH gives PH and
        /// MV, conductivity gives VALUE and MODE, and DO gives DO and SAT.
        /// </summary>
        string[] titleRowName = { "PH", "MV", "VALUE", "MODE", "DO", "SAT" };
        private List<Record> recordData = new List<Record>();

        /// <summary>
        /// Non-null only while the record window from queryOrExportRecords is open.
        /// </summary>
        private UI.RecordFrm recordFrm=null;

        public RecordBll(MainFrm frm)
        {
            this.frm = frm;
            
        }

        /// <summary>
        /// 添加一条update到界面上的记录
        /// </summary>
        /// <param name="record"></param>
        public void addRecord(Record record)
        {
            recordData.Add(record);
        }

        /// <summary>
        /// 显示或导出update解析出来的数据
        /// </summary>
        public void dispRecord()
        {
            // Clearing the flag here, or when the window closes, lets the next query send a fresh
            // request.
            isUploading = false;
            if (recordFrm == null)
                return;
            if(isQuery)//查询
            {
                if (recordData.Count == 0)
                {
                    recordFrm.tipLabel.Text = "No records";
                    return;
                }
                recordFrm.skinDataGridView1.DataSource = recordData;
                recordFrm.tipLabel.Visible = false;
            }
            else//导出
            {
                // Exporting writes the whole list as it stands when this is called.
                exportToFile();
                recordFrm.tipLabel.ForeColor = Color.Green;
                recordFrm.tipLabel.Text = "Export success!";
            }
        }

        /// <summary>
        /// 查询或导出记录
        /// </summary>
        /// <param name="which">导出的类型，PH值，电导率，DO</param>
        /// <param name="isQuery">true:查询,false:导出</param>
        public void queryOrExportRecords(int which,bool isQuery)
        {
            // Without an open port nothing is sent and no window opens.
            if(!frm.serialHelper.isOpen())
            {
               MessageBoxEx.Show("Please establish a connection first!", "",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            if (!isQuery)//导出
            {
                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.Filter = "Excel files(*.xls)|*.xls";
                saveDlg.Title = "Select the export path";
                // Cancelling the save dialog returns before any shared state changes.
                if(saveDlg.ShowDialog()==DialogResult.Cancel)
                {
                    return;
                }
                exportPath = saveDlg.FileName;
                // The path and type are kept for exportToFile, which runs later from dispRecord.
                exportType = which;
            }
            this.isQuery = isQuery;

            recordFrm = new UI.RecordFrm();
            // Example: which = 1 (conductivity) sets the headers to titleRowName[2] and
            // titleRowName[3], which are VALUE and MODE.
            recordFrm.skinDataGridView1.Columns[1].HeaderText = titleRowName[which * 2];
            recordFrm.skinDataGridView1.Columns[2].HeaderText = titleRowName[which * 2 + 1];
            if (!isQuery)
            {
                recordFrm.Text = "Record export";
                recordFrm.skinDataGridView1.ColumnHeadersVisible = false;
                recordFrm.tipLabel.Text = "exporting ...";
            }
            if (!isUploading)
            {
                isUploading = true;
                recordData.Clear();
                // The command byte is chosen below, and the float value of the request stays 0.
                DevicePacket devicePacket = new DevicePacket(0, 0);
                if (which == PH_RECORD)
                {
                    devicePacket.cmd = DevicePacket.PH_LOOK_RECORD_CMD;
                }
                else if(which==COND_RECORD)
                {
                    devicePacket.cmd = DevicePacket.COND_LOOK_RECORD_CMD;
                }
                else if(which==DO_RECORD)
                {
                    devicePacket.cmd = DevicePacket.DO_LOOK_RECORD_CMD;
                }
                frm.serialHelper.device_send_packet(devicePacket);
            }
            // ShowDialog blocks here until the window is closed. The answer has to arrive, and
            // dispRecord has to run, within that time.
            recordFrm.ShowDialog();
            // Once the window is closed, dispRecord stops acting on further results, and a meter
            // that never answered does not hold back the next request.
            recordFrm.Dispose();
            recordFrm = null;
            isUploading = false;
        }
        //将update解析出来的记录先存储到recordData链表中，然后将链表输出到指定excel文件
        public void exportToFile()
        {

            int titleRow1Height = 32;
            int titleRow2Height = 26;

            int cellWidth = 25;
            int cellHeight = 20;
            int cellFontSize = 14;

            // The column count comes from the grid. Record.getField returns "" for any index past
            // 4.
            int columnNum = recordFrm.skinDataGridView1.Columns.Count;
            int rowNum = recordData.Count;

            string tableName = null;
            if (exportType == RecordBll.PH_RECORD)
            {
                tableName = "PH";
            }
            else if (exportType == RecordBll.COND_RECORD)
            {
                tableName = "COND";
            }
            else if (exportType == RecordBll.DO_RECORD)
            {
                tableName = "DO";
            }

            //实例化Workbook对象  
            Workbook wb = new Workbook();
            //获取第一个工作表。  
            Worksheet sheet1 = wb.Worksheets[0];
            Cells cells = sheet1.Cells;

            //设置标题单元格格式  
            Style titleStyle = wb.Styles[wb.Styles.Add()];
            titleStyle.HorizontalAlignment = TextAlignmentType.Center;
            titleStyle.Font.Name = "Calibri";
            titleStyle.Font.IsBold = true;
            // The title font size is 20 (from cellHeight) when the merged title cell is styled. It
            // becomes 17 (cellFontSize + 3) before the header row is styled.
            titleStyle.Font.Size = cellHeight;

            //设置单元格格式  
            Style normalStyle = wb.Styles[wb.Styles.Add()];
            normalStyle.HorizontalAlignment = TextAlignmentType.Center;
            normalStyle.Font.Name = "Calibri";
            normalStyle.Font.Size = cellFontSize;

            //创建行  
            Range titleRange = cells.CreateRange(0, 0, 1, columnNum);
            titleRange.Merge();
            cells["A1"].PutValue(tableName);
            cells["A1"].SetStyle(titleStyle);
            cells.SetRowHeight(0, titleRow1Height);

            titleStyle.Font.Size = cellFontSize + 3;
            for (int i = 0; i < columnNum; i++)
            {
                cells[1, i].PutValue(recordFrm.skinDataGridView1.Columns[i].HeaderText);
                cells[1, i].SetStyle(titleStyle);
                cells.SetColumnWidth(i, cellWidth);
            }
            cells.SetRowHeight(1, titleRow2Height);

            for (int r = 0; r < rowNum; r++)
            {
                Record rd = recordData[r];
                cells.SetRowHeight(r + 2, titleRow2Height);
                for (int c = 0; c < columnNum; c++)
                {
                    // Cell c takes Record.getField(c), so the grid column order must match the
                    // field order: number, value 1, value 2, temperature, date.
                    cells[r + 2, c].PutValue(rd.getField(c));
                    cells[r + 2, c].SetStyle(normalStyle);
                }
            }
            //保存excel文件  
            wb.Save(exportPath);

        }
    }
}
