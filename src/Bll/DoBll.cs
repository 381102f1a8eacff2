/*
 * Adds the latest dissolved-oxygen reading from the shared PcPacket to the form's chart, as a
 * rolling window of points labelled by minute and second.
 */
using PhCondDo.Model;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace PhCondDo.Bll
{
    public class DoBll
    {
        public MainFrm frm;
        public PcPacket pcPacket;

        public DoBll(MainFrm frm)
        {
            this.frm = frm;
            pcPacket = frm.pcPacket;
        }

        public void updateChart()
        {
                var series = frm.doChart.Series[0];
                string xVal = System.DateTime.Now.Minute + ":" + System.DateTime.Now.Second;
                DataPoint dataPoint = new DataPoint();
                // The label shows as many decimals as the meter's DO resolution, for example N2
                // for a resolution of 2.
                dataPoint.LabelFormat = "N" + pcPacket.doResolution;
                dataPoint.ToolTip = pcPacket.doVal + " mg/L";
                dataPoint.SetValueXY(xVal, pcPacket.doVal);
                series.Points.RemoveAt(0);
                series.Points.Add(dataPoint);
        }
    }
}
