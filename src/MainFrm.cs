/*
 * Main window of a desktop tool that talks to a pH, conductivity and dissolved-oxygen meter over a
 * serial port, showing live readings, trend charts and stored records. The constructor wraps the
 * designer's serial port in a SerialHelper and hands the form itself to five Bll objects, which
 * work on its public controls. Incoming bytes are split into packets on the port's thread, posted
 * to the UI thread, decoded into the one shared pcPacket, and routed by command to live-data or
 * record handling. Button handlers go the other way, building DevicePacket commands or opening
 * ParamsSetFrm. A timer tick refreshes the clock and notices a port that closed on its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PhCondDo.Common;
using System.Threading;

using System.IO.Ports;
using System.Timers;
using PhCondDo.Model;
using CCWin;
using CCWin.SkinControl;
using PhCondDo.Bll;
using PhCondDo.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace PhCondDo
{
    public partial class MainFrm : CCWin.Skin_DevExpress
    {
        /// <summary>
        /// Number of placeholder points chartInit puts into each of the three charts before any
        /// data arrives.
        /// </summary>
        public const int ChartMaxPoints = 15; //图表显示的最大点数

        public SerialHelper serialHelper;
        /// <summary>
        /// One decoded-packet instance reused for every incoming packet: msgHandler overwrites it
        /// on the UI thread and saveBtn_Click reads its stability flags, so it holds the values of
        /// the latest parsed packet.
        /// </summary>
        public PcPacket pcPacket = new PcPacket();

        /// <summary>
        /// Whether the app treats itself as connected. It is set true only after serialOpen
        /// succeeds in connBtn_Click, and cleared on a manual close, a failed open, or when
        /// listenDeviceSerialClose finds the port closed.
        /// </summary>
        public bool isConnectOK;

        public SynchronizationContext synContext;  //创建UI线程同步上下文

        /// <summary>
        /// Each Bll receives this form in the constructor. Within this form, mainFrmBll and
        /// recordBll are driven from msgHandler and condBll from condModeBtn_Click.
        /// </summary>
        public MainFrmBll mainFrmBll; 
        public PhBll phBll;
        public CondBll condBll;
        public DoBll doBll;
        public RecordBll recordBll;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ImageList tabImgList;
        public SkinTabControl mainTab;
        public SkinTabPage scaleTabPage;
        public SkinTabPage phTabPage;
        public SkinTabPage condTabPage;
        public SkinTabPage doTabPage;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label versionLabel;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label stateLabel;
        public System.Windows.Forms.Label dateLabel;
        public SkinTabPage skinTabPage5;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox connStatePic;
        public System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public SkinButton connBtn;
        public SkinPanel scalePhPanel;
        public SkinLabel scalePhLabel;
        public SkinLabel skinLabel2;
        public SkinLine skinLine1;
        public SkinLabel skinLabel3;
        public SkinLabel scaleMvLabel;
        public SkinLabel scalePhTmpLabel;
        public SkinLabel skinLabel5;
        public SkinPanel scaleDoPanel;
        public SkinLabel skinLabel13;
        public SkinLabel scaleDoTmpLabel;
        public SkinLabel skinLabel15;
        public SkinLabel scaleDoSatLabel;
        public SkinLine skinLine3;
        public SkinLabel skinLabel17;
        public SkinLabel scaleDoLabel;
        public SkinPanel scaleCondPanel;
        public SkinLabel skinLabel7;
        public SkinLabel scaleCondTmpLabel;
        public SkinLabel scaleCondUnitLabel;
        public SkinLabel scaleCondLabel;
        public SkinGroupBox skinGroupBox1;
        public SkinLabel phLabel;
        public SkinLabel skinLabel10;
        public System.Windows.Forms.PictureBox phStableImg;
        public SkinLabel skinLabel19;
        public SkinLabel mvLabel;
        public SkinLabel phTmpLabel;
        public System.Windows.Forms.PictureBox phAtcImg;
        public SkinGroupBox skinGroupBox2;
        public SkinButton phNh3Btn;
        public SkinButton phTmpBtn;
        public SkinButton phResetBtn;
        public SkinButton phResBtn;
        public SkinButton phStdBtn;
        public SkinButton phTmpSrcBtn;
        public SkinButton phRecordClrBtn;
        public Chart phChart;
        public SkinGroupBox skinGroupBox3;
        public SkinGroupBox skinGroupBox4;
        public SkinButton phExportBtn;
        public SkinButton phSaveBtn;
        public SkinButton phQueryBtn;
        public System.Windows.Forms.Label label6;
        public SkinGroupBox skinGroupBox5;
        public SkinButton condQueryBtn;
        public SkinButton condSaveBtn;
        public SkinButton condExportBtn;
        public SkinGroupBox skinGroupBox6;
        public System.Windows.Forms.Label label7;
        public Chart condChart;
        public SkinGroupBox skinGroupBox7;
        public SkinButton condRefTmpBtn;
        public SkinButton condTmpCoeBtn;
        public SkinButton condTmpBtn;
        public SkinButton condStdBtn;
        public SkinButton condTmpSrcBtn;
        public SkinButton condRecordClrBtn;
        public SkinGroupBox skinGroupBox8;
        public System.Windows.Forms.PictureBox condAtcImg;
        public SkinLabel condTmpLabel;
        public System.Windows.Forms.PictureBox condStableImg;
        public SkinLabel condUnitLabel;
        public SkinLabel condLabel;
        public SkinButton condResetBtn;
        public SkinButton condKBtn;
        public SkinButton condTdsCoeBtn;
        public SkinButton condModeDispBtn;
        public SkinButton condModePreBtn;
        public SkinButton condModeNextBtn;
        public SkinGroupBox skinGroupBox9;
        public SkinButton doQueryBtn;
        public SkinButton doSaveBtn;
        public SkinButton doExportBtn;
        public SkinGroupBox skinGroupBox10;
        public System.Windows.Forms.Label label8;
        public Chart doChart;
        public SkinGroupBox skinGroupBox11;
        public SkinButton doSalBtn;
        public SkinButton doTmpBtn;
        public SkinButton doResetBtn;
        public SkinButton doResBtn;
        public SkinButton doPressureBtn;
        public SkinButton doTmpSrcBtn;
        public SkinButton doRecordClrBtn;
        public SkinGroupBox skinGroupBox12;
        public System.Windows.Forms.PictureBox doAtcImg;
        public SkinLabel doTmpLabel;
        public SkinLabel skinLabel24;
        public SkinLabel doSatLabel;
        public System.Windows.Forms.PictureBox doStableImg;
        public SkinLabel skinLabel28;
        public SkinLabel doLabel;
        public SkinLabel doCurrentLabel;
        /// <summary>
        /// Designer-created port that the constructor hands to SerialHelper. Within this form,
        /// opening, closing and sending all go through serialHelper rather than this field.
        /// </summary>
        public System.IO.Ports.SerialPort serialPort;

        public MainFrm()
        {
            // Must run first: it creates serialPort and the controls that the SerialHelper and Bll
            // constructors below rely on.
            InitializeComponent();

            // Read on the UI thread after controls exist, so this is the Windows Forms context,
            // and callbacks posted to it by serialPort_DataReceived run on this thread.
            synContext = SynchronizationContext.Current; //得到主线程的同步上下文

            mainFrmBll = new MainFrmBll(this);
            phBll = new PhBll(this);
            condBll = new CondBll(this);
            doBll = new DoBll(this);
            recordBll = new RecordBll(this);//初始化Bll
            serialHelper = new SerialHelper(this.serialPort);//初始化串口辅助类,拿到串口对象

        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Called directly with null arguments so the clock label is filled at load instead of
            // waiting for the first tick; the handler ignores both arguments. The disconnect check
            // it also runs does nothing here, because isConnectOK starts false.
            dateTimer_Tick(null, null);

            chartInit();

        }

        /// <summary>
        /// Sets fixed Y ranges for the three charts and fills each first series with ChartMaxPoints
        /// points labelled "00:00". The charts therefore show a full X axis before any data
        /// arrives.
        /// </summary>
        private void chartInit()
        {
            ChartArea phChartArea = phChart.ChartAreas[0];
            // Interval 1 puts a label on every point of the X axis.
            phChartArea.AxisX.Interval = 1;
            phChartArea.AxisY.Minimum = -2;
            phChartArea.AxisY.Maximum = 18;
            // Setting Crossing to the axis minimum places the X axis at the bottom edge instead of
            // at value 0. The range -2 to 18 in steps of 2 gives 11 gridlines.
            phChartArea.AxisY.Crossing = -2;
            phChartArea.AxisY.Interval = 2;
            for (int i = 1; i <= ChartMaxPoints; i++)
            {
                // Fifteen points, each at value 7 with the same label.
                phChart.Series[0].Points.AddXY("00:00", 7);
            }

            ChartArea condChartArea = condChart.ChartAreas[0];
            condChartArea.AxisX.Interval = 1;
            condChartArea.AxisY.Minimum = 0;
            // Conductivity axis runs from 0 to 20000 in steps of 2000: 20000 / 2000 gives 10
            // intervals and 11 labels.
            condChartArea.AxisY.Maximum = 20000;
            condChartArea.AxisY.Crossing = 0;
            condChartArea.AxisY.Interval = 2000;
            for (int i = 1; i <= ChartMaxPoints; i++)
            {
                condChart.Series[0].Points.AddXY("00:00", 0);
            }

            ChartArea doChartArea = doChart.ChartAreas[0];
            doChartArea.AxisX.Interval = 1;
            doChartArea.AxisY.Minimum = 0;
            // The DO axis runs from 0 to 20 in steps of 2, and its placeholder points sit at 0
            // like the conductivity chart's.
            doChartArea.AxisY.Maximum = 20;
            doChartArea.AxisY.Crossing = 0;
            doChartArea.AxisY.Interval = 2;
            for (int i = 1; i <= ChartMaxPoints; i++)
            {
                doChart.Series[0].Points.AddXY("00:00", 0);
            }

        }



        private void dateTimer_Tick(object sender, EventArgs e)
        {
            // DateTime.ToString() uses the current culture's format; Replace removes any CR LF
            // pair so the status label stays on one line.
            this.dateLabel.Text = "Time: " + System.DateTime.Now.ToString().Replace("\r\n","");//获取系统日期,并显示在状态栏
            // Runs the disconnect check on the clock timer, so a port that closed on its own is
            // noticed at the next tick.
            listenDeviceSerialClose();
        }

        /// <summary>
        /// Because isConnectOK is cleared on the first detection, later ticks skip the block, so
        /// the view update and serialClose run once per disconnection.
        /// </summary>
        public void listenDeviceSerialClose()
        {
            //保证拔掉串口线,能自动断开和正确显示
            if (isConnectOK && !serialHelper.isOpen())
            {
                isConnectOK = false;
                connViewUpdate(isConnectOK);
                //关闭串口，释放串口资源
                serialHelper.serialClose();
            }
        }

        /// <summary>
        /// Changes only what is shown; callers set isConnectOK themselves and pass it in. True
        /// shows the ok image, a Close button and green Connected text; false shows Connect, red
        /// Unconnected text and the failure image.
        /// </summary>
        public void connViewUpdate(bool isConnectOk)
        {
            if (isConnectOk)
            {
                connStatePic.Image = PhCondDo.Properties.Resources.conn_ok1;
                connBtn.Text = "Close";
                stateLabel.Text = "Connected";
                stateLabel.ForeColor = Color.Green;
            }
            else
            {
                connBtn.Text = "Connect";
                stateLabel.Text = "Unconnected";
                stateLabel.ForeColor = Color.Red;
                connStatePic.Image = PhCondDo.Properties.Resources.conn_fail1;
            }
        }

        /// <summary>
        /// 连接和关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connBtn_Click(object sender, EventArgs e)
        {
            //串口还未打开   , 去打开串口
            if (!serialHelper.isOpen())
            {
                // The branch above is chosen from the port's real state, not from isConnectOK. On
                // a failed open, connViewUpdate is not called, so the view keeps what it showed
                // before.
                bool openSuccess = serialHelper.serialOpen();
                //判断是否打开
                if (openSuccess)
                {
                    isConnectOK = true;
                    connViewUpdate(isConnectOK);
                    MessageBoxEx.Show("Connect success!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    isConnectOK = false;
                    MessageBoxEx.Show("Connect fail,please reboot this app!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            else
            {
                //关闭串口，释放串口资源
                serialHelper.serialClose();
 
                // The flag and view are reset after serialClose, so the button reads Connect again
                // for the next click.
                isConnectOK = false;
                connViewUpdate(isConnectOK);

                MessageBoxEx.Show("Close success!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void scalePhPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking a summary panel on the scale tab switches to the matching detail tab. The
            // index is looked up from the page itself, so it does not depend on tab order.
            mainTab.SelectedIndex = this.mainTab.TabPages.IndexOf(this.phTabPage);
        }
        private void scaleCondPanel_MouseDown(object sender, MouseEventArgs e)
        {
            mainTab.SelectedIndex = this.mainTab.TabPages.IndexOf(this.condTabPage);
        }

        private void scaleDoPanel_MouseDown(object sender, MouseEventArgs e)
        {
            mainTab.SelectedIndex = this.mainTab.TabPages.IndexOf(this.doTabPage);
        }

        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

   
        /// <summary>
        /// 当程序退出时要把串口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes whatever the value of isConnectOK; this is the same serialClose call that
            // connBtn_Click and listenDeviceSerialClose use.
            serialHelper.serialClose();
        }

        /// <summary>
        /// Runs on the serial port's worker thread, not the UI thread, so it must not touch
        /// controls or the shared pcPacket. Each packet travels with its own post, every frame
        /// buffered is posted, and the handler decodes it into pcPacket on the UI thread.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] packet;
            while ((packet = serialHelper.getPacket()) != null)
            {
                //发送和接收信号是在两个独立的线程里，而Posting to the GUI thread 是在子线程中做的，
                //If an action attempts to access the GUI in other than the GUI thread,
                //it could cause the GUI to behave unexpectedly.
                synContext.Post(new SendOrPostCallback(msgHandler), packet);//由子线程到主线程
            }
        }

        /// <summary>
        /// 向UI线程发送消息的回调函数,要执行的操作
        /// </summary>
        /// <param name="msg"></param>
        private void msgHandler(object msg)
        {
            // Runs on the UI thread, so overwriting the shared pcPacket here cannot overlap with
            // button handlers reading it. The cast relies on the post state being the byte array
            // sent by serialPort_DataReceived.
            pcPacket.parsePacket((byte[])msg);
            // A model of 0 marks a packet that failed parsing, for example a checksum error or
            // a lost byte. Nothing is done for it.
            if (pcPacket.model == PcPacket.PC_NONE_MODEL)//如果异常(如校验错误、丢包等）
            {
                return;
            }
            // 1 is live upload data, 2 adds one stored record and 3 shows the collected records.
            // Any other value is ignored.
            if (pcPacket.cmd == PcPacket.PC_UPLOAD_DATA_CMD)
            {
                // Takes no arguments; it works from this form, whose pcPacket now holds the
                // freshly parsed values.
                mainFrmBll.updateUIFromUploadData();
            }
            else if (pcPacket.cmd == PcPacket.PC_UPLOAD_RECORD_CMD)
            {
                // The only branch that passes data along: the record parsed into pcPacket.record
                // is handed over directly.
                recordBll.addRecord(pcPacket.record);
            }
            else if (pcPacket.cmd == PcPacket.PC_DISPLAY_RECORD_CMD)
            {
                recordBll.dispRecord();
            }


        }
        /// <summary>
        /// 设置模式切换  上一模式和下一模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void condModeBtn_Click(object sender, EventArgs e)
        {
            // Defaults to 0, so any sender other than the next button asks condBll for the
            // previous mode; 1 means next.
            int direction = 0;
            if (sender == condModePreBtn)
            {
                direction = 0;
            }
            else if (sender == condModeNextBtn)
            {
                direction = 1;
            }
            condBll.condModeToggle(direction);
        }
        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramsSetBtn_Click(object sender, EventArgs e)
        {
            // Checked before anything else, so neither a direct command nor the settings dialog is
            // reachable while the port is closed.
            if (!serialHelper.isOpen())
            {
                MessageBoxEx.Show("Please establish a connection first!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // There are two outcomes. Buttons that act at once set packet.cmd, while buttons that
            // need a value set paramsSetType for ParamsSetFrm; a cmd left at 0 selects the dialog
            // path.
            int paramsSetType = 0;
            
            // Built with 0 and 0f. Only cmd is changed below, so direct commands go out with the
            // second constructor argument still 0f.
            DevicePacket packet = new DevicePacket(0, 0f);
            if (sender == phNh3Btn)
            {
                paramsSetType = ParamsSetFrm.PH_NH3_NUM;
            }
            else if (sender == phRecordClrBtn)
            {
                packet.cmd = DevicePacket.PH_RECORDS_CLR_SET_CMD;
            }
            else if (sender == phTmpSrcBtn)
            {
                paramsSetType = ParamsSetFrm.PH_TMP_SRC_NUM;
            }
            else if (sender == phStdBtn)
            {
                paramsSetType = ParamsSetFrm.PH_STD_TYPE_NUM;
            }
            else if (sender == phResBtn)
            {
                paramsSetType = ParamsSetFrm.PH_RESOLUTION_NUM;
            }
            else if (sender == phTmpBtn)
            {
                paramsSetType = ParamsSetFrm.PH_TMP_NUM;
            }
            else if (sender == phResetBtn)
            {
                packet.cmd = DevicePacket.PH_RESET_SET_CMD;
            }
            else if (sender == condRefTmpBtn)
            { 
                paramsSetType = ParamsSetFrm.COND_REF_TMP_NUM;
            }
            else if (sender == condRecordClrBtn)
            {
                packet.cmd = DevicePacket.COND_RECORDS_CLR_SET_CMD;
            }
            else if (sender == condTmpSrcBtn)
            {
                paramsSetType = ParamsSetFrm.COND_TMP_SRC_NUM;
            }
            else if (sender == condStdBtn)
            {
                paramsSetType = ParamsSetFrm.COND_STD_TYPE_NUM;
            }
            else if (sender == condTmpCoeBtn)
            {
                 paramsSetType = ParamsSetFrm.COND_TMP_COE_NUM;
            }
            else if (sender == condTmpBtn)
            {
                paramsSetType = ParamsSetFrm.COND_TMP_NUM;
            }
            else if (sender == condKBtn)
            {
                paramsSetType = ParamsSetFrm.COND_K_NUM;
            }
            else if (sender == condTdsCoeBtn)
            {
                paramsSetType = ParamsSetFrm.COND_TDS_COE_NUM;
            }
            else if (sender == condResetBtn)
            {
                packet.cmd = DevicePacket.COND_RESET_SET_CMD;
            }
            else if (sender == doSalBtn)
            {
                paramsSetType = ParamsSetFrm.DO_SAL_NUM;
            }
            else if (sender == doRecordClrBtn)
            {
                packet.cmd = DevicePacket.DO_RECORDS_CLR_SET_CMD;
            }
            else if (sender == doTmpSrcBtn)
            {
                paramsSetType = ParamsSetFrm.DO_TMP_SRC_NUM;
            }
            else if (sender == doPressureBtn)
            {
                paramsSetType = ParamsSetFrm.DO_PRESSURE_NUM;
            }
            else if (sender == doResBtn)
            {
                paramsSetType = ParamsSetFrm.DO_RESOLUTION_NUM;
            }
            else if (sender == doTmpBtn)
            {
                paramsSetType = ParamsSetFrm.DO_TMP_NUM;
            }
            else if (sender == doResetBtn)
            {
                packet.cmd = DevicePacket.DO_RESET_SET_CMD;
            }

            // Reset and record-clear commands need OK in a confirmation box; Cancel sends nothing.
            if (packet.cmd != 0)
            {
                string tips = null;
                // The three reset commands get the reset prompt; every other direct command set
                // above is a record clear.
                if (packet.cmd == DevicePacket.PH_RESET_SET_CMD || packet.cmd == DevicePacket.COND_RESET_SET_CMD || packet.cmd == DevicePacket.DO_RESET_SET_CMD)
                {
                    tips = "Are you sure to reset?";
                }
                else
                {
                    tips = "Are you sure to clear records?";
                }
                DialogResult result= MessageBoxEx.Show(tips, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (result == DialogResult.OK) {
                    serialHelper.device_send_packet(packet);
                }
            }
            else //显示设置对话框
            {
                // A new dialog is made for each click and disposed as soon as showSettingDialog
                // returns. It receives this form and the chosen setting number.
                ParamsSetFrm paramsSetFrm = new ParamsSetFrm();
                paramsSetFrm.showSettingDialog(this, paramsSetType);
                paramsSetFrm.Dispose();

            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Connection state is read once and used for both the stability check and the success
            // message.
            bool isConn = serialHelper.isOpen();
            DevicePacket packet = new DevicePacket(0, 0f);
            // The stability flag comes from the latest parsed pcPacket, and 0 blocks saving while
            // connected. For example, when connected with isPhStable 0, the error is shown and the
            // method returns before sending.
            int stableState = 0;
            if (sender == phSaveBtn)
            {
                packet.cmd = DevicePacket.PH_SAVE_RECORD_CMD;
                stableState = pcPacket.isPhStable;
            }
            else if (sender == condSaveBtn)
            {
                packet.cmd = DevicePacket.COND_SAVE_RECORD_CMD;
                stableState = pcPacket.isCondStable;
            }
            else if (sender == doSaveBtn)
            {
                packet.cmd = DevicePacket.DO_SAVE_RECORD_CMD;
                stableState = pcPacket.isDoStable;
            }

            if (isConn && stableState == 0)
            {
                MessageBoxEx.Show("Data is unstable,can't save!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached when connected with a stable reading, or whenever not connected; in the
            // latter case no message follows.
            serialHelper.device_send_packet(packet);

            //只有连接时，才提示保存成功
            if (isConn)
            {
                MessageBoxEx.Show("Save success!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 查询和导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            //type 类型:0ph,1ec,2rdo
            int type = 0;
            if (sender == phQueryBtn)
            {
                type = RecordBll.PH_RECORD;
            }
            else if (sender == condQueryBtn)
            {
                type = RecordBll.COND_RECORD;
            }
            else if (sender == doQueryBtn)
            {
                type = RecordBll.DO_RECORD;
            }
            // true selects query. exportBtn_Click uses the same sender-to-type mapping and passes
            // false instead.
            recordBll.queryOrExportRecords(type, true);

        }
        private void exportBtn_Click(object sender, EventArgs e)
        {
            //type 类型:0ph,1ec,2rdo
            int type = 0;
            if (sender == phExportBtn)
            {
                type = RecordBll.PH_RECORD;
            }
            else if (sender == condExportBtn)
            {
                type = RecordBll.COND_RECORD;
            }
            else if (sender == doExportBtn)
            {
                type = RecordBll.DO_RECORD;
            }
            // false selects export; a sender that matches none of the three buttons leaves type at
            // 0.
            recordBll.queryOrExportRecords(type, false);

        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components and can be null, hence the
            // check before disposing it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}    
