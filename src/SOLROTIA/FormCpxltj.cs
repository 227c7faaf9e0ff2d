/*
 * Reports product sales from approved orders within a 接单日期 range, with optional filters on 种类 and
 * 产品编号. 查询 builds a detail-row query, stores it in curselsqlstr and passes it to loaddatagrid,
 * which refills the shared dataset and rebinds the read-only grid. 按种类打印汇总 hands that same dataset
 * to Formreport, so it prints whatever the last 查询 loaded. 按产品打印排名 builds its own grouped query
 * into dataset2 and opens a report without touching the grid. Every query switches SQL dialect on
 * connection.DataType: Access, or the other engine.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SOLROTIA
{
    public class FormCpxltj : System.Windows.Forms.Form
    {
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// One table style is reused across every refill, and loaddatagrid maps it to the grid
        /// table.
        /// </summary>
        System.Windows.Forms.DataGridTableStyle ts = new System.Windows.Forms.DataGridTableStyle();
        DBConnect dbc;
        /// <summary>
        /// Holds the detail rows shown in the grid and printed by cmddy_Click; each refill reuses
        /// the table name DataSet1_SOLROTIAOrderDetail.
        /// </summary>
        System.Data.DataSet dataset ;
        /// <summary>
        /// Receives the distinct 种类 list under table user1 when the form loads.
        /// </summary>
        System.Data.DataSet dataset1 ;
		/// <summary>
		/// Holds the per-product ranking from cmddyhz1_Click, apart from the grid's dataset.
		/// </summary>
		System.Data.DataSet dataset2 ;
        System.Data.DataTable datatable ;
        private string curgdid;
        /// <summary>
        /// Last query sent to the grid; the constructor seeds it with all detail rows and
        /// cmdfind_Click overwrites it.
        /// </summary>
        private string curselsqlstr;


        private ComboBox combcpzl;
        private Button cmddyhz1;
        private DataGrid dgscsg;
        private Button cmdfind;
        private GroupBox groupBox1;
        private Label label77;
        private Label label47;
        private Button cmddy;
        private DateTimePicker dtjdrq1;
        private DateTimePicker dtjdrq2;
        private Label label70;
        private GroupBox groupBox7;
        private Label label73;
		private ComboBox combcpbh;
		private Label label1;
		private Label label2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormCpxltj()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dataset = new System.Data.DataSet();
            dataset1 = new System.Data.DataSet();
			dataset2 = new System.Data.DataSet();

            // The connection must exist before Load runs, because FormCpxltj_Load queries through
            // dbc.
            dbc = dbf.CreatConnect();
            curselsqlstr = "select  * from [SOLROTIAOrderDetail]  order by 订单号 desc";
        }

        private void cmdfind_Click(object sender, EventArgs e)
        {
            // Only detail rows with a non-empty 产品编号 count, and the left join supplies the order's
            // 是否审核 and 接单日期 for the filters below. The clause ends in and, so the next pieces must
            // follow it.
            string selsqlstr = "select SOLROTIAOrderDetail.* from SOLROTIAOrderDetail left join SOLROTIAOrder on SOLROTIAOrderDetail.订单号=SOLROTIAOrder.订单号 where 产品编号<>'' and ";
            // Access compares the approval flag with True, and the other engine compares it with
            // 1.
            if (connection.DataType == DataType.Access)
            {
                selsqlstr = selsqlstr + " 是否审核 = True  and ";
            }
            else
            {
                selsqlstr = selsqlstr + " 是否审核 = 1  and ";
            }

            // Both bounds are inclusive by day: datediff from 接单日期 to the start must be zero or
            // less, and to the end zero or more. For a range from the 1st to the 31st, an order on
            // the 15th gives -14 and 16, so it is kept. The picker values are spliced in as
            // DateTime text.
            if (connection.DataType == DataType.Access)
            {
                selsqlstr = selsqlstr + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
            }
            else
            {
                selsqlstr = selsqlstr + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
            }

            // An empty box or 所有 means no 种类 filter. The date clause has no trailing and, so each
            // optional condition adds its own. Quotes are doubled so the typed text stays inside
            // the SQL literal.
            if (combcpzl.Text != "" && combcpzl.Text != "所有")
            {
                selsqlstr = selsqlstr + " and ";
                selsqlstr = selsqlstr + " 种类 = '" + combcpzl.Text.Trim().Replace("'", "''") + "' ";

            }

		    // The free-typed 产品编号 box follows the same rule.
		    if (combcpbh.Text != "" && combcpbh.Text != "所有")
		    {
			    selsqlstr = selsqlstr + " and ";
			    selsqlstr = selsqlstr + " 产品编号 = '" + combcpbh.Text.Trim().Replace("'", "''") + "' ";

		    }
           
			 selsqlstr = selsqlstr + " order by SOLROTIAOrderDetail.订单号 desc ";

            curselsqlstr = selsqlstr;
            loaddatagrid(curselsqlstr);

        }

        private void FormCpxltj_Load(object sender, EventArgs e)
        {
            // Sets the default range from one month back up to now, before the first query.
            dtjdrq1.Value = System.DateTime.Now.AddMonths(-1);
            dtjdrq2.Value = System.DateTime.Now;
            //载入所有产品种类到combox中
            dbc.FillDataset("select distinct(种类) from SOLROTIAPrice ", "user1", dataset1);
            // Each distinct 种类 becomes a choice, but the box stays editable, so a typed value goes
            // into the queries as it is.
            foreach (DataRow drow1 in dataset1.Tables["user1"].Rows)
            {
                combcpzl.Items.Add(drow1[0].ToString());
            }
        }


        private void loaddatagrid(string selsqlstr)
        {
            // Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
            dgscsg.SetDataBinding(null,"");
            dbc.FillDataset(selsqlstr, "DataSet1_SOLROTIAOrderDetail", dataset);
            dgscsg.SetDataBinding(dataset, "DataSet1_SOLROTIAOrderDetail");
            // Set again after each rebind so the grid stays view-only.
            dgscsg.ReadOnly = true;
            ts.MappingName = "DataSet1_SOLROTIAOrderDetail";
            // The Contains check keeps repeated queries from adding the same style twice.
            if (!dgscsg.TableStyles.Contains(ts)) dgscsg.TableStyles.Add(ts);
            // Width 0 hides the 打折 column, so the grid shows prices without discount. This lookup
            // needs an 打折 column in SOLROTIAOrderDetail.
            dgscsg.TableStyles["DataSet1_SOLROTIAOrderDetail"].GridColumnStyles["打折"].Width = 0;

        }

        /// <summary>
        /// Prints the rows from the most recent 查询, not the current filter controls, so changed
        /// filters need a new 查询 first.
        /// </summary>
        private void cmddy_Click(object sender, EventArgs e)
        {
            Formreport rep = new Formreport(dataset, "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.ReportCpxltj1.rdlc");
            rep.Show();
        }



        /// <summary>
        /// Groups approved detail rows by product and sums 数量 after converting it to a number (CSng
        /// in Access, Cast as float elsewhere). The column named 单价 holds the summed amount, 数量
        /// times 单价 per row: rows of 3 and 2 at 10 give 数量 5 and 单价 50. The date, 种类 and 产品编号
        /// filters match cmdfind_Click.
        /// </summary>
        private void cmddyhz1_Click(object sender, EventArgs e)
        {
            string selsqlstr="";
            if (connection.DataType == DataType.Access)
            {
                selsqlstr = "select SOLROTIAOrderDetail.产品编号,种类,材料,颜色,单双面,尺寸,Sum(CSng(数量)) as 数量,Sum(CSng(数量)*单价) as 单价 from SOLROTIAOrderDetail left join SOLROTIAOrder on SOLROTIAOrderDetail.订单号=SOLROTIAOrder.订单号 where 产品编号<>'' and ";
                selsqlstr = selsqlstr + " 是否审核 = True  and ";
            }
            else
            {
                selsqlstr = "select SOLROTIAOrderDetail.产品编号,种类,材料,颜色,单双面,尺寸,Sum(Cast(数量 as float)) as 数量,Sum(Cast(数量 as float)*单价) as 单价 from SOLROTIAOrderDetail left join SOLROTIAOrder on SOLROTIAOrderDetail.订单号=SOLROTIAOrder.订单号 where 产品编号<>'' and ";
                selsqlstr = selsqlstr + " 是否审核 = 1  and ";
            }

            if (connection.DataType == DataType.Access)
            {
                selsqlstr = selsqlstr + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
            }
            else
            {
                selsqlstr = selsqlstr + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
            }
            if (combcpzl.Text != "" && combcpzl.Text != "所有")
            {
                selsqlstr = selsqlstr + " and ";
                selsqlstr = selsqlstr + " 种类 = '" + combcpzl.Text.Trim().Replace("'", "''") + "' ";

            }
		    if (combcpbh.Text != "" && combcpbh.Text != "所有")
		    {
			    selsqlstr = selsqlstr + " and ";
			    selsqlstr = selsqlstr + " 产品编号 = '" + combcpbh.Text.Trim().Replace("'", "''") + "' ";

		    }
            // Sorted by total amount, highest first, which sets the ranking order of the report.
            if (connection.DataType == DataType.Access)
            {
                selsqlstr = selsqlstr + " group by SOLROTIAOrderDetail.产品编号,种类,材料,颜色,单双面,尺寸 order by Sum(CSng(数量)*单价) desc ";
            }
            else
            {
                selsqlstr = selsqlstr + " group by SOLROTIAOrderDetail.产品编号,种类,材料,颜色,单双面,尺寸 order by Sum(Cast(数量 as float)*单价) desc ";
            }

            // Uses the same table name as the grid data, so the report reads it under the
            // DataSet1_SOLROTIAOrderDetail member.
            dbc.FillDataset(selsqlstr, "DataSet1_SOLROTIAOrderDetail", dataset2);

            Formreport rep = new Formreport(dataset2, "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.ReportCpxltj2.rdlc");
            rep.Show();
        }




        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base form then
            // frees its controls.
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
            this.combcpzl = new System.Windows.Forms.ComboBox();
            this.cmddyhz1 = new System.Windows.Forms.Button();
            this.dgscsg = new System.Windows.Forms.DataGrid();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cmddy = new System.Windows.Forms.Button();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.combcpbh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // combcpzl
            // 
            this.combcpzl.Location = new System.Drawing.Point(67, 22);
            this.combcpzl.Name = "combcpzl";
            this.combcpzl.Size = new System.Drawing.Size(67, 20);
            this.combcpzl.TabIndex = 1;
            // 
            // cmddyhz1
            // 
            this.cmddyhz1.Location = new System.Drawing.Point(545, 399);
            this.cmddyhz1.Name = "cmddyhz1";
            this.cmddyhz1.Size = new System.Drawing.Size(107, 24);
            this.cmddyhz1.TabIndex = 207;
            this.cmddyhz1.Text = "按产品打印排名";
            this.cmddyhz1.Click += new System.EventHandler(this.cmddyhz1_Click);
            // 
            // dgscsg
            // 
            this.dgscsg.CaptionVisible = false;
            this.dgscsg.DataMember = "";
            this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgscsg.Location = new System.Drawing.Point(8, 16);
            this.dgscsg.Name = "dgscsg";
            this.dgscsg.ReadOnly = true;
            this.dgscsg.Size = new System.Drawing.Size(652, 296);
            this.dgscsg.TabIndex = 101;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(574, 20);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(86, 25);
            this.cmdfind.TabIndex = 5;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgscsg);
            this.groupBox1.Location = new System.Drawing.Point(17, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 320);
            this.groupBox1.TabIndex = 205;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "列表";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(448, 20);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(329, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmddy
            // 
            this.cmddy.Location = new System.Drawing.Point(428, 399);
            this.cmddy.Name = "cmddy";
            this.cmddy.Size = new System.Drawing.Size(111, 24);
            this.cmddy.TabIndex = 206;
            this.cmddy.Text = "按种类打印汇总";
            this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(353, 20);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(89, 21);
            this.dtjdrq1.TabIndex = 3;
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(478, 20);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(90, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 22);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(59, 20);
            this.label70.TabIndex = 82;
            this.label70.Text = "产品种类";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.combcpbh);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.combcpzl);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(17, 11);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(670, 54);
            this.groupBox7.TabIndex = 204;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // combcpbh
            // 
            this.combcpbh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combcpbh.Location = new System.Drawing.Point(195, 22);
            this.combcpbh.Name = "combcpbh";
            this.combcpbh.Size = new System.Drawing.Size(72, 20);
            this.combcpbh.TabIndex = 92;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(140, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 20);
            this.label1.TabIndex = 93;
            this.label1.Text = "产品编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(273, 20);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "接单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 404);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "注意：查询结果仅包含订单中填写产品编号的细节记录，价格不计算打折";
            // 
            // FormCpxltj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 435);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmddyhz1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmddy);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormCpxltj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品销量统计";
            this.Load += new System.EventHandler(this.FormCpxltj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
