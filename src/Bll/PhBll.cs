/*
 * Adds the latest pH reading from the shared PcPacket to the form's chart, dropping the oldest
 * point so that the number of points stays fixed.
 */
using PhCondDo.Model;
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PhCondDo.Bll
{
    public class PhBll
    {
        public MainFrm frm;
        public PcPacket pcPacket;

        public PhBll(MainFrm frm)
        {
            this.frm = frm;
            pcPacket = frm.pcPacket;
        }

        public void updateChart()
        {
                var series = frm.phChart.Series[0];
                // The x label is minute and second without padding, so 5 minutes 7 seconds gives
                // "5:7".
                string xVal = System.DateTime.Now.Minute + ":" + System.DateTime.Now.Second;
                DataPoint dataPoint = new DataPoint();
                dataPoint.LabelFormat = "N" + pcPacket.phResolution;
                dataPoint.ToolTip = pcPacket.phVal + " pH";
                dataPoint.SetValueXY(xVal, pcPacket.phVal);
                series.Points.RemoveAt(0);
                series.Points.Add(dataPoint);
        }
    }
}
