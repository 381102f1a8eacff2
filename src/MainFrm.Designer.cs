namespace PhCondDo
{
    partial class MainFrm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabImgList = new System.Windows.Forms.ImageList(this.components);
            this.dateTimer = new System.Windows.Forms.Timer(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.mainTab = new CCWin.SkinControl.SkinTabControl();
            this.scaleTabPage = new CCWin.SkinControl.SkinTabPage();
            this.phTabPage = new CCWin.SkinControl.SkinTabPage();
            this.condTabPage = new CCWin.SkinControl.SkinTabPage();
            this.doTabPage = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
            this.scalePhPanel = new CCWin.SkinControl.SkinPanel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.scalePhLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.scaleMvLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.scalePhTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.scaleCondPanel = new CCWin.SkinControl.SkinPanel();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.scaleCondLabel = new CCWin.SkinControl.SkinLabel();
            this.scaleCondUnitLabel = new CCWin.SkinControl.SkinLabel();
            this.scaleCondTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.scaleDoPanel = new CCWin.SkinControl.SkinPanel();
            this.skinLabel17 = new CCWin.SkinControl.SkinLabel();
            this.scaleDoLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLine3 = new CCWin.SkinControl.SkinLine();
            this.skinLabel15 = new CCWin.SkinControl.SkinLabel();
            this.scaleDoSatLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLabel13 = new CCWin.SkinControl.SkinLabel();
            this.scaleDoTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.phLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.phStableImg = new System.Windows.Forms.PictureBox();
            this.skinLabel19 = new CCWin.SkinControl.SkinLabel();
            this.mvLabel = new CCWin.SkinControl.SkinLabel();
            this.phTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.phAtcImg = new System.Windows.Forms.PictureBox();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.phNh3Btn = new CCWin.SkinControl.SkinButton();
            this.phTmpSrcBtn = new CCWin.SkinControl.SkinButton();
            this.phStdBtn = new CCWin.SkinControl.SkinButton();
            this.phResBtn = new CCWin.SkinControl.SkinButton();
            this.phTmpBtn = new CCWin.SkinControl.SkinButton();
            this.phResetBtn = new CCWin.SkinControl.SkinButton();
            this.phRecordClrBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.phQueryBtn = new CCWin.SkinControl.SkinButton();
            this.phSaveBtn = new CCWin.SkinControl.SkinButton();
            this.phExportBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.phChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.skinGroupBox8 = new CCWin.SkinControl.SkinGroupBox();
            this.condLabel = new CCWin.SkinControl.SkinLabel();
            this.condUnitLabel = new CCWin.SkinControl.SkinLabel();
            this.condStableImg = new System.Windows.Forms.PictureBox();
            this.condTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.condAtcImg = new System.Windows.Forms.PictureBox();
            this.condModePreBtn = new CCWin.SkinControl.SkinButton();
            this.condModeDispBtn = new CCWin.SkinControl.SkinButton();
            this.condModeNextBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox7 = new CCWin.SkinControl.SkinGroupBox();
            this.condRefTmpBtn = new CCWin.SkinControl.SkinButton();
            this.condTmpSrcBtn = new CCWin.SkinControl.SkinButton();
            this.condStdBtn = new CCWin.SkinControl.SkinButton();
            this.condTmpCoeBtn = new CCWin.SkinControl.SkinButton();
            this.condTmpBtn = new CCWin.SkinControl.SkinButton();
            this.condKBtn = new CCWin.SkinControl.SkinButton();
            this.condTdsCoeBtn = new CCWin.SkinControl.SkinButton();
            this.condResetBtn = new CCWin.SkinControl.SkinButton();
            this.condRecordClrBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.condQueryBtn = new CCWin.SkinControl.SkinButton();
            this.condSaveBtn = new CCWin.SkinControl.SkinButton();
            this.condExportBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.condChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.skinGroupBox12 = new CCWin.SkinControl.SkinGroupBox();
            this.doLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLabel28 = new CCWin.SkinControl.SkinLabel();
            this.doStableImg = new System.Windows.Forms.PictureBox();
            this.doSatLabel = new CCWin.SkinControl.SkinLabel();
            this.skinLabel24 = new CCWin.SkinControl.SkinLabel();
            this.doTmpLabel = new CCWin.SkinControl.SkinLabel();
            this.doAtcImg = new System.Windows.Forms.PictureBox();
            this.doCurrentLabel = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox11 = new CCWin.SkinControl.SkinGroupBox();
            this.doSalBtn = new CCWin.SkinControl.SkinButton();
            this.doTmpSrcBtn = new CCWin.SkinControl.SkinButton();
            this.doPressureBtn = new CCWin.SkinControl.SkinButton();
            this.doResBtn = new CCWin.SkinControl.SkinButton();
            this.doTmpBtn = new CCWin.SkinControl.SkinButton();
            this.doResetBtn = new CCWin.SkinControl.SkinButton();
            this.doRecordClrBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox9 = new CCWin.SkinControl.SkinGroupBox();
            this.doQueryBtn = new CCWin.SkinControl.SkinButton();
            this.doSaveBtn = new CCWin.SkinControl.SkinButton();
            this.doExportBtn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox10 = new CCWin.SkinControl.SkinGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.doChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.connStatePic = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.connBtn = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.DataVisualization.Charting.ChartArea phChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series phChartSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea condChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series condChartSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea doChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series doChartSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.SuspendLayout();
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.scaleTabPage);
            this.mainTab.Controls.Add(this.phTabPage);
            this.mainTab.Controls.Add(this.condTabPage);
            this.mainTab.Controls.Add(this.doTabPage);
            this.mainTab.Controls.Add(this.skinTabPage5);
            this.mainTab.Location = new System.Drawing.Point(0, 0);
            this.mainTab.Name = "mainTab";
            this.mainTab.Size = new System.Drawing.Size(1000, 640);
            // 
            // scaleTabPage
            // 
            this.scaleTabPage.Controls.Add(this.scalePhPanel);
            this.scaleTabPage.Controls.Add(this.scaleCondPanel);
            this.scaleTabPage.Controls.Add(this.scaleDoPanel);
            this.scaleTabPage.Name = "scaleTabPage";
            this.scaleTabPage.Size = new System.Drawing.Size(992, 614);
            this.scaleTabPage.Text = "Scale";
            // 
            // phTabPage
            // 
            this.phTabPage.Controls.Add(this.skinGroupBox1);
            this.phTabPage.Controls.Add(this.skinGroupBox2);
            this.phTabPage.Controls.Add(this.skinGroupBox4);
            this.phTabPage.Controls.Add(this.skinGroupBox3);
            this.phTabPage.Name = "phTabPage";
            this.phTabPage.Size = new System.Drawing.Size(992, 614);
            this.phTabPage.Text = "pH";
            // 
            // condTabPage
            // 
            this.condTabPage.Controls.Add(this.skinGroupBox8);
            this.condTabPage.Controls.Add(this.skinGroupBox7);
            this.condTabPage.Controls.Add(this.skinGroupBox5);
            this.condTabPage.Controls.Add(this.skinGroupBox6);
            this.condTabPage.Name = "condTabPage";
            this.condTabPage.Size = new System.Drawing.Size(992, 614);
            this.condTabPage.Text = "COND";
            // 
            // doTabPage
            // 
            this.doTabPage.Controls.Add(this.skinGroupBox12);
            this.doTabPage.Controls.Add(this.skinGroupBox11);
            this.doTabPage.Controls.Add(this.skinGroupBox9);
            this.doTabPage.Controls.Add(this.skinGroupBox10);
            this.doTabPage.Name = "doTabPage";
            this.doTabPage.Size = new System.Drawing.Size(992, 614);
            this.doTabPage.Text = "DO";
            // 
            // skinTabPage5
            // 
            this.skinTabPage5.Controls.Add(this.label1);
            this.skinTabPage5.Controls.Add(this.connStatePic);
            this.skinTabPage5.Controls.Add(this.pictureBox3);
            this.skinTabPage5.Controls.Add(this.label3);
            this.skinTabPage5.Controls.Add(this.label4);
            this.skinTabPage5.Controls.Add(this.label5);
            this.skinTabPage5.Controls.Add(this.connBtn);
            this.skinTabPage5.Name = "skinTabPage5";
            this.skinTabPage5.Size = new System.Drawing.Size(992, 614);
            this.skinTabPage5.Text = "Connection";
            // 
            // scalePhPanel
            // 
            this.scalePhPanel.Controls.Add(this.skinLabel2);
            this.scalePhPanel.Controls.Add(this.scalePhLabel);
            this.scalePhPanel.Controls.Add(this.skinLine1);
            this.scalePhPanel.Controls.Add(this.skinLabel3);
            this.scalePhPanel.Controls.Add(this.scaleMvLabel);
            this.scalePhPanel.Controls.Add(this.skinLabel5);
            this.scalePhPanel.Controls.Add(this.scalePhTmpLabel);
            this.scalePhPanel.Location = new System.Drawing.Point(20, 30);
            this.scalePhPanel.Name = "scalePhPanel";
            this.scalePhPanel.Size = new System.Drawing.Size(300, 400);
            this.scalePhPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scalePhPanel_MouseDown);
            // 
            // skinLabel2
            // 
            this.skinLabel2.Location = new System.Drawing.Point(10, 10);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(280, 30);
            this.skinLabel2.Text = "pH";
            // 
            // scalePhLabel
            // 
            this.scalePhLabel.Location = new System.Drawing.Point(10, 50);
            this.scalePhLabel.Name = "scalePhLabel";
            this.scalePhLabel.Size = new System.Drawing.Size(280, 60);
            this.scalePhLabel.Text = "0.00";
            // 
            // skinLine1
            // 
            this.skinLine1.Location = new System.Drawing.Point(10, 120);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(280, 10);
            // 
            // skinLabel3
            // 
            this.skinLabel3.Location = new System.Drawing.Point(10, 140);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(80, 30);
            this.skinLabel3.Text = "mV";
            // 
            // scaleMvLabel
            // 
            this.scaleMvLabel.Location = new System.Drawing.Point(100, 140);
            this.scaleMvLabel.Name = "scaleMvLabel";
            this.scaleMvLabel.Size = new System.Drawing.Size(190, 30);
            this.scaleMvLabel.Text = "0";
            // 
            // skinLabel5
            // 
            this.skinLabel5.Location = new System.Drawing.Point(10, 190);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(80, 30);
            this.skinLabel5.Text = "Tmp";
            // 
            // scalePhTmpLabel
            // 
            this.scalePhTmpLabel.Location = new System.Drawing.Point(100, 190);
            this.scalePhTmpLabel.Name = "scalePhTmpLabel";
            this.scalePhTmpLabel.Size = new System.Drawing.Size(190, 30);
            // 
            // scaleCondPanel
            // 
            this.scaleCondPanel.Controls.Add(this.skinLabel7);
            this.scaleCondPanel.Controls.Add(this.scaleCondLabel);
            this.scaleCondPanel.Controls.Add(this.scaleCondUnitLabel);
            this.scaleCondPanel.Controls.Add(this.scaleCondTmpLabel);
            this.scaleCondPanel.Location = new System.Drawing.Point(340, 30);
            this.scaleCondPanel.Name = "scaleCondPanel";
            this.scaleCondPanel.Size = new System.Drawing.Size(300, 400);
            this.scaleCondPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scaleCondPanel_MouseDown);
            // 
            // skinLabel7
            // 
            this.skinLabel7.Location = new System.Drawing.Point(10, 10);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(280, 30);
            this.skinLabel7.Text = "COND";
            // 
            // scaleCondLabel
            // 
            this.scaleCondLabel.Location = new System.Drawing.Point(10, 50);
            this.scaleCondLabel.Name = "scaleCondLabel";
            this.scaleCondLabel.Size = new System.Drawing.Size(280, 60);
            this.scaleCondLabel.Text = "0.000";
            // 
            // scaleCondUnitLabel
            // 
            this.scaleCondUnitLabel.Location = new System.Drawing.Point(10, 140);
            this.scaleCondUnitLabel.Name = "scaleCondUnitLabel";
            this.scaleCondUnitLabel.Size = new System.Drawing.Size(280, 30);
            // 
            // scaleCondTmpLabel
            // 
            this.scaleCondTmpLabel.Location = new System.Drawing.Point(10, 190);
            this.scaleCondTmpLabel.Name = "scaleCondTmpLabel";
            this.scaleCondTmpLabel.Size = new System.Drawing.Size(280, 30);
            // 
            // scaleDoPanel
            // 
            this.scaleDoPanel.Controls.Add(this.skinLabel17);
            this.scaleDoPanel.Controls.Add(this.scaleDoLabel);
            this.scaleDoPanel.Controls.Add(this.skinLine3);
            this.scaleDoPanel.Controls.Add(this.skinLabel15);
            this.scaleDoPanel.Controls.Add(this.scaleDoSatLabel);
            this.scaleDoPanel.Controls.Add(this.skinLabel13);
            this.scaleDoPanel.Controls.Add(this.scaleDoTmpLabel);
            this.scaleDoPanel.Location = new System.Drawing.Point(660, 30);
            this.scaleDoPanel.Name = "scaleDoPanel";
            this.scaleDoPanel.Size = new System.Drawing.Size(300, 400);
            this.scaleDoPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scaleDoPanel_MouseDown);
            // 
            // skinLabel17
            // 
            this.skinLabel17.Location = new System.Drawing.Point(10, 10);
            this.skinLabel17.Name = "skinLabel17";
            this.skinLabel17.Size = new System.Drawing.Size(280, 30);
            this.skinLabel17.Text = "DO";
            // 
            // scaleDoLabel
            // 
            this.scaleDoLabel.Location = new System.Drawing.Point(10, 50);
            this.scaleDoLabel.Name = "scaleDoLabel";
            this.scaleDoLabel.Size = new System.Drawing.Size(280, 60);
            this.scaleDoLabel.Text = "0.00";
            // 
            // skinLine3
            // 
            this.skinLine3.Location = new System.Drawing.Point(10, 120);
            this.skinLine3.Name = "skinLine3";
            this.skinLine3.Size = new System.Drawing.Size(280, 10);
            // 
            // skinLabel15
            // 
            this.skinLabel15.Location = new System.Drawing.Point(10, 140);
            this.skinLabel15.Name = "skinLabel15";
            this.skinLabel15.Size = new System.Drawing.Size(80, 30);
            this.skinLabel15.Text = "SAT";
            // 
            // scaleDoSatLabel
            // 
            this.scaleDoSatLabel.Location = new System.Drawing.Point(100, 140);
            this.scaleDoSatLabel.Name = "scaleDoSatLabel";
            this.scaleDoSatLabel.Size = new System.Drawing.Size(190, 30);
            this.scaleDoSatLabel.Text = "0.0";
            // 
            // skinLabel13
            // 
            this.skinLabel13.Location = new System.Drawing.Point(10, 190);
            this.skinLabel13.Name = "skinLabel13";
            this.skinLabel13.Size = new System.Drawing.Size(80, 30);
            this.skinLabel13.Text = "Tmp";
            // 
            // scaleDoTmpLabel
            // 
            this.scaleDoTmpLabel.Location = new System.Drawing.Point(100, 190);
            this.scaleDoTmpLabel.Name = "scaleDoTmpLabel";
            this.scaleDoTmpLabel.Size = new System.Drawing.Size(190, 30);
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.Controls.Add(this.phLabel);
            this.skinGroupBox1.Controls.Add(this.skinLabel10);
            this.skinGroupBox1.Controls.Add(this.phStableImg);
            this.skinGroupBox1.Controls.Add(this.skinLabel19);
            this.skinGroupBox1.Controls.Add(this.mvLabel);
            this.skinGroupBox1.Controls.Add(this.phTmpLabel);
            this.skinGroupBox1.Controls.Add(this.phAtcImg);
            this.skinGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.Size = new System.Drawing.Size(470, 200);
            this.skinGroupBox1.Text = "Reading";
            // 
            // phLabel
            // 
            this.phLabel.Location = new System.Drawing.Point(20, 30);
            this.phLabel.Name = "phLabel";
            this.phLabel.Size = new System.Drawing.Size(200, 60);
            this.phLabel.Text = "0.00";
            // 
            // skinLabel10
            // 
            this.skinLabel10.Location = new System.Drawing.Point(230, 50);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(60, 30);
            this.skinLabel10.Text = "pH";
            // 
            // phStableImg
            // 
            this.phStableImg.Location = new System.Drawing.Point(300, 50);
            this.phStableImg.Name = "phStableImg";
            this.phStableImg.Size = new System.Drawing.Size(16, 16);
            this.phStableImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // skinLabel19
            // 
            this.skinLabel19.Location = new System.Drawing.Point(230, 110);
            this.skinLabel19.Name = "skinLabel19";
            this.skinLabel19.Size = new System.Drawing.Size(60, 30);
            this.skinLabel19.Text = "mV";
            // 
            // mvLabel
            // 
            this.mvLabel.Location = new System.Drawing.Point(20, 110);
            this.mvLabel.Name = "mvLabel";
            this.mvLabel.Size = new System.Drawing.Size(200, 30);
            this.mvLabel.Text = "0";
            // 
            // phTmpLabel
            // 
            this.phTmpLabel.Location = new System.Drawing.Point(20, 150);
            this.phTmpLabel.Name = "phTmpLabel";
            this.phTmpLabel.Size = new System.Drawing.Size(200, 30);
            // 
            // phAtcImg
            // 
            this.phAtcImg.Location = new System.Drawing.Point(300, 150);
            this.phAtcImg.Name = "phAtcImg";
            this.phAtcImg.Size = new System.Drawing.Size(16, 16);
            this.phAtcImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.Controls.Add(this.phNh3Btn);
            this.skinGroupBox2.Controls.Add(this.phTmpSrcBtn);
            this.skinGroupBox2.Controls.Add(this.phStdBtn);
            this.skinGroupBox2.Controls.Add(this.phResBtn);
            this.skinGroupBox2.Controls.Add(this.phTmpBtn);
            this.skinGroupBox2.Controls.Add(this.phResetBtn);
            this.skinGroupBox2.Controls.Add(this.phRecordClrBtn);
            this.skinGroupBox2.Location = new System.Drawing.Point(490, 10);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.Size = new System.Drawing.Size(490, 200);
            this.skinGroupBox2.Text = "Settings";
            // 
            // phNh3Btn
            // 
            this.phNh3Btn.Location = new System.Drawing.Point(10, 30);
            this.phNh3Btn.Name = "phNh3Btn";
            this.phNh3Btn.Size = new System.Drawing.Size(110, 34);
            this.phNh3Btn.Text = "NH3";
            this.phNh3Btn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phTmpSrcBtn
            // 
            this.phTmpSrcBtn.Location = new System.Drawing.Point(130, 30);
            this.phTmpSrcBtn.Name = "phTmpSrcBtn";
            this.phTmpSrcBtn.Size = new System.Drawing.Size(110, 34);
            this.phTmpSrcBtn.Text = "Tmp src";
            this.phTmpSrcBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phStdBtn
            // 
            this.phStdBtn.Location = new System.Drawing.Point(250, 30);
            this.phStdBtn.Name = "phStdBtn";
            this.phStdBtn.Size = new System.Drawing.Size(110, 34);
            this.phStdBtn.Text = "Std";
            this.phStdBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phResBtn
            // 
            this.phResBtn.Location = new System.Drawing.Point(370, 30);
            this.phResBtn.Name = "phResBtn";
            this.phResBtn.Size = new System.Drawing.Size(110, 34);
            this.phResBtn.Text = "Res";
            this.phResBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phTmpBtn
            // 
            this.phTmpBtn.Location = new System.Drawing.Point(10, 80);
            this.phTmpBtn.Name = "phTmpBtn";
            this.phTmpBtn.Size = new System.Drawing.Size(110, 34);
            this.phTmpBtn.Text = "MTC tmp";
            this.phTmpBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phResetBtn
            // 
            this.phResetBtn.Location = new System.Drawing.Point(130, 80);
            this.phResetBtn.Name = "phResetBtn";
            this.phResetBtn.Size = new System.Drawing.Size(110, 34);
            this.phResetBtn.Text = "Reset";
            this.phResetBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // phRecordClrBtn
            // 
            this.phRecordClrBtn.Location = new System.Drawing.Point(250, 80);
            this.phRecordClrBtn.Name = "phRecordClrBtn";
            this.phRecordClrBtn.Size = new System.Drawing.Size(110, 34);
            this.phRecordClrBtn.Text = "Clear records";
            this.phRecordClrBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // skinGroupBox4
            // 
            this.skinGroupBox4.Controls.Add(this.phQueryBtn);
            this.skinGroupBox4.Controls.Add(this.phSaveBtn);
            this.skinGroupBox4.Controls.Add(this.phExportBtn);
            this.skinGroupBox4.Location = new System.Drawing.Point(10, 220);
            this.skinGroupBox4.Name = "skinGroupBox4";
            this.skinGroupBox4.Size = new System.Drawing.Size(970, 70);
            this.skinGroupBox4.Text = "Records";
            // 
            // phQueryBtn
            // 
            this.phQueryBtn.Location = new System.Drawing.Point(10, 25);
            this.phQueryBtn.Name = "phQueryBtn";
            this.phQueryBtn.Size = new System.Drawing.Size(110, 34);
            this.phQueryBtn.Text = "Query";
            this.phQueryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // phSaveBtn
            // 
            this.phSaveBtn.Location = new System.Drawing.Point(130, 25);
            this.phSaveBtn.Name = "phSaveBtn";
            this.phSaveBtn.Size = new System.Drawing.Size(110, 34);
            this.phSaveBtn.Text = "Save";
            this.phSaveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // phExportBtn
            // 
            this.phExportBtn.Location = new System.Drawing.Point(250, 25);
            this.phExportBtn.Name = "phExportBtn";
            this.phExportBtn.Size = new System.Drawing.Size(110, 34);
            this.phExportBtn.Text = "Export";
            this.phExportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // skinGroupBox3
            // 
            this.skinGroupBox3.Controls.Add(this.label6);
            this.skinGroupBox3.Controls.Add(this.phChart);
            this.skinGroupBox3.Location = new System.Drawing.Point(10, 300);
            this.skinGroupBox3.Name = "skinGroupBox3";
            this.skinGroupBox3.Size = new System.Drawing.Size(970, 300);
            this.skinGroupBox3.Text = "Trend";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 20);
            this.label6.Text = "pH";
            // 
            // phChart
            // 
            phChartArea.Name = "ChartArea1";
            this.phChart.ChartAreas.Add(phChartArea);
            phChartSeries.ChartArea = "ChartArea1";
            phChartSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            phChartSeries.Name = "Series1";
            this.phChart.Series.Add(phChartSeries);
            this.phChart.Location = new System.Drawing.Point(10, 45);
            this.phChart.Name = "phChart";
            this.phChart.Size = new System.Drawing.Size(950, 245);
            // 
            // skinGroupBox8
            // 
            this.skinGroupBox8.Controls.Add(this.condLabel);
            this.skinGroupBox8.Controls.Add(this.condUnitLabel);
            this.skinGroupBox8.Controls.Add(this.condStableImg);
            this.skinGroupBox8.Controls.Add(this.condTmpLabel);
            this.skinGroupBox8.Controls.Add(this.condAtcImg);
            this.skinGroupBox8.Controls.Add(this.condModePreBtn);
            this.skinGroupBox8.Controls.Add(this.condModeDispBtn);
            this.skinGroupBox8.Controls.Add(this.condModeNextBtn);
            this.skinGroupBox8.Location = new System.Drawing.Point(10, 10);
            this.skinGroupBox8.Name = "skinGroupBox8";
            this.skinGroupBox8.Size = new System.Drawing.Size(470, 200);
            this.skinGroupBox8.Text = "Reading";
            // 
            // condLabel
            // 
            this.condLabel.Location = new System.Drawing.Point(20, 30);
            this.condLabel.Name = "condLabel";
            this.condLabel.Size = new System.Drawing.Size(200, 60);
            this.condLabel.Text = "0.000";
            // 
            // condUnitLabel
            // 
            this.condUnitLabel.Location = new System.Drawing.Point(230, 50);
            this.condUnitLabel.Name = "condUnitLabel";
            this.condUnitLabel.Size = new System.Drawing.Size(80, 30);
            // 
            // condStableImg
            // 
            this.condStableImg.Location = new System.Drawing.Point(320, 50);
            this.condStableImg.Name = "condStableImg";
            this.condStableImg.Size = new System.Drawing.Size(16, 16);
            this.condStableImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // condTmpLabel
            // 
            this.condTmpLabel.Location = new System.Drawing.Point(20, 110);
            this.condTmpLabel.Name = "condTmpLabel";
            this.condTmpLabel.Size = new System.Drawing.Size(200, 30);
            // 
            // condAtcImg
            // 
            this.condAtcImg.Location = new System.Drawing.Point(230, 110);
            this.condAtcImg.Name = "condAtcImg";
            this.condAtcImg.Size = new System.Drawing.Size(16, 16);
            this.condAtcImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // condModePreBtn
            // 
            this.condModePreBtn.Location = new System.Drawing.Point(20, 150);
            this.condModePreBtn.Name = "condModePreBtn";
            this.condModePreBtn.Size = new System.Drawing.Size(60, 34);
            this.condModePreBtn.Text = "<";
            this.condModePreBtn.Click += new System.EventHandler(this.condModeBtn_Click);
            // 
            // condModeDispBtn
            // 
            this.condModeDispBtn.Location = new System.Drawing.Point(90, 150);
            this.condModeDispBtn.Name = "condModeDispBtn";
            this.condModeDispBtn.Size = new System.Drawing.Size(110, 34);
            this.condModeDispBtn.Text = "COND";
            // 
            // condModeNextBtn
            // 
            this.condModeNextBtn.Location = new System.Drawing.Point(210, 150);
            this.condModeNextBtn.Name = "condModeNextBtn";
            this.condModeNextBtn.Size = new System.Drawing.Size(60, 34);
            this.condModeNextBtn.Text = ">";
            this.condModeNextBtn.Click += new System.EventHandler(this.condModeBtn_Click);
            // 
            // skinGroupBox7
            // 
            this.skinGroupBox7.Controls.Add(this.condRefTmpBtn);
            this.skinGroupBox7.Controls.Add(this.condTmpSrcBtn);
            this.skinGroupBox7.Controls.Add(this.condStdBtn);
            this.skinGroupBox7.Controls.Add(this.condTmpCoeBtn);
            this.skinGroupBox7.Controls.Add(this.condTmpBtn);
            this.skinGroupBox7.Controls.Add(this.condKBtn);
            this.skinGroupBox7.Controls.Add(this.condTdsCoeBtn);
            this.skinGroupBox7.Controls.Add(this.condResetBtn);
            this.skinGroupBox7.Controls.Add(this.condRecordClrBtn);
            this.skinGroupBox7.Location = new System.Drawing.Point(490, 10);
            this.skinGroupBox7.Name = "skinGroupBox7";
            this.skinGroupBox7.Size = new System.Drawing.Size(490, 200);
            this.skinGroupBox7.Text = "Settings";
            // 
            // condRefTmpBtn
            // 
            this.condRefTmpBtn.Location = new System.Drawing.Point(10, 30);
            this.condRefTmpBtn.Name = "condRefTmpBtn";
            this.condRefTmpBtn.Size = new System.Drawing.Size(110, 34);
            this.condRefTmpBtn.Text = "Ref tmp";
            this.condRefTmpBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condTmpSrcBtn
            // 
            this.condTmpSrcBtn.Location = new System.Drawing.Point(130, 30);
            this.condTmpSrcBtn.Name = "condTmpSrcBtn";
            this.condTmpSrcBtn.Size = new System.Drawing.Size(110, 34);
            this.condTmpSrcBtn.Text = "Tmp src";
            this.condTmpSrcBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condStdBtn
            // 
            this.condStdBtn.Location = new System.Drawing.Point(250, 30);
            this.condStdBtn.Name = "condStdBtn";
            this.condStdBtn.Size = new System.Drawing.Size(110, 34);
            this.condStdBtn.Text = "Std";
            this.condStdBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condTmpCoeBtn
            // 
            this.condTmpCoeBtn.Location = new System.Drawing.Point(370, 30);
            this.condTmpCoeBtn.Name = "condTmpCoeBtn";
            this.condTmpCoeBtn.Size = new System.Drawing.Size(110, 34);
            this.condTmpCoeBtn.Text = "Tmp coe";
            this.condTmpCoeBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condTmpBtn
            // 
            this.condTmpBtn.Location = new System.Drawing.Point(10, 80);
            this.condTmpBtn.Name = "condTmpBtn";
            this.condTmpBtn.Size = new System.Drawing.Size(110, 34);
            this.condTmpBtn.Text = "MTC tmp";
            this.condTmpBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condKBtn
            // 
            this.condKBtn.Location = new System.Drawing.Point(130, 80);
            this.condKBtn.Name = "condKBtn";
            this.condKBtn.Size = new System.Drawing.Size(110, 34);
            this.condKBtn.Text = "Const K";
            this.condKBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condTdsCoeBtn
            // 
            this.condTdsCoeBtn.Location = new System.Drawing.Point(250, 80);
            this.condTdsCoeBtn.Name = "condTdsCoeBtn";
            this.condTdsCoeBtn.Size = new System.Drawing.Size(110, 34);
            this.condTdsCoeBtn.Text = "TDS coe";
            this.condTdsCoeBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condResetBtn
            // 
            this.condResetBtn.Location = new System.Drawing.Point(370, 80);
            this.condResetBtn.Name = "condResetBtn";
            this.condResetBtn.Size = new System.Drawing.Size(110, 34);
            this.condResetBtn.Text = "Reset";
            this.condResetBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // condRecordClrBtn
            // 
            this.condRecordClrBtn.Location = new System.Drawing.Point(10, 130);
            this.condRecordClrBtn.Name = "condRecordClrBtn";
            this.condRecordClrBtn.Size = new System.Drawing.Size(110, 34);
            this.condRecordClrBtn.Text = "Clear records";
            this.condRecordClrBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // skinGroupBox5
            // 
            this.skinGroupBox5.Controls.Add(this.condQueryBtn);
            this.skinGroupBox5.Controls.Add(this.condSaveBtn);
            this.skinGroupBox5.Controls.Add(this.condExportBtn);
            this.skinGroupBox5.Location = new System.Drawing.Point(10, 220);
            this.skinGroupBox5.Name = "skinGroupBox5";
            this.skinGroupBox5.Size = new System.Drawing.Size(970, 70);
            this.skinGroupBox5.Text = "Records";
            // 
            // condQueryBtn
            // 
            this.condQueryBtn.Location = new System.Drawing.Point(10, 25);
            this.condQueryBtn.Name = "condQueryBtn";
            this.condQueryBtn.Size = new System.Drawing.Size(110, 34);
            this.condQueryBtn.Text = "Query";
            this.condQueryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // condSaveBtn
            // 
            this.condSaveBtn.Location = new System.Drawing.Point(130, 25);
            this.condSaveBtn.Name = "condSaveBtn";
            this.condSaveBtn.Size = new System.Drawing.Size(110, 34);
            this.condSaveBtn.Text = "Save";
            this.condSaveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // condExportBtn
            // 
            this.condExportBtn.Location = new System.Drawing.Point(250, 25);
            this.condExportBtn.Name = "condExportBtn";
            this.condExportBtn.Size = new System.Drawing.Size(110, 34);
            this.condExportBtn.Text = "Export";
            this.condExportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // skinGroupBox6
            // 
            this.skinGroupBox6.Controls.Add(this.label7);
            this.skinGroupBox6.Controls.Add(this.condChart);
            this.skinGroupBox6.Location = new System.Drawing.Point(10, 300);
            this.skinGroupBox6.Name = "skinGroupBox6";
            this.skinGroupBox6.Size = new System.Drawing.Size(970, 300);
            this.skinGroupBox6.Text = "Trend";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 20);
            this.label7.Text = "COND (μS/cm)";
            // 
            // condChart
            // 
            condChartArea.Name = "ChartArea1";
            this.condChart.ChartAreas.Add(condChartArea);
            condChartSeries.ChartArea = "ChartArea1";
            condChartSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            condChartSeries.Name = "Series1";
            this.condChart.Series.Add(condChartSeries);
            this.condChart.Location = new System.Drawing.Point(10, 45);
            this.condChart.Name = "condChart";
            this.condChart.Size = new System.Drawing.Size(950, 245);
            // 
            // skinGroupBox12
            // 
            this.skinGroupBox12.Controls.Add(this.doLabel);
            this.skinGroupBox12.Controls.Add(this.skinLabel28);
            this.skinGroupBox12.Controls.Add(this.doStableImg);
            this.skinGroupBox12.Controls.Add(this.doSatLabel);
            this.skinGroupBox12.Controls.Add(this.skinLabel24);
            this.skinGroupBox12.Controls.Add(this.doTmpLabel);
            this.skinGroupBox12.Controls.Add(this.doAtcImg);
            this.skinGroupBox12.Controls.Add(this.doCurrentLabel);
            this.skinGroupBox12.Location = new System.Drawing.Point(10, 10);
            this.skinGroupBox12.Name = "skinGroupBox12";
            this.skinGroupBox12.Size = new System.Drawing.Size(470, 200);
            this.skinGroupBox12.Text = "Reading";
            // 
            // doLabel
            // 
            this.doLabel.Location = new System.Drawing.Point(20, 30);
            this.doLabel.Name = "doLabel";
            this.doLabel.Size = new System.Drawing.Size(200, 60);
            this.doLabel.Text = "0.00";
            // 
            // skinLabel28
            // 
            this.skinLabel28.Location = new System.Drawing.Point(230, 50);
            this.skinLabel28.Name = "skinLabel28";
            this.skinLabel28.Size = new System.Drawing.Size(60, 30);
            this.skinLabel28.Text = "mg/L";
            // 
            // doStableImg
            // 
            this.doStableImg.Location = new System.Drawing.Point(300, 50);
            this.doStableImg.Name = "doStableImg";
            this.doStableImg.Size = new System.Drawing.Size(16, 16);
            this.doStableImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // doSatLabel
            // 
            this.doSatLabel.Location = new System.Drawing.Point(20, 100);
            this.doSatLabel.Name = "doSatLabel";
            this.doSatLabel.Size = new System.Drawing.Size(200, 30);
            this.doSatLabel.Text = "0.0";
            // 
            // skinLabel24
            // 
            this.skinLabel24.Location = new System.Drawing.Point(230, 100);
            this.skinLabel24.Name = "skinLabel24";
            this.skinLabel24.Size = new System.Drawing.Size(60, 30);
            this.skinLabel24.Text = "%";
            // 
            // doTmpLabel
            // 
            this.doTmpLabel.Location = new System.Drawing.Point(20, 135);
            this.doTmpLabel.Name = "doTmpLabel";
            this.doTmpLabel.Size = new System.Drawing.Size(200, 30);
            // 
            // doAtcImg
            // 
            this.doAtcImg.Location = new System.Drawing.Point(230, 135);
            this.doAtcImg.Name = "doAtcImg";
            this.doAtcImg.Size = new System.Drawing.Size(16, 16);
            this.doAtcImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // doCurrentLabel
            // 
            this.doCurrentLabel.Location = new System.Drawing.Point(20, 165);
            this.doCurrentLabel.Name = "doCurrentLabel";
            this.doCurrentLabel.Size = new System.Drawing.Size(200, 30);
            // 
            // skinGroupBox11
            // 
            this.skinGroupBox11.Controls.Add(this.doSalBtn);
            this.skinGroupBox11.Controls.Add(this.doTmpSrcBtn);
            this.skinGroupBox11.Controls.Add(this.doPressureBtn);
            this.skinGroupBox11.Controls.Add(this.doResBtn);
            this.skinGroupBox11.Controls.Add(this.doTmpBtn);
            this.skinGroupBox11.Controls.Add(this.doResetBtn);
            this.skinGroupBox11.Controls.Add(this.doRecordClrBtn);
            this.skinGroupBox11.Location = new System.Drawing.Point(490, 10);
            this.skinGroupBox11.Name = "skinGroupBox11";
            this.skinGroupBox11.Size = new System.Drawing.Size(490, 200);
            this.skinGroupBox11.Text = "Settings";
            // 
            // doSalBtn
            // 
            this.doSalBtn.Location = new System.Drawing.Point(10, 30);
            this.doSalBtn.Name = "doSalBtn";
            this.doSalBtn.Size = new System.Drawing.Size(110, 34);
            this.doSalBtn.Text = "Sal";
            this.doSalBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doTmpSrcBtn
            // 
            this.doTmpSrcBtn.Location = new System.Drawing.Point(130, 30);
            this.doTmpSrcBtn.Name = "doTmpSrcBtn";
            this.doTmpSrcBtn.Size = new System.Drawing.Size(110, 34);
            this.doTmpSrcBtn.Text = "Tmp src";
            this.doTmpSrcBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doPressureBtn
            // 
            this.doPressureBtn.Location = new System.Drawing.Point(250, 30);
            this.doPressureBtn.Name = "doPressureBtn";
            this.doPressureBtn.Size = new System.Drawing.Size(110, 34);
            this.doPressureBtn.Text = "Pressure";
            this.doPressureBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doResBtn
            // 
            this.doResBtn.Location = new System.Drawing.Point(370, 30);
            this.doResBtn.Name = "doResBtn";
            this.doResBtn.Size = new System.Drawing.Size(110, 34);
            this.doResBtn.Text = "Res";
            this.doResBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doTmpBtn
            // 
            this.doTmpBtn.Location = new System.Drawing.Point(10, 80);
            this.doTmpBtn.Name = "doTmpBtn";
            this.doTmpBtn.Size = new System.Drawing.Size(110, 34);
            this.doTmpBtn.Text = "MTC tmp";
            this.doTmpBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doResetBtn
            // 
            this.doResetBtn.Location = new System.Drawing.Point(130, 80);
            this.doResetBtn.Name = "doResetBtn";
            this.doResetBtn.Size = new System.Drawing.Size(110, 34);
            this.doResetBtn.Text = "Reset";
            this.doResetBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // doRecordClrBtn
            // 
            this.doRecordClrBtn.Location = new System.Drawing.Point(250, 80);
            this.doRecordClrBtn.Name = "doRecordClrBtn";
            this.doRecordClrBtn.Size = new System.Drawing.Size(110, 34);
            this.doRecordClrBtn.Text = "Clear records";
            this.doRecordClrBtn.Click += new System.EventHandler(this.paramsSetBtn_Click);
            // 
            // skinGroupBox9
            // 
            this.skinGroupBox9.Controls.Add(this.doQueryBtn);
            this.skinGroupBox9.Controls.Add(this.doSaveBtn);
            this.skinGroupBox9.Controls.Add(this.doExportBtn);
            this.skinGroupBox9.Location = new System.Drawing.Point(10, 220);
            this.skinGroupBox9.Name = "skinGroupBox9";
            this.skinGroupBox9.Size = new System.Drawing.Size(970, 70);
            this.skinGroupBox9.Text = "Records";
            // 
            // doQueryBtn
            // 
            this.doQueryBtn.Location = new System.Drawing.Point(10, 25);
            this.doQueryBtn.Name = "doQueryBtn";
            this.doQueryBtn.Size = new System.Drawing.Size(110, 34);
            this.doQueryBtn.Text = "Query";
            this.doQueryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // doSaveBtn
            // 
            this.doSaveBtn.Location = new System.Drawing.Point(130, 25);
            this.doSaveBtn.Name = "doSaveBtn";
            this.doSaveBtn.Size = new System.Drawing.Size(110, 34);
            this.doSaveBtn.Text = "Save";
            this.doSaveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // doExportBtn
            // 
            this.doExportBtn.Location = new System.Drawing.Point(250, 25);
            this.doExportBtn.Name = "doExportBtn";
            this.doExportBtn.Size = new System.Drawing.Size(110, 34);
            this.doExportBtn.Text = "Export";
            this.doExportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // skinGroupBox10
            // 
            this.skinGroupBox10.Controls.Add(this.label8);
            this.skinGroupBox10.Controls.Add(this.doChart);
            this.skinGroupBox10.Location = new System.Drawing.Point(10, 300);
            this.skinGroupBox10.Name = "skinGroupBox10";
            this.skinGroupBox10.Size = new System.Drawing.Size(970, 300);
            this.skinGroupBox10.Text = "Trend";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 20);
            this.label8.Text = "DO (mg/L)";
            // 
            // doChart
            // 
            doChartArea.Name = "ChartArea1";
            this.doChart.ChartAreas.Add(doChartArea);
            doChartSeries.ChartArea = "ChartArea1";
            doChartSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            doChartSeries.Name = "Series1";
            this.doChart.Series.Add(doChartSeries);
            this.doChart.Location = new System.Drawing.Point(10, 45);
            this.doChart.Name = "doChart";
            this.doChart.Size = new System.Drawing.Size(950, 245);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 30);
            this.label1.Text = "Serial connection to the meter";
            // 
            // connStatePic
            // 
            this.connStatePic.Location = new System.Drawing.Point(460, 110);
            this.connStatePic.Name = "connStatePic";
            this.connStatePic.Size = new System.Drawing.Size(64, 64);
            this.connStatePic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(380, 110);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 25);
            this.label3.Text = "Connect the meter with its USB cable,";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(300, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 25);
            this.label4.Text = "switch it on,";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 25);
            this.label5.Text = "then press Connect.";
            // 
            // connBtn
            // 
            this.connBtn.Location = new System.Drawing.Point(430, 300);
            this.connBtn.Name = "connBtn";
            this.connBtn.Size = new System.Drawing.Size(140, 40);
            this.connBtn.Text = "Connect";
            this.connBtn.Click += new System.EventHandler(this.connBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.versionLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.stateLabel);
            this.panel1.Controls.Add(this.dateLabel);
            this.panel1.Location = new System.Drawing.Point(0, 640);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 30);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(30, 5);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(200, 20);
            this.versionLabel.Text = "Version: 1.0";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(400, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "State:";
            // 
            // stateLabel
            // 
            this.stateLabel.Location = new System.Drawing.Point(460, 5);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(150, 20);
            this.stateLabel.Text = "Unconnected";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(700, 5);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(290, 20);
            this.dateLabel.Text = "Time:";
            // 
            // tabImgList
            // 
            this.tabImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.tabImgList.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // dateTimer
            // 
            this.dateTimer.Enabled = true;
            this.dateTimer.Interval = 1000;
            this.dateTimer.Tick += new System.EventHandler(this.dateTimer_Tick);
            // 
            // serialPort
            // 
            this.serialPort.ReadTimeout = 500;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // MainFrm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 670);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.panel1);
            this.Name = "MainFrm";
            this.Text = "PhCondDo";
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer dateTimer;
    }
}
