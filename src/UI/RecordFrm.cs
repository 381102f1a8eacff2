namespace PhCondDo.UI
{
    /// <summary>
    /// The record window: RecordBll binds the collected records to skinDataGridView1 and reports
    /// "No records", "exporting ..." or "Export success!" in tipLabel.
    /// </summary>
    public partial class RecordFrm : CCWin.Skin_DevExpress
    {
        public RecordFrm()
        {
            InitializeComponent();
        }
    }
}
