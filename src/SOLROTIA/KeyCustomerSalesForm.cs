/*
 * Builds a top-N customer sales share report. On load, non-managers are pinned to their own name
 * in the salesperson box, and the box is filled with distinct user names. On query, the count is
 * checked, one SQL string is built in the Access or other dialect, the result fills a named table,
 * and that table goes to a report form.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace SOLROTIA
{
    /// <summary>
    /// 重点客户销售额比重分析
    /// </summary>
    public partial class KeyCustomerSalesForm : Form
    {
        DBConnect dbc;
        DBFactory dbf = new DBFactory();

        DataSet dataset;
        DataSet dataset1;        //人员 set
        DataSet dataset2;      // 客户set
        DataTable datatable;

        string curgdid;     //现 订单ID
        string curselsqlstr;   //现 select 语句

        public KeyCustomerSalesForm()
        {
            InitializeComponent();
            this.dataset = new DataSet();
            this.dataset1 = new DataSet();
            this.dataset2 = new DataSet();
            // The connection comes from the factory once per form and serves both the load and the
            // query handlers.
            this.dbc = this.dbf.CreatConnect();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void KeyCustomerSalesForm_Load(object sender, System.EventArgs e)
        {
            //权限
            if (connection.curzw == "总经理" || connection.curzw == "经理")
            {

            }
            else
            {
                // Non-managers can't change this box, so their queries are always filtered to
                // their own name.
                this.combjdr.Text = connection.curusername;

                this.combjdr.Enabled = false;
            }

            // The end date defaults to today, while the designer sets the start date to
            // 1900-01-01, so the default range covers all earlier orders.
            this.dtjdrq2.Value = System.DateTime.Now;

            //显示业务员
            this.dbc.FillDataset("select distinct(姓名) from SOLROTIAUser ", "user1", this.dataset1);
            foreach (DataRow datarow1 in this.dataset1.Tables["user1"].Rows)
            {
                this.combjdr.Items.Add(datarow1[0].ToString());
            }

            //默认显示前5名
            this.combkh.Text = "5";
        }

        /// <summary>
        /// 查询：按照查询条件对相关数据进行查询显示
        /// </summary>
        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            int topn;
            // Empty or non-numeric text fails TryParse, and zero or negatives are refused, so
            // "top" always gets a positive count.
            if (!int.TryParse(this.combkh.Text, out topn) || topn <= 0)
            {
                System.Windows.Forms.MessageBox.Show("客户必须选择前几名");
                return;
            }

            string tiaojian = "";
            string selectstr = "";


            //  数据库类型

            if (connection.DataType == DataType.Access)
            {
                tiaojian += " 是否审核=True and datediff('d',接单日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + this.dtjdrq2.Value + "')>=0 ";   //接单日期
                // The subquery takes tiaojian before any salesperson filter is added, so 比例 is a
                // share of all audited sales in the range: 200 out of a 1000 total gives 20.
                selectstr = "select top " + topn + " 客户,sum(报价总价) as 销售额 ,100*sum(报价总价)/( select sum(报价总价) from SOLROTIAOrder where " + tiaojian + " ) as 比例 from SOLROTIAOrder where ";   //选择客户，销售额，比例
            }
            else
            {
                tiaojian += " 是否审核=1 and datediff(day,接单日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + this.dtjdrq2.Value + "')>=0 ";   //接单日期
                selectstr = "select top " + topn + " 客户,sum(报价总价) as 销售额 ,100*sum(报价总价)/( select sum(报价总价) from SOLROTIAOrder where " + tiaojian + " ) as 比例 from SOLROTIAOrder where ";   //选择客户，销售额，比例
            }


            //选择业务员
            if (this.combjdr.Text != "" && this.combjdr.Text != "所有")
            {
                tiaojian += " and ";
                // Single quotes are doubled so a name containing one stays inside the string
                // literal.
                tiaojian += "业务员 ='" + this.combjdr.Text.Trim().Replace("'", "''") + "'";
            }

            selectstr += tiaojian;
            // Sorting by sales descending makes "top N" keep the N largest customers.
            selectstr += " group by  客户    order by sum(报价总价) desc ";
            // Clearing first stops a repeated query from adding rows to the previous result.
            this.dataset.Clear();
            this.dbc.FillDataset(selectstr, "DataSet1_SOLROTIAZdkhbzcx", this.dataset);

            // The table name must match the one used in FillDataset, or the report finds no data.
            Formreport frmreport = new Formreport(this.dataset, "DataSet1_SOLROTIAZdkhbzcx", "SOLROTIA.ReportZdkhbz.rdlc");
            frmreport.Show();
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }
    }
}
