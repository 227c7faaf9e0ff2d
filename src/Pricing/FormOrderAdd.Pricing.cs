/*
 * Builds the order form for three cases: a blank new order, an existing order opened for editing
 * or payment collection, and a new order pre-filled from a quote. Each constructor creates the
 * four DataSets and the connection, then copies one row's columns into the form's controls.
 * yanzheng checks that the header fields and each row of the four detail tables in dataset1 parse
 * as numbers. computeprice then sums those rows into prepress, plate, paper, printing and
 * finishing costs, each line with a minimum charge, plus a discounted quote total and a tax
 * gross-up. Calling yanzheng first reports bad input field by field, not through computeprice's
 * single catch-all message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;

using SOLROTIA;
namespace Pricing
{
    public partial class FormOrderAdd : System.Windows.Forms.Form
    {
        //业务逻辑类
        OtherOption OtherOptions = new OtherOption();
        //数据库工厂
        DBFactory dbf = new DBFactory();
        //当前操作的订单ID
        private string curgdid = "";
        //当前操作的报价单ID
        private string curbjdid = "";
        //是否报价单转单
        public string QuoteCreate = "";
        //记录对话框的来源
        public string selform = "";
        //客户折扣
        public float zk = 10;
        /// <summary>
        /// Only declared here; no code in this part reads these rates.
        /// </summary>
        public double PrintMarkupRate = 0, BindingMarkupRate = 0;
        //业务员返款提成比例
        public float SalesmanCommissionRate = 0;
        //构造函数
        //生成新订单
        public FormOrderAdd()
        {
            // InitializeComponent must run first, because later steps write into its controls.
            InitializeComponent();
            // A new, empty order: curgdid "0" is the marker for an order that does not exist in
            // the database yet.
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dataset3 = new DataSet();
            Database = dbf.CreatConnect();
            curgdid = "0";

        }
        //修改订单或订单收款
        public FormOrderAdd(string gdid,string formname)
        {
            // Same setup as the parameterless constructor, but then loads the order whose number
            // is gdid.
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dataset3 = new DataSet();
            Database = dbf.CreatConnect();
            curgdid = gdid;
            selform = formname;
            // formname picks the mode: "修改" only changes the caption, while "收款" also locks the
            // input groups.
            if (selform == "修改")
                this.Text = "修改订单";
            if (selform == "收款")
            {
                this.Text = "订单收款";
                // In payment mode every control in these five group boxes is disabled, so only
                // controls outside them stay editable.
                foreach (Control cc in groupBox3.Controls)
                    cc.Enabled = false;
                foreach (Control cc in groupBox4.Controls)
                    cc.Enabled = false;
                foreach (Control cc in groupBox7.Controls)
                    cc.Enabled = false;
                foreach (Control cc in groupBox9.Controls)
                    cc.Enabled = false;
                foreach (Control cc in groupBox11.Controls)
                    cc.Enabled = false;
            }

            // If gdid is not a number, TryParse leaves orderId at 0, so the query looks for order
            // 0. Since orderId is a long, only digits reach the SQL text.
            long orderId;
            long.TryParse(gdid, out orderId);
            Database.FillDataset("select * from [SOLROTIAOrder] where 订单号=" + orderId, "zdsb", dataset);
            // The form is filled only when exactly one row matches; with zero rows it keeps its
            // designer defaults. The caption still shows gdid either way.
            if (dataset.Tables["zdsb"].Rows.Count == 1) 
            {
                //订单基本信息
                combyjzl.Text=dataset.Tables["zdsb"].Rows[0]["印件种类"].ToString();
                txtypmc.Text = dataset.Tables["zdsb"].Rows[0]["印品名称"].ToString();
                txtkhmc.Text = dataset.Tables["zdsb"].Rows[0]["客户"].ToString();
                Customer cs = new Customer();
                // The value shown here comes from Customer.hykh, looked up by the customer name
                // just loaded, not from a column of this row.
                txthykh.Text = cs.hykh(txtkhmc.Text).ToString();
                // In edit mode the salesman box shows the logged-in user from
                // connection.curusername, not a salesman stored on the order.
                SalesmanComboBox.Text = connection.curusername;
                
                // DBNull.ToString() yields an empty string, which DateTime.Parse rejects, so this
                // and the other date columns must hold a parseable date or the constructor throws.
                OrderDatePicker.Value =DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["接单日期"].ToString());
                txtypsl.Text=dataset.Tables["zdsb"].Rows[0]["印品数量"].ToString();
                txtym.Text=dataset.Tables["zdsb"].Rows[0]["页码"].ToString();
                combsdzl.Text=dataset.Tables["zdsb"].Rows[0]["随单资料"].ToString();
                txtcpcc.Text=dataset.Tables["zdsb"].Rows[0]["成品尺寸"].ToString();
                combsfxy.Text=dataset.Tables["zdsb"].Rows[0]["是否新印"].ToString();
                txtbzyq.Text=dataset.Tables["zdsb"].Rows[0]["包装要求"].ToString();
                combjhfs.Text=dataset.Tables["zdsb"].Rows[0]["交货方式"].ToString();
                
                DeliveryDatePicker.Value =DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["交货日期"].ToString());
                combjhzt.Text=dataset.Tables["zdsb"].Rows[0]["交货状态"].ToString();
                
                dtfkqx.Value =DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["付款期限"].ToString());

                combpjlx.Text=dataset.Tables["zdsb"].Rows[0]["票据类型"].ToString();
                txtshuijin.Text=dataset.Tables["zdsb"].Rows[0]["税金"].ToString();
                txtsjbl.Text=dataset.Tables["zdsb"].Rows[0]["税金比例"].ToString();
                //订单分类信息
                txtyqfy.Text=dataset.Tables["zdsb"].Rows[0]["印前费用"].ToString();
                txtzbfy.Text=dataset.Tables["zdsb"].Rows[0]["制版费用"].ToString();
                txtzzfy.Text=dataset.Tables["zdsb"].Rows[0]["纸张费用"].ToString();
                txtysfy.Text=dataset.Tables["zdsb"].Rows[0]["印刷费用"].ToString();
                txtyhfy.Text=dataset.Tables["zdsb"].Rows[0]["印后费用"].ToString();
                // Stored totals are shown as saved; nothing is recomputed until computeprice runs.
                txtddzj.Text=dataset.Tables["zdsb"].Rows[0]["订单总价"].ToString();
                txtbjzj.Text=dataset.Tables["zdsb"].Rows[0]["报价总价"].ToString();
                //结账状态
                txtshr.Text=dataset.Tables["zdsb"].Rows[0]["审核人"].ToString();
                dtsjrq.Value =DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["实结日期"].ToString());
                combjzzt.Text=dataset.Tables["zdsb"].Rows[0]["结账状态"].ToString();
                combfkfs.Text=dataset.Tables["zdsb"].Rows[0]["付款方式"].ToString();
                txtsjje.Text=dataset.Tables["zdsb"].Rows[0]["实结金额"].ToString();
                txttcje.Text=dataset.Tables["zdsb"].Rows[0]["提成金额"].ToString();
                
                combwczt.Text=dataset.Tables["zdsb"].Rows[0]["完成状态"].ToString();
                dtwcrq.Value = DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["完成日期"].ToString());
                txtbz.Text=dataset.Tables["zdsb"].Rows[0]["备注"].ToString();
                // A bool column's ToString() gives "True" or "False", so a reviewed order labels
                // the review button "反审".
                if (dataset.Tables["zdsb"].Rows[0]["是否审核"].ToString() == "True") 
                { ReviewButton.Text = "反审"; }
            
            
            }

            // Uses curgdid, the gdid string as passed in, not the parsed orderId.
            groupBox3.Text = "基 本 信 息    订单号：" + curgdid.ToString();
        }
        //报价单转成订单
        //gdid 报价单号,Quote转单
        public FormOrderAdd(string gdid,string Quote,string formname)
        {
            // Builds a new order from a quote: the data comes from SOLROTIAQuote, but curgdid
            // stays "0" so saving treats it as a new order.
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dataset3 = new DataSet();
            Database = dbf.CreatConnect();
            curgdid = "0";
            // curbjdid keeps the source quote number, and QuoteCreate records the conversion flag
            // passed in.
            curbjdid = gdid;
            selform = formname;
            QuoteCreate = Quote;
            long quoteId;
            // A non-numeric quote id parses to 0, the same fallback as in the edit constructor.
            long.TryParse(gdid, out quoteId);
            Database.FillDataset("select * from [SOLROTIAQuote] where 订单号=" + quoteId, "zdsb", dataset);
            
            if (dataset.Tables["zdsb"].Rows.Count == 1)
            {
                //订单基本信息
                combyjzl.Text = dataset.Tables["zdsb"].Rows[0]["印件种类"].ToString();
                txtypmc.Text = dataset.Tables["zdsb"].Rows[0]["印品名称"].ToString();
                txtkhmc.Text = dataset.Tables["zdsb"].Rows[0]["客户"].ToString();
                Customer cs = new Customer();
                txthykh.Text = cs.hykh(txtkhmc.Text).ToString();
                // Unlike the edit constructor, the salesman comes from the quote row's 业务员 column.
                SalesmanComboBox.Text = dataset.Tables["zdsb"].Rows[0]["业务员"].ToString();

                // The order date is the moment of conversion, not the quote's date; every other
                // date is copied from the quote.
                OrderDatePicker.Value = DateTime.Now;
                txtypsl.Text = dataset.Tables["zdsb"].Rows[0]["印品数量"].ToString();
                txtym.Text = dataset.Tables["zdsb"].Rows[0]["页码"].ToString();
                combsdzl.Text = dataset.Tables["zdsb"].Rows[0]["随单资料"].ToString();
                txtcpcc.Text = dataset.Tables["zdsb"].Rows[0]["成品尺寸"].ToString();
                combsfxy.Text = dataset.Tables["zdsb"].Rows[0]["是否新印"].ToString();
                txtbzyq.Text = dataset.Tables["zdsb"].Rows[0]["包装要求"].ToString();
                combjhfs.Text = dataset.Tables["zdsb"].Rows[0]["交货方式"].ToString();

                DeliveryDatePicker.Value = DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["交货日期"].ToString());
                combjhzt.Text = dataset.Tables["zdsb"].Rows[0]["交货状态"].ToString();

                dtfkqx.Value = DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["付款期限"].ToString());

                combpjlx.Text = dataset.Tables["zdsb"].Rows[0]["票据类型"].ToString();
                txtshuijin.Text = dataset.Tables["zdsb"].Rows[0]["税金"].ToString();
                txtsjbl.Text = dataset.Tables["zdsb"].Rows[0]["税金比例"].ToString();
                //订单分类信息
                txtyqfy.Text = dataset.Tables["zdsb"].Rows[0]["印前费用"].ToString();
                txtzbfy.Text = dataset.Tables["zdsb"].Rows[0]["制版费用"].ToString();
                txtzzfy.Text = dataset.Tables["zdsb"].Rows[0]["纸张费用"].ToString();
                txtysfy.Text = dataset.Tables["zdsb"].Rows[0]["印刷费用"].ToString();
                txtyhfy.Text = dataset.Tables["zdsb"].Rows[0]["印后费用"].ToString();
                txtddzj.Text = dataset.Tables["zdsb"].Rows[0]["订单总价"].ToString();
                txtbjzj.Text = dataset.Tables["zdsb"].Rows[0]["报价总价"].ToString();
                //结账状态
                txtshr.Text = dataset.Tables["zdsb"].Rows[0]["审核人"].ToString();
                dtsjrq.Value = DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["实结日期"].ToString());
                combjzzt.Text = dataset.Tables["zdsb"].Rows[0]["结账状态"].ToString();
                combfkfs.Text = dataset.Tables["zdsb"].Rows[0]["付款方式"].ToString();
                txtsjje.Text = dataset.Tables["zdsb"].Rows[0]["实结金额"].ToString();
                txttcje.Text = dataset.Tables["zdsb"].Rows[0]["提成金额"].ToString();

                combwczt.Text = dataset.Tables["zdsb"].Rows[0]["完成状态"].ToString();
                dtwcrq.Value = DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["完成日期"].ToString());
                txtbz.Text = dataset.Tables["zdsb"].Rows[0]["备注"].ToString();
                if (dataset.Tables["zdsb"].Rows[0]["是否审核"].ToString() == "True")
                { ReviewButton.Text = "反审"; }


            }
           
            // curgdid is always "0" here, so the caption shows order number 0 for a converted
            // quote.
            groupBox3.Text = "基 本 信 息    订单号：" + curgdid.ToString();
        
        
        }
        //数据有效性效验
        public bool yanzheng()
        {
            // ii and iii only receive the parse results; the values themselves are discarded.
            float ii=0;int iii=0;
            //效验产品信息中的数字
            if (float.TryParse(txtypsl.Text, out ii) == false)
            { MessageBox.Show("印品数量必须是数字:" + txtypsl.Text); return false; }

            if (float.TryParse(txtym.Text, out ii) == false)
            { MessageBox.Show("页码必须是数字:" + txtym.Text); return false; }
            // txtzk holds the customer discount that computeprice divides by 10.
            if (float.TryParse(txtzk.Text, out ii) == false)
            { MessageBox.Show("客户折扣必须是数字:" + txtzk.Text); return false; }
            if (float.TryParse(txtsjbl.Text, out ii) == false)
            { MessageBox.Show("税金比率必须是数字:" + txtsjbl.Text); return false; }
            // Expects dataset1 to already contain all four detail tables; a missing table name
            // makes Tables[...] return null and this loop throws.
            foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
            {
                if (float.TryParse(rw["单价"].ToString(), out ii) == false)
                { MessageBox.Show("印前产品的单价必须是数字"); return false; }
                if (float.TryParse(rw["数量"].ToString(), out ii) == false)
                { MessageBox.Show("印前产品的数量必须是数字"); return false; }
            }
            foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
            {
                if (float.TryParse(rw["单价"].ToString(), out ii) == false)
                { MessageBox.Show("制版产品的单价必须是数字"); return false; }
                if (float.TryParse(rw["数量"].ToString(), out ii) == false)
                { MessageBox.Show("制版产品的数量必须是数字"); return false; }
            }
            // Print rows are stricter: counts such as 正数, 开数, 数量 and the colour fields must be
            // whole numbers, while prices and 印刷数量 may be decimals.
            foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
            {
                if (float.TryParse(rw["单价"].ToString(), out ii) == false)
                { MessageBox.Show("印刷产品的单价必须是数字"); return false; }
                if (int.TryParse(rw["正数"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的数量必须是整数"); return false; }
                if (int.TryParse(rw["印加"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的印加必须是整数"); return false; }
                if (int.TryParse(rw["装加"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的装加必须是整数"); return false; }
                if (int.TryParse(rw["开数"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的开数必须是整数"); return false; }
                if (int.TryParse(rw["数量"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的数量必须是整数"); return false; }
                if (int.TryParse(rw["正色"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的正色必须是整数"); return false; }
                if (int.TryParse(rw["背色"].ToString(), out iii) == false)
                { MessageBox.Show("印刷产品的背色必须是整数"); return false; }
                if (float.TryParse(rw["印刷数量"].ToString(), out ii) == false)
                { MessageBox.Show("印刷产品的印刷数量必须是数字"); return false; }
                if (float.TryParse(rw["印刷单价"].ToString(), out ii) == false)
                { MessageBox.Show("印刷产品的印刷单价必须是数字"); return false; }

            }
            foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
            {
                if (float.TryParse(rw["单价"].ToString(), out ii) == false)
                { MessageBox.Show("印后产品的单价必须是数字"); return false; }
                if (float.TryParse(rw["数量"].ToString(), out ii) == false)
                { MessageBox.Show("印后产品的数量必须是数字"); return false; }
            }
            return true;
        }
        //价格统计计算
        public void computeprice()
        {
            // Any parse failure, such as a non-boolean 打折 value, lands in the catch. Text boxes
            // written before the failing step keep their new values.
            try
            {
                // These locals, zk included, hide the field of the same name; the zk field is not
                // read in this method.
                float zk = 10, ypsl = 1, ym = 1, sjbl = 0;
                float yqfy = 0, zbfy = 0, zzfy = 0, ysfy = 0, yhfy = 0;
                float bjyqfy = 0, bjzbfy = 0, bjzzfy = 0, bjysfy = 0, bjyhfy = 0;
                // The discount is entered on a scale of 10, so 8 becomes a factor of 0.8 and 10
                // means no discount.
                zk = float.Parse(txtzk.Text) / 10;
                ypsl = float.Parse(txtypsl.Text);
                ym = float.Parse(txtym.Text);
                // The tax rate is entered as a percentage: 6 becomes 0.06.
                sjbl = float.Parse(txtsjbl.Text) / 100;
                foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
                {
                    float dg = 0;
                    // PreStartPrice gives a minimum charge for the line, and the order total takes
                    // the larger of it and price × quantity.
                    float zddg = ProductPrice.PreStartPrice(rw["产品编号"].ToString());
                    dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString());
                    // Example: price 2, quantity 30 gives 60; with a minimum of 100 the line adds
                    // 100, with a minimum of 50 it adds 60.
                    if (dg >= zddg) yqfy += dg; else yqfy += zddg;
                    // For the quote total only, a line flagged 打折 is multiplied by the discount,
                    // and the minimum is checked again afterwards. A line without the flag adds
                    // the same amount to both totals.
                    if (bool.Parse(rw["打折"].ToString())) 
                    {
                        dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString())*zk;
                    }
                    // Example continued: at factor 0.8 the 60 becomes 48, so with a minimum of 50
                    // the quote adds 50, not 48.
                    if (dg >= zddg) bjyqfy += dg; else bjyqfy += zddg;
                }
                // The "#.00" pattern drops the leading zero, so a zero sum shows as ".00".
                txtyqfy.Text = yqfy.ToString("#.00");
                foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
                {
                    float dg = 0;
                    // Plate lines follow the same minimum-charge and discount rule as prepress
                    // lines.
                    float zddg = ProductPrice.PreStartPrice(rw["产品编号"].ToString());
                    dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString());
                    if (dg >= zddg) zbfy += dg; else zbfy += zddg;
                    if (bool.Parse(rw["打折"].ToString()))
                    {
                        dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString()) * zk;
                    }
                    if (dg >= zddg) bjzbfy += dg; else bjzbfy += zddg;
                       
                }
                txtzbfy.Text = zbfy.ToString("#.00");
                foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
                {
                    float dg = 0;
                    float zddg = 0;
                    // Rows flagged 自带纸 add no paper cost. Paper is never discounted, so both
                    // totals get the same amount.
                    if (bool.Parse(rw["自带纸"].ToString()) == false) 
                    {
                        // For paper, the minimum is looked up by 纸张编号 rather than 产品编号.
                        zddg = ProductPrice.PreStartPrice(rw["纸张编号"].ToString());
                        dg = float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString());
                        if (dg >= zddg) zzfy += dg; else zzfy += zddg;
                        if (dg >= zddg) bjzzfy += dg; else bjzzfy += zddg;
                    }
                }
                txtzzfy.Text = zzfy.ToString("#.00");
                // This second pass over the print table prices the printing itself: the minimum is
                // keyed by 机器编号, and 印刷单价 × 印刷数量 is discounted by the 印刷打折 flag.
                foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
                {
                    float dg = 0;
                    float zddg = ProductPrice.PreStartPrice(rw["机器编号"].ToString());
                    dg=float.Parse(rw["印刷单价"].ToString()) * float.Parse(rw["印刷数量"].ToString());
                    if (dg >= zddg) ysfy += dg; else ysfy += zddg;
                    if (bool.Parse(rw["印刷打折"].ToString()))
                    {
                        dg=float.Parse(rw["印刷单价"].ToString()) * float.Parse(rw["印刷数量"].ToString()) * zk;
                    }
                    if (dg >= zddg) bjysfy += dg; else bjysfy += zddg;
                }
                txtysfy.Text = ysfy.ToString("#.00");
                foreach (DataRow rw in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
                {
                    float dg = 0;
                    // Finishing lines use the same rule as prepress and plate lines.
                    float zddg = ProductPrice.PreStartPrice(rw["产品编号"].ToString());
                    dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString());
                    if (dg >= zddg) yhfy += dg; else yhfy += zddg;
                    if (bool.Parse(rw["打折"].ToString()))
                    {
                        dg=float.Parse(rw["单价"].ToString()) * float.Parse(rw["数量"].ToString()) * zk;
                    }
                    if (dg >= zddg) bjyhfy += dg; else bjyhfy +=zddg;
                }
                txtyhfy.Text = yhfy.ToString("#.00");

                // The order total is summed from the five boxes just formatted to two decimals.
                // The quote total is summed from the unrounded float sums.
                txtddzj.Text = (Convert.ToString(float.Parse(txtyqfy.Text) + float.Parse(txtzbfy.Text) + float.Parse(txtzzfy.Text) + float.Parse(txtysfy.Text) + float.Parse(txtyhfy.Text)));
                txtbjzj.Text = (Convert.ToString(bjyqfy + bjzbfy + bjzzfy + bjysfy + bjyhfy));
                // Tax is taken from the quote total before the gross-up below. Example: total 1000
                // at 6% gives tax 60.
                txtshuijin.Text = (Convert.ToString(float.Parse(txtbjzj.Text) * sjbl));
                // Both totals are grossed up so tax is part of the price: 1000 / (1 − 0.06) ≈
                // 1063.83.
                txtddzj.Text = (Convert.ToString(float.Parse(txtddzj.Text) / (1 - sjbl)));//+税
                txtbjzj.Text = (Convert.ToString(float.Parse(txtbjzj.Text) / (1 - sjbl)));
                // Unit quote price is the grossed-up quote total divided by the print quantity,
                // shown to four decimals below.
                txtbjdj.Text = (Convert.ToString(float.Parse(txtbjzj.Text) / ypsl));

                // Each result is parsed back from its text and re-formatted, so the boxes show
                // rounded values.
                txtshuijin.Text = float.Parse(txtshuijin.Text).ToString("#.00");
                txtddzj.Text = float.Parse(txtddzj.Text).ToString("#.00");
                txtbjzj.Text = float.Parse(txtbjzj.Text).ToString("#.00");
                txtbjdj.Text = float.Parse(txtbjdj.Text).ToString("#.0000");
            }
            catch (Exception er)
            {MessageBox.Show("输入数据有误,无法自动计算价格!"+er.Message);}
        }

        private void tabPage2印前_Click(object sender, EventArgs e)
        {

        }

    }
}
