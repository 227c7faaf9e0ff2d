/*
 * Maintains the rows of the SOLROTIADetailSize table through its 尺寸 column. The grid shows every
 * row, and the combo text is the value that is inserted or written over the picked row. Picking a
 * grid row, by click or by a current-cell change, stores that row's first column in curgdid and
 * copies it into the combo. Modify and delete then use curgdid as their WHERE key, so a row has to
 * be picked before either acts on the intended record. After each successful change the grid is
 * reloaded and the action label and SQL are passed to connection.aqsj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;



namespace SOLROTIA
{
	/// <summary>
	/// Settings form for order detail sizes. The grid lists SOLROTIADetailSize, and the combo text is
	/// the value that is added or written back.
	/// </summary>
	public class FormDetailSize : System.Windows.Forms.Form
    {
        private DBConnect dbc;
        private System.Data.DataSet dataset;
        /// <summary>
        /// Holds only the distinct sizes for the combo list, kept apart from dataset so grid
        /// reloads do not touch it.
        /// </summary>
        private System.Data.DataSet dataset1;
        /// <summary>
        /// 尺寸 value of the grid row last picked, used as the key for update and delete; null until
        /// a row is picked.
        /// </summary>
        private string curgdid;

        private System.Windows.Forms.ComboBox comblb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGrid dgckmc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;
        private System.Windows.Forms.Button cmdadd;

        private DBFactory dbf = new DBFactory();
		private System.ComponentModel.IContainer components = null;
		public FormDetailSize()
		{

			InitializeComponent();

            dataset = new DataSet();
            dataset1 = new DataSet();
            dbc = dbf.CreatConnect();

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comblb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

      
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
            {
                string sqlstr = "update [SOLROTIADetailSize] set ";
                // Single quotes are doubled so the text stays inside the SQL literal, e.g. 5'6
                // becomes '5''6'; the new value comes from the combo and the old one from curgdid.
                sqlstr = sqlstr + "尺寸='" + comblb.Text.Replace("'", "''") + "' where 尺寸='" + (this.curgdid ?? "").Replace("'", "''") + "'";

                // Any return other than "ok" shows the failure message; exceptions thrown while
                // building or running the SQL go to the catch below.
                if (dbc.UpdateBySql(sqlstr) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    loaddatagrid();
                    this.cmdmod.Enabled = false;
                    this.cmdcls.Enabled = false;
                    loaddatagrid();
                    // Logged only after a successful update, with the form caption, the action
                    // label and the exact SQL that ran.
                    connection.aqsj("订单细节尺寸设置", "修改", sqlstr);
                }
                else
                    MessageBox.Show("无法完成工作单调度，请检查所填数据格式是否正确，网络状况是否良好！");
                sqlstr = "";

            }
            catch (Exception f)
            {
                MessageBox.Show("没有选择工单,或者数据输入错误：" + f.Message, "错误");
            }
		}
        private void cmdcls_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Removes every row whose 尺寸 equals curgdid, so duplicate sizes are all deleted
                // together.
                string sqlstr = "delete from [SOLROTIADetailSize] where 尺寸='" + (curgdid ?? "").Replace("'", "''") + "';";

                if (dbc.DeleteBySql(sqlstr) == "ok")
                {
                    MessageBox.Show("删除完成！");

                    // curgdid still names the deleted value, so both buttons stay off until
                    // another grid row is picked and re-enables them.
                    this.cmdcls.Enabled = false;
                    this.cmdmod.Enabled = false;
                    loaddatagrid();
                    connection.aqsj("订单细节尺寸设置", "删除", sqlstr);


                }
                else
                    MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");

            }
            catch (Exception f)
            {
                MessageBox.Show("出错！没有删除该记录！" + f.Message.ToString());
            }
        }
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
            {

                string sqlstr = "insert into  [SOLROTIADetailSize](尺寸)  values ('";
                // The combo's drop-down list is filled only in Load, so an added size shows in the
                // grid but not in the list until the form is opened again.
                sqlstr = sqlstr + comblb.Text.Replace("'", "''") + "');";
                if (dbc.InsertBySql(sqlstr) == "ok")
                {
                    MessageBox.Show("该添加完成");
                    loaddatagrid();
                    connection.aqsj("订单细节尺寸设置", "添加", sqlstr);
                }
                else
                    MessageBox.Show("无法添加，请检查所填数据格式是否正确，网络状况是否良好！");
                sqlstr = "";


            }
            catch (Exception f)
            {
                MessageBox.Show("数据输入错误,请检查数据格式是否正确：" + f.Message, "错误");
            }
		}
        private void FormDetailSize_Load(object sender, EventArgs e)
        {
            loaddatagrid();
            // Runs once per form load; later inserts, updates and deletes do not refresh these
            // items.
            dbc.FillDataset("select distinct(尺寸) from [SOLROTIADetailSize]", "user", dataset1);
            foreach (DataRow y in dataset1.Tables["user"].Rows)
            {
                comblb.Items.Add(y[0].ToString());
            }
        }

        private void loaddatagrid()
        {
            // Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
            dgckmc.SetDataBinding(null,"");
            dbc.FillDataset("select * from [SOLROTIADetailSize]", "Table", dataset);
            dgckmc.SetDataBinding(dataset, "Table");
            // Cell editing is blocked, so changes reach the table only through the combo and the
            // three buttons.
            this.dgckmc.ReadOnly = true;



        }

        private void dgckmc_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, so nothing is read or
            // enabled in that case.
            if (dgckmc.CurrentRowIndex >= 0)
            {
                // Column 0 is the first column returned by select *, and it is treated as the size
                // value.
                this.curgdid = dgckmc[dgckmc.CurrentRowIndex, 0].ToString();

                comblb.Text = dgckmc[dgckmc.CurrentRowIndex, 0].ToString();
                this.cmdcls.Enabled = true;
                this.cmdmod.Enabled = true;
                this.cmdadd.Enabled = true;
            }
        }

        /// <summary>
        /// Repeats the current-cell handler, so clicking a row copies its value into the combo
        /// again even when the current cell does not change.
        /// </summary>
        private void dgckmc_Click(object sender, System.EventArgs e)
        {
            if (dgckmc.CurrentRowIndex >= 0)
            {
                this.curgdid = dgckmc[dgckmc.CurrentRowIndex, 0].ToString();

                comblb.Text = dgckmc[dgckmc.CurrentRowIndex, 0].ToString();
                this.cmdcls.Enabled = true;
                this.cmdmod.Enabled = true;
                this.cmdadd.Enabled = true;
            }
        }
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.comblb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgckmc = new System.Windows.Forms.DataGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgckmc)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comblb
            // 
            this.comblb.Location = new System.Drawing.Point(16, 49);
            this.comblb.Name = "comblb";
            this.comblb.Size = new System.Drawing.Size(96, 20);
            this.comblb.TabIndex = 1118;
            this.comblb.SelectedIndexChanged += new System.EventHandler(this.comblb_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            this.label1.TabIndex = 1122;
            this.label1.Text = "订单细节大小：";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // dgckmc
            // 
            this.dgckmc.CaptionVisible = false;
            this.dgckmc.DataMember = "";
            this.dgckmc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgckmc.LinkColor = System.Drawing.Color.MidnightBlue;
            this.dgckmc.Location = new System.Drawing.Point(8, 24);
            this.dgckmc.Name = "dgckmc";
            this.dgckmc.Size = new System.Drawing.Size(152, 151);
            this.dgckmc.TabIndex = 1111;
            this.dgckmc.CurrentCellChanged += new System.EventHandler(this.dgckmc_CurrentCellChanged);
            this.dgckmc.Click += new System.EventHandler(this.dgckmc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgckmc);
            this.groupBox1.Location = new System.Drawing.Point(136, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 186);
            this.groupBox1.TabIndex = 1123;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单细节尺寸";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(16, 126);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(94, 24);
            this.cmdmod.TabIndex = 1120;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Location = new System.Drawing.Point(16, 163);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(94, 24);
            this.cmdcls.TabIndex = 1121;
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(16, 85);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(94, 24);
            this.cmdadd.TabIndex = 1119;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // FormDetailSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 211);
            this.Controls.Add(this.comblb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdcls);
            this.Controls.Add(this.cmdadd);
            this.Name = "FormDetailSize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单细节尺寸";
            this.Load += new System.EventHandler(this.FormDetailSize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgckmc)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
