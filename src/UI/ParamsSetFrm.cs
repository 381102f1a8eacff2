/*
 * A modal dialog that edits one instrument setting at a time and sends the new value to the
 * device. showSettingDialog takes a setting index, reads the current value from the main form's
 * PcPacket, stores the matching command code in devicePacket.cmd, and shows either up to three
 * radio buttons or a text box with a range hint. okBtn_Click turns the chosen button or typed text
 * into devicePacket.val, undoing any offset or scaling used for display, and passes the packet to
 * the main form's serialHelper. Input that fails checks keeps the dialog open, and FormClosing
 * blocks any close that is neither OK nor Cancel. Open it through showSettingDialog, because the
 * OK handler reads the frm, packet and setNum fields that method sets.
 */
using System;
using System.Windows.Forms;

namespace PhCondDo.UI
{
    public class ParamsSetFrm : CCWin.Skin_DevExpress
    {
        /// <summary>
        /// Indexes 0 to 22 pick both the entry in SETTING_TITLE and the case in showSettingDialog,
        /// so the two must stay in the same order. Indexes with no case in the switch leave
        /// devicePacket.cmd and the controls as they were.
        /// </summary>
        public const int PH_NH3_NUM = 0;
        public const int PH_RECORDS_CLR_NUM = 1;
        public const int PH_TMP_SRC_NUM = 2;
        public const int PH_STD_TYPE_NUM = 3;
        public const int PH_RESOLUTION_NUM = 4;
        public const int PH_TMP_NUM = 5;
        public const int PH_RESET_NUM = 6;
        public const int COND_REF_TMP_NUM = 7;
        public const int COND_RECORDS_CLR_NUM = 8;
        public const int COND_TMP_SRC_NUM = 9;
        public const int COND_STD_TYPE_NUM = 10;
        public const int COND_TMP_COE_NUM = 11;
        public const int COND_TMP_NUM = 12;
        public const int COND_K_NUM = 13;
        public const int COND_TDS_COE_NUM = 14;
        public const int COND_RESET_NUM = 15;
        public const int DO_SAL_NUM = 16;
        public const int DO_RECORDS_CLR_NUM = 17;
        public const int DO_TMP_SRC_NUM = 18;
        public const int DO_PRESSURE_NUM = 19;
        public const int DO_RESOLUTION_NUM = 20;
        public const int DO_TMP_NUM = 21;
        public const int DO_RESET_NUM = 22;

        /// <summary>
        /// Set by showSettingDialog; okBtn_Click reads frm to reach serialHelper.
        /// </summary>
        public MainFrm frm;
        public int setNum;
        /// <summary>
        /// The main form's packet of current values; the dialog reads it and never writes to it.
        /// </summary>
        public Model.PcPacket packet;

        //title
        public string[] SETTING_TITLE = { "Nh3", "Clear", "Tmp src", "Std", "Res", "Tmp", "Reset",
"Ref tmp", "Clear", "Tmp src", "Std", "Tmp coe", "Tmp", "Pole const", "TDS coe", "Reset",
"Sal", "Clear", "Tmp src", "Pressure", "Res", "Tmp", "Reset"
        };

        /// <summary>
        /// The same instance is reused on every OK: cmd is set when the dialog opens and val when
        /// OK is pressed.
        /// </summary>
        public Model.DevicePacket devicePacket = new Model.DevicePacket(0, 0f);

        public ParamsSetFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears all three buttons first, so an index outside 0 to 2 leaves none checked. With
        /// none checked, okBtn_Click keeps the val it had before.
        /// </summary>
        private void setRadioChecked(int index)
        {
            radioBtn1.Checked = false;
            radioBtn2.Checked = false;
            radioBtn3.Checked = false;

            switch (index)
            {
                case 0: radioBtn1.Checked = true; break;
                case 1: radioBtn2.Checked = true; break;
                case 2: radioBtn3.Checked = true; break;
            }
        }

        public DialogResult showSettingDialog(MainFrm frm, int setNum)
        {
            this.frm = frm;
            packet = frm.pcPacket;
            this.setNum = setNum;

            // A setNum outside 0 to 22 throws here, before any control is set up.
            Text = SETTING_TITLE[setNum];

            switch (setNum)
            {
                case PH_NH3_NUM:
                    devicePacket.cmd = Model.DevicePacket.PH_NH3_SET_CMD;
                    setRadioChecked(packet.phH2oType);
                    radioBtn1.Text = "NONE"; radioBtn2.Text = "PURE H2O"; radioBtn3.Text = "NH3 H2O";
                    break;
                case PH_TMP_SRC_NUM:
                    devicePacket.cmd = Model.DevicePacket.PH_TMP_SRC_SET_CMD;
                    setRadioChecked(packet.phTmpSrc);
                    radioBtn1.Text = "AUTO"; radioBtn2.Text = "MANUAL"; radioBtn3.Visible = false;
                    break;
                case PH_STD_TYPE_NUM:
                    devicePacket.cmd = Model.DevicePacket.PH_STD_TYPE_SET_CMD;
                    setRadioChecked(packet.phStdType);
                    radioBtn1.Text = "CH"; radioBtn2.Text = "NIST"; radioBtn3.Text = "USA";
                    break;
                case PH_RESOLUTION_NUM:
                    devicePacket.cmd = Model.DevicePacket.PH_RESOLUTION_SET_CMD;
                    // Stored resolution codes are shifted to button indexes 0 and 1. For example,
                    // with isHph and phResolution 3 the index is 1, which checks "0.001".
                    // okBtn_Click adds the same offset back.
                    if (packet.isHph) { setRadioChecked(packet.phResolution - 2); radioBtn1.Text = "0.01"; radioBtn2.Text = "0.001"; }
                    else { setRadioChecked(packet.phResolution - 1); radioBtn1.Text = "0.1"; radioBtn2.Text = "0.01"; }
                    radioBtn3.Visible = false;
                    break;
                case PH_TMP_NUM:
                    devicePacket.cmd = Model.DevicePacket.PH_TMP_SET_CMD;
                    // Text-box settings show the current value as a string. MaxLength fits the
                    // widest legal entry, for example "99.9" is 4 characters.
                    tipLabel.Text = "Range:0.0-99.9℃";
                    inputTextBox.Text = packet.phMtcTmp;
                    inputTextBox.MaxLength = 4;
                    radioBtn1.Visible = radioBtn2.Visible = radioBtn3.Visible = false;
                    tipLabel.Visible = inputTextBox.Visible = true;
                    break;
                case COND_REF_TMP_NUM:
                    devicePacket.cmd = Model.DevicePacket.COND_REF_TMP_SET_CMD;
                    // Any stored value other than 18 or 20 selects the third button (25 ℃). For
                    // example, 18 gives 0 and checks radioBtn1.
                    int j = 2;
                    if (packet.condRefTmp == 18) { j = 0; }
                    else if (packet.condRefTmp == 20) { j = 1; }
                    setRadioChecked(j);
                    radioBtn1.Text = "18 ℃"; radioBtn2.Text = "20 ℃"; radioBtn3.Text = "25 ℃";
                    break;
                case COND_TMP_SRC_NUM:
                    devicePacket.cmd = Model.DevicePacket.COND_TMP_SRC_SET_CMD;
                    setRadioChecked(packet.condTmpSrc);
                    radioBtn1.Text = "AUTO"; radioBtn2.Text = "MANUAL"; radioBtn3.Visible = false;
                    break;
                case COND_STD_TYPE_NUM:
                    devicePacket.cmd = Model.DevicePacket.COND_STD_TYPE_SET_CMD;
                    setRadioChecked(packet.condStdType);
                    radioBtn1.Text = "CH"; radioBtn2.Text = "USA"; radioBtn3.Visible = false;
                    break;
                case COND_TMP_COE_NUM:
                case COND_TMP_NUM:
                case COND_K_NUM:
                case COND_TDS_COE_NUM:
                    // The temperature coefficient is typed as a percentage; okBtn_Click divides it
                    // by 100 before sending.
                    if (setNum == COND_TMP_COE_NUM) { devicePacket.cmd = Model.DevicePacket.COND_TMP_COE_SET_CMD; inputTextBox.MaxLength = 4; inputTextBox.Text = packet.condTmpCoe; tipLabel.Text = "Range:0.00-9.99%"; }
                    else if (setNum == COND_TMP_NUM) { devicePacket.cmd = Model.DevicePacket.COND_TMP_SET_CMD; inputTextBox.MaxLength = 4; inputTextBox.Text = packet.condMtcTmp; tipLabel.Text = "Range:0.0-99.9℃"; }
                    else if (setNum == COND_K_NUM) { devicePacket.cmd = Model.DevicePacket.COND_K_SET_CMD; inputTextBox.MaxLength = 6; inputTextBox.Text = packet.condK; tipLabel.Text = "Range:0.000-50.000"; }
                    else if (setNum == COND_TDS_COE_NUM) { devicePacket.cmd = Model.DevicePacket.COND_TDS_COE_CMD; inputTextBox.MaxLength = 4; inputTextBox.Text = packet.condTdsCoe; tipLabel.Text = "Range:0.10-1.20"; }
                    radioBtn1.Visible = radioBtn2.Visible = radioBtn3.Visible = false;
                    tipLabel.Visible = inputTextBox.Visible = true;
                    break;
                case DO_SAL_NUM:
                case DO_PRESSURE_NUM:
                case DO_TMP_NUM:
                    if (setNum == DO_SAL_NUM) { devicePacket.cmd = Model.DevicePacket.DO_SAL_SET_CMD; inputTextBox.MaxLength = 2; inputTextBox.Text = packet.doSal; tipLabel.Text = "Range:0-45ppt"; }
                    else if (setNum == DO_PRESSURE_NUM) { devicePacket.cmd = Model.DevicePacket.DO_PRESSURE_SET_CMD; inputTextBox.MaxLength = 5; inputTextBox.Text = packet.doPressure; tipLabel.Text = "Range:0.0-199.9kPa"; }
                    else if (setNum == DO_TMP_NUM) { devicePacket.cmd = Model.DevicePacket.DO_TMP_SET_CMD; inputTextBox.MaxLength = 4; inputTextBox.Text = packet.doMtcTmp; tipLabel.Text = "Range:0.0-99.9℃"; }
                    radioBtn1.Visible = radioBtn2.Visible = radioBtn3.Visible = false;
                    tipLabel.Visible = inputTextBox.Visible = true;
                    break;
                case DO_TMP_SRC_NUM:
                    devicePacket.cmd = Model.DevicePacket.DO_TMP_SRC_SET_CMD;
                    setRadioChecked(packet.doTmpSrc);
                    radioBtn1.Text = "AUTO"; radioBtn2.Text = "MANUAL"; radioBtn3.Visible = false;
                    break;
                case DO_RESOLUTION_NUM:
                    devicePacket.cmd = Model.DevicePacket.DO_RESOLUTION_SET_CMD;
                    // Stored codes 1 and 2 map to button indexes 0 and 1; okBtn_Click adds 1 back.
                    setRadioChecked(packet.doResolution - 1);
                    radioBtn1.Text = "0.1"; radioBtn2.Text = "0.01"; radioBtn3.Visible = false;
                    break;
            }

            // Blocks until DialogResult becomes OK or Cancel.
            return ShowDialog();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Cancel is the only result besides OK that FormClosing lets through.
            DialogResult = DialogResult.Cancel;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // The mode is inferred from the text box's visibility, which showSettingDialog sets
            // for each setting.
            if (inputTextBox.Visible == false)
            {
                // The checked button's position becomes the raw value 0, 1 or 2.
                if (radioBtn1.Checked) { devicePacket.val = 0f; }
                else if (radioBtn2.Checked) { devicePacket.val = 1f; }
                else if (radioBtn3.Checked) { devicePacket.val = 2f; }

                if (setNum == PH_RESOLUTION_NUM)
                {
                    // For example, with isHph and radioBtn2 checked, 1 + 2 = 3 is sent, the same
                    // code that showSettingDialog read back as index 1.
                    if (packet.isHph) { devicePacket.val += 2; }
                    else { devicePacket.val += 1; }
                }
                else if (setNum == DO_RESOLUTION_NUM)/* do res加1 */
                {
                    devicePacket.val += 1;
                }
                else if (setNum == COND_REF_TMP_NUM)/* ref tmp 特殊设定值 */
                {
                    // The button index is replaced by the actual reference temperature in ℃ (18,
                    // 20 or 25).
                    if (devicePacket.val == 0f) { devicePacket.val = 18; }
                    else if (devicePacket.val == 1f) { devicePacket.val = 20; }
                    else { devicePacket.val = 25; }
                }
            }
            else
            {
                bool succeed = true;
                string msg = "Input range error!";

                float val = 0;
                try
                {
                    // Parses using the current culture. Empty or non-numeric text throws and is
                    // reported as a format error.
                    val = Convert.ToSingle(inputTextBox.Text);
                    // The three temperature settings share the 0 to 99.9 range shown in their
                    // hints.
                    if (setNum == PH_TMP_NUM || setNum == COND_TMP_NUM || setNum == DO_TMP_NUM)
                    {
                        if (val < 0f || val > 99.9f) { succeed = false; }
                    }
                    else if (setNum == DO_SAL_NUM)
                    {
                        // Salinity is truncated toward zero before the range check, for example
                        // 12.7 becomes 12.
                        val = (int)val;
                        if (val < 0f || val > 45f) { succeed = false; }
                    }
                    else if (setNum == DO_PRESSURE_NUM)
                    {
                        if (val < 0f || val > 199.9) { succeed = false; }
                    }
                    else if (setNum == COND_TMP_COE_NUM)
                    {
                        // The range check uses the percentage, then converts to a fraction, for
                        // example 2.00 becomes 0.02.
                        if (val < 0f || val > 9.99) { succeed = false; }
                        else { val /= 100; }
                    }
                    else if (setNum == COND_K_NUM)
                    {
                        if (val < 0f || val > 50f) { succeed = false; }
                    }
                    else if (setNum == COND_TDS_COE_NUM)
                    {
                        // The lower bound 0.1 matches the hint "0.10-1.20".
                        if (val < 0.1 || val > 1.2f) { succeed = false; }
                    }
                }
                catch
                {
                    succeed = false;
                    msg = "Input format error!";
                }

                if (!succeed)
                {
                    CCWin.MessageBoxEx.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Setting None stops the OK click from closing the dialog, so the user can
                    // correct the text.
                    DialogResult = DialogResult.None;
                    inputTextBox.Focus();
                    return;
                }

                // Only values that pass the checks reach the packet. Failed input returns above
                // and leaves val unchanged.
                devicePacket.val = val;
            }

            // OK is set before sending; the form closes only after this handler returns.
            DialogResult = DialogResult.OK;
            frm.serialHelper.device_send_packet(devicePacket);
        }

        private void ParamsSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar close or any other close with a result of None is refused. Esc still
            // works, because CancelButton maps it to cancelBtn, whose DialogResult is Cancel.
            if (DialogResult != DialogResult.Cancel && DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components only during explicit disposal, then
            // lets the base form dispose itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.inputTextBox = new CCWin.SkinControl.SkinTextBox();
            this.okBtn = new CCWin.SkinControl.SkinButton();
            this.cancelBtn = new CCWin.SkinControl.SkinButton();
            this.radioBtn3 = new CCWin.SkinControl.SkinRadioButton();
            this.radioBtn2 = new CCWin.SkinControl.SkinRadioButton();
            this.radioBtn1 = new CCWin.SkinControl.SkinRadioButton();
            this.tipLabel = new System.Windows.Forms.Label(); 
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.inputTextBox);
            this.panel1.Controls.Add(this.okBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Controls.Add(this.radioBtn3);
            this.panel1.Controls.Add(this.radioBtn2);
            this.panel1.Controls.Add(this.radioBtn1);
            this.panel1.Controls.Add(this.tipLabel);
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(596, 368);
            this.panel1.TabIndex = 0;
            // 
            // inputTextBox
            // 
            this.inputTextBox.BackColor = System.Drawing.Color.Transparent;
            this.inputTextBox.DownBack = null;
            this.inputTextBox.Icon = null;
            this.inputTextBox.IconIsButton = false;
            this.inputTextBox.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.inputTextBox.IsPasswordChat = '\0';
            this.inputTextBox.IsSystemPasswordChar = false;
            this.inputTextBox.Lines = new string[] {
        "input"};
            this.inputTextBox.Location = new System.Drawing.Point(178, 126);
            this.inputTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.inputTextBox.MaxLength = 10;
            this.inputTextBox.MinimumSize = new System.Drawing.Size(28, 28);
            this.inputTextBox.MouseBack = null;
            this.inputTextBox.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.inputTextBox.Multiline = true;
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.NormlBack = null;
            this.inputTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.inputTextBox.ReadOnly = false;
            this.inputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.inputTextBox.Size = new System.Drawing.Size(241, 36);
            // 
            // 
            // 
            this.inputTextBox.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputTextBox.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputTextBox.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.inputTextBox.SkinTxt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.inputTextBox.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.inputTextBox.SkinTxt.MaxLength = 10;
            this.inputTextBox.SkinTxt.Multiline = true;
            this.inputTextBox.SkinTxt.Name = "BaseText";
            this.inputTextBox.SkinTxt.Size = new System.Drawing.Size(231, 26);
            this.inputTextBox.SkinTxt.TabIndex = 0;
            this.inputTextBox.SkinTxt.Text = "input";
            this.inputTextBox.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inputTextBox.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.inputTextBox.SkinTxt.WaterText = "";
            this.inputTextBox.TabIndex = 11;
            this.inputTextBox.Text = "input";
            this.inputTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inputTextBox.Visible = false;
            this.inputTextBox.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.inputTextBox.WaterText = "";
            this.inputTextBox.WordWrap = true;
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.Transparent;
            this.okBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.okBtn.BorderColor = System.Drawing.Color.Gainsboro;
            this.okBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.okBtn.DownBack = null;
            this.okBtn.DownBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.okBtn.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.okBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.okBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.okBtn.ForeColor = System.Drawing.Color.White;
            this.okBtn.InnerBorderColor = System.Drawing.Color.Transparent;
            this.okBtn.IsDrawGlass = false;
            this.okBtn.Location = new System.Drawing.Point(386, 301);
            this.okBtn.MouseBack = null;
            this.okBtn.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.okBtn.Name = "okBtn";
            this.okBtn.NormlBack = null;
            this.okBtn.Radius = 10;
            this.okBtn.Size = new System.Drawing.Size(119, 34);
            this.okBtn.TabIndex = 10;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.cancelBtn.BorderColor = System.Drawing.Color.Gainsboro;
            this.cancelBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.DownBack = null;
            this.cancelBtn.DownBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.cancelBtn.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.cancelBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.cancelBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cancelBtn.ForeColor = System.Drawing.Color.White;
            this.cancelBtn.InnerBorderColor = System.Drawing.Color.Transparent;
            this.cancelBtn.IsDrawGlass = false;
            this.cancelBtn.Location = new System.Drawing.Point(80, 301);
            this.cancelBtn.MouseBack = null;
            this.cancelBtn.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.NormlBack = null;
            this.cancelBtn.Radius = 10;
            this.cancelBtn.Size = new System.Drawing.Size(119, 34);
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // radioBtn3
            // 
            this.radioBtn3.AutoSize = true;
            this.radioBtn3.BackColor = System.Drawing.Color.Transparent;
            this.radioBtn3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioBtn3.DefaultRadioButtonWidth = 16;
            this.radioBtn3.DownBack = null;
            this.radioBtn3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioBtn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.radioBtn3.LightEffect = false;
            this.radioBtn3.Location = new System.Drawing.Point(251, 197);
            this.radioBtn3.MouseBack = null;
            this.radioBtn3.Name = "radioBtn3";
            this.radioBtn3.NormlBack = null;
            this.radioBtn3.SelectedDownBack = null;
            this.radioBtn3.SelectedMouseBack = null;
            this.radioBtn3.SelectedNormlBack = null;
            this.radioBtn3.Size = new System.Drawing.Size(93, 35);
            this.radioBtn3.TabIndex = 8;
            this.radioBtn3.Text = "three";
            this.radioBtn3.UseVisualStyleBackColor = false;
            // 
            // radioBtn2
            // 
            this.radioBtn2.AutoSize = true;
            this.radioBtn2.BackColor = System.Drawing.Color.Transparent;
            this.radioBtn2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioBtn2.DefaultRadioButtonWidth = 16;
            this.radioBtn2.DownBack = null;
            this.radioBtn2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioBtn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.radioBtn2.LightEffect = false;
            this.radioBtn2.Location = new System.Drawing.Point(251, 148);
            this.radioBtn2.MouseBack = null;
            this.radioBtn2.Name = "radioBtn2";
            this.radioBtn2.NormlBack = null;
            this.radioBtn2.SelectedDownBack = null;
            this.radioBtn2.SelectedMouseBack = null;
            this.radioBtn2.SelectedNormlBack = null;
            this.radioBtn2.Size = new System.Drawing.Size(75, 35);
            this.radioBtn2.TabIndex = 7;
            this.radioBtn2.Text = "two";
            this.radioBtn2.UseVisualStyleBackColor = false;
            // 
            // radioBtn1
            // 
            this.radioBtn1.AutoSize = true;
            this.radioBtn1.BackColor = System.Drawing.Color.Transparent;
            this.radioBtn1.Checked = true;
            this.radioBtn1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioBtn1.DefaultRadioButtonWidth = 16;
            this.radioBtn1.DownBack = null;
            this.radioBtn1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioBtn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.radioBtn1.LightEffect = false;
            this.radioBtn1.Location = new System.Drawing.Point(251, 99);
            this.radioBtn1.MouseBack = null;
            this.radioBtn1.Name = "radioBtn1";
            this.radioBtn1.NormlBack = null;
            this.radioBtn1.SelectedDownBack = null;
            this.radioBtn1.SelectedMouseBack = null;
            this.radioBtn1.SelectedNormlBack = null;
            this.radioBtn1.Size = new System.Drawing.Size(76, 35);
            this.radioBtn1.TabIndex = 6;
            this.radioBtn1.TabStop = true;
            this.radioBtn1.Text = "one";
            this.radioBtn1.UseVisualStyleBackColor = false;
            // 
            // tipLabel
            // 
            this.tipLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tipLabel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tipLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(132)))), ((int)(((byte)(64)))));
            this.tipLabel.Location = new System.Drawing.Point(3, 55);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Size = new System.Drawing.Size(593, 28);
            this.tipLabel.TabIndex = 5;
            this.tipLabel.Text = "Tip Content";
            this.tipLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tipLabel.Visible = false;
            // 
            // ParamsSetFrm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PhCondDo.Properties.Resources.main_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.cancelBtn;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(596, 403);
            this.Controls.Add(this.panel1);
            this.DropBack = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParamsSetFrm";
            this.Shadow = true;
            this.ShadowColor = System.Drawing.Color.Maroon;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parameter setting";
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParamsSetFrm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent. showSettingDialog swaps between the radio
        /// buttons and the tipLabel/inputTextBox pair by changing Visible, and okBtn_Click reads
        /// that state to choose its mode.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label tipLabel;
        private CCWin.SkinControl.SkinRadioButton radioBtn1;
        private CCWin.SkinControl.SkinRadioButton radioBtn3;
        private CCWin.SkinControl.SkinRadioButton radioBtn2;
        public CCWin.SkinControl.SkinButton okBtn;
        public CCWin.SkinControl.SkinButton cancelBtn;
        private CCWin.SkinControl.SkinTextBox inputTextBox;
    }
}
