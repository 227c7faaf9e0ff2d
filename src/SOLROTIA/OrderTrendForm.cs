/*
 * Builds a per-month summary of SOLROTIAOrder, counting 订单号 and summing 报价总价 grouped by the
 * year-month of 接单日期. It filters by a date range, an optional customer and an optional 业务员, and
 * shows the result in a new Formreport using the ReportGdslzs report definition. Load fills both
 * combos, and for any user whose connection.curzw is neither 总经理 nor 经理 it fixes 业务员 to the
 * current user. The SQL dialect is chosen from connection.DataType: Access uses format and
 * datediff('d', ...), and every other type uses convert(char(7), ..., 120) and datediff(day, ...).
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace SOLROTIA
{
    /// <summary>
    /// Monthly order trend form. It builds one grouped query over SOLROTIAOrder and opens the result in
    /// a separate report window.
    /// </summary>
    public class OrderTrendForm : System.Windows.Forms.Form
    {
       private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.ComboBox combkh;
        private System.Windows.Forms.ComboBox combjdr;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private DBConnect dbc;
        private System.Data.DataSet dataset;
        private System.Data.DataSet dataset1;
        private System.Data.DataSet dataset2;
        private System.Data.DataTable datatable;
         private string curgdid;
        /// <summary>
        /// Text of the last query built by the search button.
        /// </summary>
        private string curselsqlstr;
       
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DBFactory dbf = new DBFactory();
        public OrderTrendForm()
        {
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dbc = dbf.CreatConnect();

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
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.combkh = new System.Windows.Forms.ComboBox();
            this.combjdr = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.combkh);
            this.groupBox7.Controls.Add(this.combjdr);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(446, 81);
            this.groupBox7.TabIndex = 206;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(357, 47);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(77, 25);
            this.cmdfind.TabIndex = 100;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click_1);
            // 
            // combkh
            // 
            this.combkh.Location = new System.Drawing.Point(84, 23);
            this.combkh.Name = "combkh";
            this.combkh.Size = new System.Drawing.Size(101, 20);
            this.combkh.TabIndex = 99;
            // 
            // combjdr
            // 
            this.combjdr.Location = new System.Drawing.Point(246, 23);
            this.combjdr.Name = "combjdr";
            this.combjdr.Size = new System.Drawing.Size(94, 20);
            this.combjdr.TabIndex = 97;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(196, 49);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(60, 49);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(84, 49);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(101, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(246, 49);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(94, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(28, 23);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 20);
            this.label70.TabIndex = 82;
            this.label70.Text = "客户";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(4, 49);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "接单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(196, 21);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // OrderTrendForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 111);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "OrderTrendForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单销售走势";
            this.Load += new System.EventHandler(this.Formjyfx_Load);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void Formjyfx_Load(object sender, EventArgs e)
        {
            // The two listed roles may pick any 业务员; all other users are locked to their own name
            // below.
            if (connection.curzw == "总经理" || connection.curzw == "经理")
            {
            }
            else
            {
                combjdr.Text = connection.curusername;
                combjdr.Enabled = false;
            }
            // The designer sets the start date to year 1900, so the default range runs from then
            // to today.
            this.dtjdrq2.Value = DateTime.Now;

           

            dbc.FillDataset("select distinct(姓名) from [SOLROTIAUser] ", "user1", dataset1);
            foreach (DataRow y in dataset1.Tables["user1"].Rows)
            {
                combjdr.Items.Add(y[0].ToString());
            }
            // Uses the same dataset1 under another table name, so both lists stay loaded side by
            // side.
            dbc.FillDataset("select distinct(公司名称) from [SOLROTIACustomer] ", "customer1", dataset1);
            foreach (DataRow y in dataset1.Tables["customer1"].Rows)
            {
                combkh.Items.Add(y[0].ToString());

            }
        }

      

        private void cmdfind_Click_1(object sender, EventArgs e)
        {
            string sqlstr = "";
            if (connection.DataType == DataType.Access)
            { sqlstr = "select format(接单日期,'YYYY-MM') as 接单日期 ,count(订单号) as 订单数,sum(报价总价) as 报价总价 from SOLROTIAOrder where ";
            }
            else
            { 
                // Style 120 renders dates as yyyy-mm-dd hh:mi:ss, and char(7) keeps just the
                // year-month part, matching the Access format mask.
                sqlstr = "select convert(char(7),接单日期,120) as 接单日期 ,count(订单号) as 订单数,sum(报价总价) as 报价总价 from SOLROTIAOrder where ";
            }

            if (connection.DataType == DataType.Access)
            {
                // datediff(start bound) <= 0 keeps orders on or after the start day, and
                // datediff(end bound) >= 0 keeps those on or before the end day. Day units ignore
                // the picker's time of day, and the DateTime values are written with the default
                // ToString, so their text follows the current culture.
                sqlstr = sqlstr + " datediff('d',接单日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + this.dtjdrq2.Value + "')>=0 ";
            }
            else
            {
                sqlstr = sqlstr + " datediff(day,接单日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + this.dtjdrq2.Value + "')>=0 ";
            }
            // An empty value or 所有 skips the filter; customer uses a substring like match, while
            // 业务员 below needs an exact match.
            if (this.combkh.Text != "" && this.combkh.Text != "所有")
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + " 客户 like '%" + this.combkh.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.combjdr.Text != "" && this.combjdr.Text != "所有")
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + "业务员 ='" + this.combjdr.Text.Trim().Replace("'", "''") + "'";
            }
            if (connection.DataType == DataType.Access)
            {
                // GROUP BY repeats the whole select expression because the 接单日期 alias cannot be
                // used there in either dialect.
                sqlstr = sqlstr + " group by format(接单日期,'YYYY-MM') ";
            }
            else
            {
                sqlstr = sqlstr + " group by convert(char(7),接单日期,120)  ";
            }
            this.curselsqlstr = sqlstr;

            // The same table name is given to FillDataset and to Formreport so the report finds
            // its rows; each click opens a new report window over the shared dataset.
            dbc.FillDataset(this.curselsqlstr, "DataSet1_SOLROTIAGdslzs", dataset);
            Formreport fm10 = new Formreport(dataset, "DataSet1_SOLROTIAGdslzs", "SOLROTIA.ReportGdslzs.rdlc");
            fm10.Show();
        }

    }
}
