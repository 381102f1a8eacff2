/*
 * Plots the latest conductivity reading from the shared PcPacket on the form's chart, and sends
 * the meter a command that toggles its conductivity mode.
 */
using PhCondDo.Model;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace PhCondDo.Bll
{
    public class CondBll
    {
        public MainFrm frm;
        public PcPacket pcPacket;

        public CondBll(MainFrm frm)
        {
            this.frm = frm;
            pcPacket = frm.pcPacket;
        }

        public void condModeToggle(int val)
        {
            DevicePacket devicePacket = new DevicePacket(DevicePacket.COND_MODE_TOGGLE_CMD, val);
            frm.serialHelper.device_send_packet(devicePacket);
        }

        public void updateChart()
        {
            // Only COND mode is plotted, so RES, TDS and SAL readings leave the chart unchanged.
            if (pcPacket.condMode != "COND")
                return;
                var series = frm.condChart.Series[0];
                string xVal = System.DateTime.Now.Minute+":"+ System.DateTime.Now.Second;
                DataPoint dataPoint = new DataPoint();
                float val = Convert.ToSingle(pcPacket.condVal);
                if (pcPacket.condUnit=="mS/cm")
                {
                    // Readings in mS/cm are scaled to μS/cm, so "1.413" mS/cm plots as 1413.
                    val *= 1000;
                }
                dataPoint.ToolTip = pcPacket.condVal + " " + pcPacket.condUnit;
                dataPoint.SetValueXY(xVal, val + "");
                // The oldest point is dropped before the new one is added, which keeps the point
                // count fixed. The series therefore needs at least one point before the first
                // call.
                series.Points.RemoveAt(0);
                series.Points.Add(dataPoint);
        }
    }
}
