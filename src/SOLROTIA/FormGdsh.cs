/*
 * Lets a user search orders by delivery date range, delivery method, salesperson and customer,
 * list them in a grid, and print either that list or a delivery note for one order. cmdfind_Click
 * builds a SQL string from the filter controls, stores it in curselsqlstr and passes it to
 * loaddatagrid, which fills dataset and rebinds the grid. Clicking or moving within the grid
 * copies the first column of the current row into curgdid. Each delivery-note menu item then
 * reloads four tables for curgdid into dataset2 and opens Formreport with its own RDLC layout, so
 * a row must be picked before a note is printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace SOLROTIA
{
    /// <summary>
    /// FormGdsh 的摘要说明。
    /// </summary>
    public class FormGdsh : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Start and end of the inclusive delivery-date filter; the designer sets the start far in
        /// the past and the load handler moves the end one month ahead, so an unchanged search
        /// covers all earlier orders up to a month from now.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Button cmddy;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.DataGrid dgscsg;
        private System.Windows.Forms.ComboBox combjdr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox combjhfs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combkh;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Each of these seven menu items prints the same delivery-note data with a different RDLC
        /// layout; they sit in contextMenuStrip1, which button1 opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem A4尺寸;
        private System.Windows.Forms.ToolStripMenuItem A4尺寸2;
        private System.Windows.Forms.ToolStripMenuItem A5尺寸;
        private System.Windows.Forms.ToolStripMenuItem A5纵向;
        private System.Windows.Forms.ToolStripMenuItem pos58ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mm240140;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// dbf only supplies dbc in the constructor; every query on this form goes through dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();
        // 添加删除何修改数据使用
        DBConnect dbc;
        /// <summary>
        /// dataset holds the grid's search results, dataset1 the combo-box lookups read on load,
        /// and dataset2 the four tables behind a delivery note.
        /// </summary>
        DataSet dataset;
        DataSet dataset1;
        DataSet dataset2;
        System.Data.DataTable datatable;
        /// <summary>
        /// Order number of the grid's current row, set by dgscsg_Click and
        /// dgscsg_CurrentCellChanged and inserted without quotes into every delivery-note query, so
        /// it must be text the database reads as a number; it stays null until a row is selected.
        /// </summary>
        string curgdid;
        string curselsqlstr;
        public FormGdsh()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dbc = dbf.CreatConnect();
            // Default list query with the newest order number first; only cmdfind_Click replaces
            // it, and the grid stays empty until a search runs.
            curselsqlstr = "select  * from [VDPSOrdersh1]  order by 订单号 desc";
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.cmddy = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.dgscsg = new System.Windows.Forms.DataGrid();
            this.combjdr = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combkh = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.A4尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.A4尺寸2 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5纵向 = new System.Windows.Forms.ToolStripMenuItem();
            this.pos58ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mm240140 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(481, 13);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(360, 12);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(384, 12);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(91, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(511, 12);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(94, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // cmddy
            // 
            this.cmddy.Location = new System.Drawing.Point(588, 412);
            this.cmddy.Name = "cmddy";
            this.cmddy.Size = new System.Drawing.Size(96, 24);
            this.cmddy.TabIndex = 211;
            this.cmddy.Text = "打印列表";
            this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(304, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "送货日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(159, 13);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(586, 37);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(86, 25);
            this.cmdfind.TabIndex = 5;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // dgscsg
            // 
            this.dgscsg.CaptionVisible = false;
            this.dgscsg.DataMember = "";
            this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgscsg.Location = new System.Drawing.Point(8, 16);
            this.dgscsg.Name = "dgscsg";
            this.dgscsg.Size = new System.Drawing.Size(672, 296);
            this.dgscsg.TabIndex = 0;
            this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
            this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
            // 
            // combjdr
            // 
            this.combjdr.Location = new System.Drawing.Point(207, 13);
            this.combjdr.Name = "combjdr";
            this.combjdr.Size = new System.Drawing.Size(88, 20);
            this.combjdr.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgscsg);
            this.groupBox1.Location = new System.Drawing.Point(14, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 320);
            this.groupBox1.TabIndex = 209;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工单列表";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.combkh);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.combjhfs);
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.combjdr);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(686, 68);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 143;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combkh
            // 
            this.combkh.Location = new System.Drawing.Point(62, 40);
            this.combkh.Name = "combkh";
            this.combkh.Size = new System.Drawing.Size(91, 20);
            this.combkh.TabIndex = 142;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 141;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(62, 14);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(91, 20);
            this.combjhfs.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(452, 412);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 24);
            this.button1.TabIndex = 212;
            this.button1.Text = "打印送货单";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A4尺寸,
            this.A4尺寸2,
            this.A5尺寸,
            this.A5纵向,
            this.pos58ToolStripMenuItem,
            this.mm240140,
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 180);
            // 
            // A4尺寸
            // 
            this.A4尺寸.Name = "A4尺寸";
            this.A4尺寸.Size = new System.Drawing.Size(152, 22);
            this.A4尺寸.Text = "A4(纵向1)";
            this.A4尺寸.Click += new System.EventHandler(this.A4尺寸_Click);
            // 
            // A4尺寸2
            // 
            this.A4尺寸2.Name = "A4尺寸2";
            this.A4尺寸2.Size = new System.Drawing.Size(152, 22);
            this.A4尺寸2.Text = "A4(纵向2)";
            this.A4尺寸2.Click += new System.EventHandler(this.A4尺寸2_Click);
            // 
            // A5尺寸
            // 
            this.A5尺寸.Name = "A5尺寸";
            this.A5尺寸.Size = new System.Drawing.Size(152, 22);
            this.A5尺寸.Text = "A5(横向)";
            this.A5尺寸.Click += new System.EventHandler(this.A5尺寸_Click);
            // 
            // A5纵向
            // 
            this.A5纵向.Name = "A5纵向";
            this.A5纵向.Size = new System.Drawing.Size(152, 22);
            this.A5纵向.Text = "A5(纵向)";
            this.A5纵向.Click += new System.EventHandler(this.A5纵向_Click);
            // 
            // pos58ToolStripMenuItem
            // 
            this.pos58ToolStripMenuItem.Name = "pos58ToolStripMenuItem";
            this.pos58ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pos58ToolStripMenuItem.Text = "Pos58";
            this.pos58ToolStripMenuItem.Click += new System.EventHandler(this.pos58ToolStripMenuItem_Click);
            // 
            // mm240140
            // 
            this.mm240140.Name = "mm240140";
            this.mm240140.Size = new System.Drawing.Size(152, 22);
            this.mm240140.Text = "240*140mm";
            this.mm240140.Click += new System.EventHandler(this.mm240140_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "B5(纵向)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // FormGdsh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 448);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmddy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormGdsh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单送货查询";
            this.Load += new System.EventHandler(this.FormGdsh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void FormGdsh_Load(object sender, System.EventArgs e)
        {
            // Users whose connection.curzw is neither 总经理 nor 经理 get the salesperson box fixed to
            // their own user name and disabled, so their searches are limited to that salesperson.
            if (connection.curzw != "总经理" && connection.curzw != "经理")
            {
                combjdr.Text = connection.curusername;
                combjdr.Enabled = false;
            }
            dtjdrq2.Value = DateTime.Now.AddMonths(1);
            // 读取用户姓名
            dbc.FillDataset("select distinct(姓名) from [SOLROTIAUser] ", "user1", dataset1);
            // Each distinct 姓名 becomes a salesperson choice and each distinct 公司名称 a customer
            // choice; these only suggest values, since the filters read the boxes' Text and typed
            // names work too.
            foreach (DataRow dr in dataset1.Tables["user1"].Rows)
                combjdr.Items.Add(dr[0].ToString());
            // 读取客户名称
            dbc.FillDataset("select distinct(公司名称) from [SOLROTIACustomer] ", "customer1", dataset1);
            foreach (DataRow dr in dataset1.Tables["customer1"].Rows)
                combkh.Items.Add(dr[0].ToString());
        }
        /// <summary>
        /// Runs selsqlstr into dataset and shows the result read-only in dgscsg, replacing whatever
        /// the previous search showed.
        /// </summary>
        private void loaddatagrid(string selsqlstr)
        {
            // The grid and the list print both read the table "DataSet1_VDPSOrdersh", so the list
            // print shows whatever the last search loaded.
            // Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
            dgscsg.SetDataBinding(null,"");
            dbc.FillDataset(selsqlstr, "DataSet1_VDPSOrdersh", dataset);
            this.dgscsg.SetDataBinding(dataset, "DataSet1_VDPSOrdersh");
            this.dgscsg.ReadOnly = true;
        }

        /// <summary>
        /// The date clause is always present, so each optional filter below can simply be appended
        /// with a leading and.
        /// </summary>
        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            string findstr;
            findstr = "select * from VDPSOrdersh1 where ";
            // Access takes the interval as the quoted 'd', SQL Server as the bare keyword day.
            // datediff(交货日期, start) <= 0 means delivery on or after the start day and
            // datediff(交货日期, end) >= 0 on or before the end day; a start on the 3rd and a delivery
            // on the 5th give -2, which passes.
            if (connection.DataType == DataType.Access)
                findstr += " datediff('d',交货日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',交货日期,'" + dtjdrq2.Value + "')>=0 ";
            else
                findstr += " datediff(day,交货日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,交货日期,'" + dtjdrq2.Value + "')>=0 ";

            // An empty box or the 所有 entry leaves a filter out; otherwise the trimmed text is used
            // with each single quote doubled so it stays inside the SQL string literal. Delivery
            // method and salesperson must match exactly, while the customer text is matched
            // anywhere within 客户 through like '%…%'.
            if (combjhfs.Text != "" && combjhfs.Text != "所有")
            {
                findstr += " and "; findstr = findstr + " 交货方式 = '" + combjhfs.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combjdr.Text != "" && combjdr.Text != "所有")
            {
                findstr += " and "; findstr = findstr + "业务员 ='" + combjdr.Text.Trim().Replace("'", "''") + "'";
            }
            if (combkh.Text != "" && combkh.Text != "所有")
            {
                findstr += " and "; findstr = findstr + "客户 like '%" + combkh.Text.Trim().Replace("'", "''") + "%'";
            }
            // Same newest-first order as the default query.
            findstr += " order by 订单号 desc ";
            curselsqlstr = findstr;
            loaddatagrid(curselsqlstr);

        }

        private void cmddy_Click(object sender, System.EventArgs e)
        {
            // Opens the list report over the dataset the grid shows; Show is modeless, so this
            // form stays usable while the report is open.
            Formreport dy = new Formreport(dataset, "DataSet1_VDPSOrdersh", "SOLROTIA.ReportGdsh.rdlc");
            dy.Show();
        }

        /// <summary>
        /// Same queries and layout as A4尺寸_Click.
        /// </summary>
        private void cmdshd_Click(object sender, System.EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportshd1.rdlc", "送货单");
            dy.Show();
        }
        private void dgscsg_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row; the check skips that case
            // and leaves the previous curgdid in place.
            if (dgscsg.CurrentRowIndex >= 0)
            {
                curgdid = dgscsg[dgscsg.CurrentRowIndex, 0].ToString();
            }

        }

        /// <summary>
        /// Also fires when the user moves by keyboard, so curgdid follows the selection without a
        /// click.
        /// </summary>
        private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (dgscsg.CurrentRowIndex >= 0)
            {
                curgdid = dgscsg[dgscsg.CurrentRowIndex, 0].ToString();
            }
        }

        private void A4尺寸_Click(object sender, EventArgs e)
        {
            // Empties the rows of every table in dataset2 that an earlier note left, before the
            // four fills below load the order held in curgdid.
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            // The customer is found by joining the order's 客户 to 公司名称; if several customer rows
            // share that name, all of them load.
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            // SOLROTIAAbout is loaded whole, with no filter.
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            // A detail row is kept if any of 种类, 颜色, 单双面 or 尺寸 is non-empty, 数量 is not '0', or 单价
            // is not 0, so all-blank lines are left off the note.
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            // Formreport gets the dataset, the four table names, the embedded layout
            // SOLROTIA.Reportshd1.rdlc and the text 送货单; the other menu handlers differ only in
            // the layout name.
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportshd1.rdlc", "送货单");
            dy.Show();
        }

        /// <summary>
        /// A5 landscape item: the A4尺寸_Click steps with layout Reportfhd2.
        /// </summary>
        private void A5尺寸_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd2.rdlc", "送货单");
            dy.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The offset is relative to button1, whose height is 24, so the menu opens right under
            // the button's bottom edge, 10 pixels in from its left.
            Point p = new Point(10, 24);
            contextMenuStrip1.Show(button1, p);
        }

        /// <summary>
        /// Second A4 portrait item: the A4尺寸_Click steps with layout Reportfhd5.
        /// </summary>
        private void A4尺寸2_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd5.rdlc", "送货单");
            dy.Show();
        }

        /// <summary>
        /// A5 portrait item: the A4尺寸_Click steps with layout Reportfhd4.
        /// </summary>
        private void A5纵向_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd4.rdlc", "送货单");
            dy.Show();
        }

        /// <summary>
        /// Pos58 item: the A4尺寸_Click steps with layout Reportfhd3.
        /// </summary>
        private void pos58ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd3.rdlc", "送货单");
            dy.Show();
        }

        /// <summary>
        /// 240*140mm item: the A4尺寸_Click steps with layout Reportfhd6.
        /// </summary>
        private void mm240140_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd6.rdlc", "送货单");
            dy.Show();
        }

        /// <summary>
        /// B5 portrait item: the A4尺寸_Click steps with layout Reportfhd8.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset(@"select * from SOLROTIAOrderDetail where 订单号=" + curgdid + @" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport dy = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd8.rdlc", "送货单");
            dy.Show();
        }



    }
}
