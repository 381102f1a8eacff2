namespace PhCondDo.UI
{
    partial class RecordFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.skinDataGridView1 = new CCWin.SkinControl.SkinDataGridView();
            this.noColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmpColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // skinDataGridView1
            // 
            this.skinDataGridView1.AllowUserToAddRows = false;
            this.skinDataGridView1.AutoGenerateColumns = false;
            this.skinDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noColumn,
            this.val1Column,
            this.val2Column,
            this.tmpColumn,
            this.dateColumn});
            this.skinDataGridView1.Location = new System.Drawing.Point(10, 10);
            this.skinDataGridView1.Name = "skinDataGridView1";
            this.skinDataGridView1.ReadOnly = true;
            this.skinDataGridView1.Size = new System.Drawing.Size(680, 400);
            this.skinDataGridView1.TabIndex = 0;
            // 
            // noColumn
            // 
            this.noColumn.DataPropertyName = "no";
            this.noColumn.HeaderText = "No";
            this.noColumn.Name = "noColumn";
            // 
            // val1Column
            // 
            this.val1Column.DataPropertyName = "val1";
            this.val1Column.HeaderText = "-";
            this.val1Column.Name = "val1Column";
            // 
            // val2Column
            // 
            this.val2Column.DataPropertyName = "val2";
            this.val2Column.HeaderText = "-";
            this.val2Column.Name = "val2Column";
            // 
            // tmpColumn
            // 
            this.tmpColumn.DataPropertyName = "tmp";
            this.tmpColumn.HeaderText = "Tmp";
            this.tmpColumn.Name = "tmpColumn";
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "date";
            this.dateColumn.HeaderText = "Date";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Width = 160;
            // 
            // tipLabel
            // 
            this.tipLabel.Location = new System.Drawing.Point(10, 180);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Size = new System.Drawing.Size(680, 40);
            this.tipLabel.TabIndex = 1;
            this.tipLabel.Text = "loading ...";
            this.tipLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RecordFrm
            // 
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.tipLabel);
            this.Controls.Add(this.skinDataGridView1);
            this.Name = "RecordFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Records";
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public CCWin.SkinControl.SkinDataGridView skinDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn val1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn val2Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmpColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        public System.Windows.Forms.Label tipLabel;
    }
}
