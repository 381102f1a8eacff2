/*
 * Copies one parsed upload from the shared PcPacket onto the main form. Tab and panel visibility
 * is set first from the layout flags. Then, for pH, conductivity and DO in turn, the values go to
 * both the tab labels and the matching scale labels, the status images are switched, and that
 * channel's chart logic adds a point. Each call rewrites all of these controls, so the form shows
 * the newest packet.
 */
using PhCondDo.Model;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms;

namespace PhCondDo.Bll
{
    public class MainFrmBll
    {
        MainFrm frm;
        PcPacket pcPacket;
        public MainFrmBll(MainFrm frm)
        {
            this.frm = frm;
            pcPacket = frm.pcPacket;
        }

        /// <summary>
        /// 将串口接收数据的显示到UI界面上
        /// </summary>
        public void updateUIFromUploadData()
        {
            // Visibility is set first, so a channel the meter no longer reports is hidden before
            // its labels are rewritten.
            scaleLayoutSetVisibleOrHide();


            frm.phLabel.Text = pcPacket.phVal;
            frm.scalePhLabel.Text = pcPacket.phVal;

            frm.mvLabel.Text = pcPacket.mvVal;
            frm.scaleMvLabel.Text = pcPacket.mvVal;

            frm.phTmpLabel.Text = pcPacket.phTmpVal;
            frm.scalePhTmpLabel.Text = pcPacket.phTmpVal;

            stableImgDisp(frm.phStableImg, pcPacket.isPhStable);

            atcImgDisp(frm.phAtcImg, pcPacket.isPhAtc);

            frm.phBll.updateChart();


            frm.condLabel.Text = pcPacket.condVal;
            frm.scaleCondLabel.Text = pcPacket.condVal;

            frm.condUnitLabel.Text = pcPacket.condUnit;
            frm.scaleCondUnitLabel.Text = pcPacket.condUnit;

            frm.condTmpLabel.Text = pcPacket.condTmpVal;
            frm.scaleCondTmpLabel.Text = pcPacket.condTmpVal;

            stableImgDisp(frm.condStableImg, pcPacket.isCondStable);

            atcImgDisp(frm.condAtcImg, pcPacket.isCondAtc);

            frm.condModeDispBtn.Text = pcPacket.condMode;

            frm.condBll.updateChart();


            frm.doLabel.Text = pcPacket.doVal;
            frm.scaleDoLabel.Text = pcPacket.doVal;

            frm.doSatLabel.Text = pcPacket.doSatVal;
            frm.scaleDoSatLabel.Text = pcPacket.doSatVal;

            frm.doTmpLabel.Text = pcPacket.doTmpVal;
            frm.scaleDoTmpLabel.Text = pcPacket.doTmpVal;

            // Only the DO current gets its unit appended here, because the temperature strings
            // already carry their unit from the parser.
            frm.doCurrentLabel.Text = pcPacket.doCurrent+" nA";

            stableImgDisp(frm.doStableImg, pcPacket.isDoStable);

            atcImgDisp(frm.doAtcImg, pcPacket.isDoAtc);

            frm.doBll.updateChart();
        }

        /// <summary>
        /// Any value other than 1 counts as unstable and shows the red point.
        /// </summary>
        private void stableImgDisp(PictureBox img, int isStable)
        {
            if(isStable==1)
            {
                img.BackgroundImage = PhCondDo.Properties.Resources.green_point;
            }
            else
            {
                img.BackgroundImage = PhCondDo.Properties.Resources.red_point;
            }
        }

        /// <summary>
        /// A flag of 1 shows the atc image, and any other value shows the mtc image.
        /// </summary>
        private void atcImgDisp(PictureBox img, int isAtc)
        {
            if (isAtc == 1)
            {
                img.BackgroundImage = PhCondDo.Properties.Resources.atc;
            }
            else
            {
                img.BackgroundImage = PhCondDo.Properties.Resources.mtc;
            }
        }

        /// <summary>
        /// 设置视图是否隐藏
        /// </summary>
        public void scaleLayoutSetVisibleOrHide()
        {
            // Setting a tab page's Parent to the tab control puts the page back among the tabs,
            // and null takes it out. A channel that the current model lacks therefore disappears
            // from both the tabs and the scale view. Each of the three channels follows its own
            // model bit.
            if (pcPacket.isPhLayoutOn)
            {
                frm.phTabPage.Parent = frm.mainTab;
                frm.scalePhPanel.Show();
            }
            else
            {
                frm.phTabPage.Parent = null;
                frm.scalePhPanel.Hide();
            }

            if (pcPacket.isCondLayoutOn)
            {
                frm.condTabPage.Parent = frm.mainTab;
                frm.scaleCondPanel.Show();
            }
            else
            {
                frm.condTabPage.Parent = null;
                frm.scaleCondPanel.Hide();
            }

            if (pcPacket.isDoLayoutOn)
            {
                frm.doTabPage.Parent = frm.mainTab;
                frm.scaleDoPanel.Show();
            }
            else
            {
                frm.doTabPage.Parent = null;
                frm.scaleDoPanel.Hide();
            }
        }

    }
}
