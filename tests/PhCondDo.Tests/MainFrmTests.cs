/*
 * Checks the main form at start: its five tabs in order, each chart prefilled with ChartMaxPoints
 * points, the unconnected state and a clock label that changes.
 */
using System.Linq;
using System.Threading;
using Xunit;

namespace PhCondDo.Tests
{
    [Collection("ui")]
    public class MainFrmTests
    {
        [Fact]
        public void StartShowsTabsChartsClockAndUnconnected()
        {
            using (var ui = new Ui())
            {
                var frm = ui.Frm;
                Assert.Equal(new[] { "scaleTabPage", "phTabPage", "condTabPage", "doTabPage", "skinTabPage5" },
                    ui.Do(() => frm.mainTab.TabPages.Cast<System.Windows.Forms.TabPage>().Select(p => p.Name).ToArray()));
                Assert.All(new[] { frm.phChart, frm.condChart, frm.doChart },
                    c => Assert.Equal(MainFrm.ChartMaxPoints, c.Series[0].Points.Count));
                Assert.Equal("Unconnected", ui.Do(() => frm.stateLabel.Text));
                string first = ui.Do(() => frm.dateLabel.Text);
                Assert.StartsWith("Time: ", first);
                // The clock must change within 3000 ms, so it has to update at least that often.
                Assert.True(Ui.WaitUntil(() => ui.Do(() => frm.dateLabel.Text) != first, 3000), "clock does not tick");
            }
        }
    }
}
