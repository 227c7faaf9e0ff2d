/*
 * Maintains the rows of the SOLROTIAPrice4 price table in a grid, and can also pass one chosen row
 * back to an order or quote form. On load the grid shows the newest 100 rows by machine number,
 * and the combo boxes are filled with the distinct names, specs and units in the table. Clicking a
 * row copies its eight columns into the edit fields and saves its key in curgdid, which delete and
 * modify use in their WHERE clause. Add, modify and delete each build SQL text with SqlText and
 * SqlNumber, and reload the grid when the call returns "ok". The grid is reloaded from
 * curselsqlstr, so a search filter stays in effect after each change.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using SOLROTIA;
namespace Pricing
{
    public class ProductPriceForm4 : Form
    {
        /// <summary>
        /// Used only by the constructors, to create dbc.
        /// </summary>
        private DBFactory dbf = new DBFactory();
        private DBConnect dbc;
        /// <summary>
        /// Holds the grid's table "zdsb"; dataset1 holds the lookup tables that Load reads into the
        /// combo boxes.
        /// </summary>
        private DataSet dataset;
        private DataSet dataset1;
        /// <summary>
        /// Key of the last clicked row. It stays null until a row is clicked.
        /// </summary>
        private string curgdid;
        /// <summary>
        /// The grid's current query. Load sets it, cmdfind replaces it, and every reload runs it
        /// again.
        /// </summary>
        private string curselsqlstr;
        /// <summary>
        /// formstr and countint are set only by the picking constructor; cmdxd acts only when
        /// formstr names FormOrderAdd or FormQuoteAdd and countint is 1.
        /// </summary>
        private string formstr = "";
        private int countint = 0;
        private Label label7;
        private TextBox txtcbdj;
        private Label label13;
        private Button cmdxd;
        private Label label1;
        private ComboBox combslxg;
        private TextBox txtqj;
        private Label label3;
        private GroupBox groupBox5;
        private Label label6;
        private ComboBox combgg1;
        private ComboBox combjqmc1;
        private Button cmdfind;
        private Label label5;
        private Label label12;
        private GroupBox groupBox1;
        private DataGrid dgzdsb;
        private GroupBox groupBox3;
        private TextBox textBox1;
        private Label label9;
        private Label label10;
        private ComboBox combgg;
        private ComboBox combdw;
        private ComboBox combjqmc;
        private TextBox txtdj;
        private TextBox txtbh;
        private Label label4;
        private Button cmdmod;
        private Button cmddel;
        private Button cmdadd;
        private System.ComponentModel.IContainer components = null;

        public ProductPriceForm4()
        {
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dbc = dbf.CreatConnect();
        }

        /// <summary>
        /// Opens the form in picking mode: only the select button is shown, and add, delete and
        /// modify are hidden.
        /// </summary>
        public ProductPriceForm4(string str, int tempint)
        {
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dbc = dbf.CreatConnect();
            formstr = str;
            countint = tempint;
            cmdxd.Visible = true;
            cmdadd.Visible = false;
            cmddel.Visible = false;
            cmdmod.Visible = false;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture, so sign, thousands separators and a dot are accepted,
        /// e.g. "1,234.50" becomes "1234.50". Empty or non-numeric text throws, and the calling
        /// handler's catch reports it.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void ProductPriceForm4_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select top 100 * from SOLROTIAPrice4 order by 机器编号 desc";
            loaddatagrid(curselsqlstr);
            // Each distinct value is appended after the items the designer preset, in both the
            // search combo and the edit combo.
            dbc.FillDataset("select distinct 机器名称 from [SOLROTIAPrice4]  ", "机器名称", dataset1);
            foreach (DataRow dataRow in dataset1.Tables["机器名称"].Rows)
            {
                combjqmc1.Items.Add(dataRow[0].ToString());
                combjqmc.Items.Add(dataRow[0].ToString());
            }
            dbc.FillDataset("select distinct 规格 from [SOLROTIAPrice4]  ", "规格", dataset1);
            foreach (DataRow dataRow in dataset1.Tables["规格"].Rows)
            {
                combgg1.Items.Add(dataRow[0].ToString());
                combgg.Items.Add(dataRow[0].ToString());
            }
            dbc.FillDataset("select distinct 单位 from [SOLROTIAPrice4]  ", "单位", dataset1);
            foreach (DataRow dataRow in dataset1.Tables["单位"].Rows)
                combdw.Items.Add(dataRow[0].ToString());
        }

        /// <summary>
        /// Runs curselsqlstr, not the selsqlstr argument, so a caller must set the field before
        /// calling.
        /// </summary>
        private void loaddatagrid(string selsqlstr)
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dgzdsb.SetDataBinding(dataset, "zdsb");
            // Rows are edited only through the fields below the grid, never in the grid itself.
            dgzdsb.ReadOnly = true;
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank cost and starting prices become "0" so SqlNumber accepts them. Unit price
                // gets no default, so a blank txtdj throws.
                if (txtcbdj.Text == "")
                    txtcbdj.Text = "0";
                if (txtqj.Text == "")
                    txtqj.Text = "0";
                // Values follow the column list: key, name, spec, unit, then three numbers, then
                // the quantity relation.
                string txtvar = "insert into SOLROTIAPrice4(机器编号,机器名称,规格,单位,单价,成本单价,起价,数量相关) values('" + SqlText(txtbh.Text.Trim()) + "','" + SqlText(combjqmc.Text) + "','" + SqlText(combgg.Text) + "','" + SqlText(combdw.Text) + "'," + SqlNumber(txtdj.Text) + "," + SqlNumber(txtcbdj.Text) + "," + SqlNumber(txtqj.Text) + ",'" + SqlText(combslxg.Text) + "');";
                if (dbc.InsertBySql(txtvar) == "ok")
                {
                    MessageBox.Show("该工作完成");
                    // Only the key and the unit price are reset; the other fields stay filled for
                    // the next entry.
                    txtbh.Text = "";
                    txtdj.Text = "0";
                    loaddatagrid(curselsqlstr);
                }
                else
                    MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                txtvar = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("没有选择产品,或者数据输入错误：" + ex.Message, "错误");
            }
        }

        private void cmddel_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row has been clicked, curgdid is null and SqlText turns it into '', so
                // only a row whose key is empty would match.
                if (dbc.DeleteBySql("delete from SOLROTIAPrice4 where 机器编号='" + SqlText(curgdid) + "'") == "ok")
                {
                    MessageBox.Show("删除完成！");
                    // Delete and modify stay disabled until the next row click sets curgdid again.
                    cmddel.Enabled = false;
                    cmdmod.Enabled = false;
                    loaddatagrid(curselsqlstr);
                }
                else
                    MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
            }
            catch (Exception)
            {
                MessageBox.Show("出错！没有删除该记录！");
            }
        }

        private void dgzdsb_Click(object sender, EventArgs e)
        {
            // The index is -1 when the grid has no current row.
            if (dgzdsb.CurrentRowIndex < 0)
                return;
            // Columns 0–7 are read in the table's column order, since the query is select *.
            curgdid = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
            txtbh.Text = curgdid.ToString();
            combjqmc.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
            combgg.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
            combdw.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
            txtdj.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
            txtcbdj.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
            txtqj.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();
            combslxg.Text = dgzdsb[dgzdsb.CurrentRowIndex, 7].ToString();
            // Database nulls read back as "", so the fields get the same "0" defaults as in add.
            if (txtcbdj.Text == "")
                txtcbdj.Text = "0";
            if (txtqj.Text == "")
                txtqj.Text = "0";
            cmdmod.Enabled = true;
            cmddel.Enabled = true;
        }

        private void cmdmod_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtcbdj.Text == "")
                    txtcbdj.Text = "0";
                if (txtqj.Text == "")
                    txtqj.Text = "0";
                // The WHERE clause uses the clicked key, while the SET clause writes txtbh.
                // Editing the number field therefore renames that row's key.
                string txtvar = "update SOLROTIAPrice4 set " + "机器编号='" + SqlText(txtbh.Text) + "'," + "机器名称='" + SqlText(combjqmc.Text) + "'," + "规格='" + SqlText(combgg.Text) + "'," + "单位='" + SqlText(combdw.Text) + "'," + "单价=" + SqlNumber(txtdj.Text) + "," + "成本单价=" + SqlNumber(txtcbdj.Text) + "," + "起价=" + SqlNumber(txtqj.Text) + "," + "数量相关='" + SqlText(combslxg.Text) + "' where 机器编号='" + SqlText(curgdid) + "'";
                if (dbc.UpdateBySql(txtvar) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    cmdmod.Enabled = false;
                    cmddel.Enabled = false;
                    loaddatagrid(curselsqlstr);
                }
                else
                    MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                txtvar = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("没有选择工作单,或者数据输入错误(" + ex.Message + ")", "错误");
            }
        }

        private void cmdfind_Click(object sender, EventArgs e)
        {
            // "1=1" lets each filter start with " and ". For example, a name alone gives "...
            // where 1=1 and 机器名称 = 'x' order by 机器编号 desc". Unlike Load, this query has no top 100
            // limit.
            string str = "select * from SOLROTIAPrice4 where 1=1 ";
            if (combjqmc1.Text != "")
                str = str + " and " + " 机器名称 = '" + SqlText(combjqmc1.Text.Trim()) + "' ";
            if (combgg1.Text != "")
                str = str + " and " + " 规格 = '" + SqlText(combgg1.Text.Trim()) + "' ";
            string newValue = str + " order by 机器编号 desc";
            curselsqlstr = newValue;
            loaddatagrid(curselsqlstr);
        }

        private void cmdxd_Click(object sender, EventArgs e)
        {
            if (dgzdsb.CurrentRowIndex < 0)
                return;
            // Owner must be a FormOrderAdd here, or the casts throw.
            if (formstr == "FormOrderAdd" && countint == 1)
            {
                ((FormOrderAdd)Owner).txtjqbh_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
                ((FormOrderAdd)Owner).combjqmc_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
                ((FormOrderAdd)Owner).combysgg_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
                ((FormOrderAdd)Owner).combysdw_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
                ((FormOrderAdd)Owner).txtysdj_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
                // A database null reads as "", never null. A value that matches none of the cases
                // leaves txtyssl_print unchanged.
                string data = dgzdsb[dgzdsb.CurrentRowIndex, 7].ToString();
                if (data != null)
                {
                    switch (data)
                    {
                        // These strings must match the items the designer puts in combslxg.
                        case "与印品数量成正比":
                            ((FormOrderAdd)Owner).txtyssl_print.Text = ((FormOrderAdd)Owner).txtypsl.Text;
                            break;
                        case "与页数成正比":
                            ((FormOrderAdd)Owner).txtyssl_print.Text = ((FormOrderAdd)Owner).txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(((FormOrderAdd)Owner).txtyssl_print, ((FormOrderAdd)Owner).txtypsl.Text, ((FormOrderAdd)Owner).txtym.Text);
                            break;
                    }
                }
                // Execution continues after Close, but the next test then returns, because formstr
                // is not FormQuoteAdd.
                Close();
            }
            // Same transfer as above for a quote owner, which reads its quantity from
            // PrintProcessQuantity and PlateNumber instead.
            if (!(formstr == "FormQuoteAdd") || countint != 1)
                return;
            ((FormQuoteAdd)Owner).txtjqbh_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
            ((FormQuoteAdd)Owner).combjqmc_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
            ((FormQuoteAdd)Owner).combysgg_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
            ((FormQuoteAdd)Owner).combysdw_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
            ((FormQuoteAdd)Owner).txtysdj_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
            string str1 = dgzdsb[dgzdsb.CurrentRowIndex, 7].ToString();
            if (str1 != null)
            {
                switch (str1)
                {
                    case "与印品数量成正比":
                        ((FormQuoteAdd)Owner).txtyssl_print.Text = ((FormQuoteAdd)Owner).PrintProcessQuantity.Text;
                        break;
                    case "与页数成正比":
                        ((FormQuoteAdd)Owner).txtyssl_print.Text = ((FormQuoteAdd)Owner).PlateNumber.Text;
                        break;
                    case "与印品数量*页数成正比":
                        ProductPrice.SetCopiesTimesPages(((FormQuoteAdd)Owner).txtyssl_print, ((FormQuoteAdd)Owner).PrintProcessQuantity.Text, ((FormQuoteAdd)Owner).PlateNumber.Text);
                        break;
                }
            }
            Close();
        }

        /// <summary>
        /// Loads the row into the fields, then picks it; in edit mode, the pick does nothing.
        /// </summary>
        private void dgzdsb_DoubleClick(object sender, EventArgs e)
        {
            dgzdsb_Click(sender, e);
            cmdxd_Click(sender, e);
        }

        /// <summary>
        /// Moving the current cell with the keyboard loads the fields just as a click does.
        /// </summary>
        private void dgzdsb_CurrentCellChanged(object sender, EventArgs e)
        {
            dgzdsb_Click(sender, e);
        }

        private void txtdj_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret to the start, so the next line puts it back at the
            // end. The assignment raises TextChanged again, but that stops once ToDBC returns text
            // equal to the current text.
            txtdj.Text = connection.ToDBC(txtdj.Text);
            txtdj.SelectionStart = txtdj.TextLength;
        }

        private void txtcbdj_TextChanged(object sender, EventArgs e)
        {
            txtcbdj.Text = connection.ToDBC(txtcbdj.Text);
            txtcbdj.SelectionStart = txtcbdj.TextLength;
        }

        private void txtqj_TextChanged(object sender, EventArgs e)
        {
            txtqj.Text = connection.ToDBC(txtqj.Text);
            txtqj.SelectionStart = txtqj.TextLength;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so this guard is needed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. combdw is disabled and preset to 色令, so add and modify always write
        /// that unit unless a grid click has replaced it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.txtcbdj = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdxd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.combslxg = new System.Windows.Forms.ComboBox();
            this.txtqj = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combgg1 = new System.Windows.Forms.ComboBox();
            this.combjqmc1 = new System.Windows.Forms.ComboBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgzdsb = new System.Windows.Forms.DataGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.combgg = new System.Windows.Forms.ComboBox();
            this.combdw = new System.Windows.Forms.ComboBox();
            this.combjqmc = new System.Windows.Forms.ComboBox();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.txtbh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmddel = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(424, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 20);
            this.label7.TabIndex = 128;
            this.label7.Text = "数量相关";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcbdj
            // 
            this.txtcbdj.Location = new System.Drawing.Point(193, 48);
            this.txtcbdj.MaxLength = 14;
            this.txtcbdj.Name = "txtcbdj";
            this.txtcbdj.Size = new System.Drawing.Size(94, 21);
            this.txtcbdj.TabIndex = 7;
            this.txtcbdj.Text = "0";
            this.txtcbdj.TextChanged += new System.EventHandler(this.txtcbdj_TextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(132, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 20);
            this.label13.TabIndex = 124;
            this.label13.Text = "成本单价";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdxd
            // 
            this.cmdxd.Location = new System.Drawing.Point(410, 75);
            this.cmdxd.Name = "cmdxd";
            this.cmdxd.Size = new System.Drawing.Size(152, 24);
            this.cmdxd.TabIndex = 122;
            this.cmdxd.Text = "选  定";
            this.cmdxd.Visible = false;
            this.cmdxd.Click += new System.EventHandler(this.cmdxd_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(160, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 20);
            this.label1.TabIndex = 108;
            this.label1.Text = "规格";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combslxg
            // 
            System.Windows.Forms.ComboBox.ObjectCollection comboBoxItems = this.combslxg.Items;
            object[] objArray1 = new object[3];
            objArray1[0] = "与印品数量成正比";
            objArray1[1] = "与页数成正比";
            objArray1[2] = "与印品数量*页数成正比";
            comboBoxItems.AddRange(objArray1);
            this.combslxg.Location = new System.Drawing.Point(483, 49);
            this.combslxg.Name = "combslxg";
            this.combslxg.Size = new System.Drawing.Size(101, 20);
            this.combslxg.TabIndex = 9;
            // 
            // txtqj
            // 
            this.txtqj.Location = new System.Drawing.Point(345, 48);
            this.txtqj.MaxLength = 14;
            this.txtqj.Name = "txtqj";
            this.txtqj.Size = new System.Drawing.Size(73, 21);
            this.txtqj.TabIndex = 8;
            this.txtqj.Text = "0";
            this.txtqj.TextChanged += new System.EventHandler(this.txtqj_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(304, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 20);
            this.label3.TabIndex = 126;
            this.label3.Text = "起价";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.combgg1);
            this.groupBox5.Controls.Add(this.combjqmc1);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(10, 355);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(705, 48);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 107;
            this.label6.Text = "机器名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg1
            // 
            this.combgg1.Location = new System.Drawing.Point(195, 21);
            this.combgg1.Name = "combgg1";
            this.combgg1.Size = new System.Drawing.Size(62, 20);
            this.combgg1.TabIndex = 25;
            // 
            // combjqmc1
            // 
            this.combjqmc1.Location = new System.Drawing.Point(76, 20);
            this.combjqmc1.Name = "combjqmc1";
            this.combjqmc1.Size = new System.Drawing.Size(64, 20);
            this.combjqmc1.TabIndex = 24;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(615, 18);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(72, 24);
            this.cmdfind.TabIndex = 23;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(446, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 20);
            this.label5.TabIndex = 121;
            this.label5.Text = "单位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "单价";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgzdsb);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(705, 340);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品价格表";
            // 
            // dgzdsb
            // 
            this.dgzdsb.CaptionVisible = false;
            this.dgzdsb.DataMember = "";
            this.dgzdsb.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgzdsb.Location = new System.Drawing.Point(8, 16);
            this.dgzdsb.Name = "dgzdsb";
            this.dgzdsb.Size = new System.Drawing.Size(688, 318);
            this.dgzdsb.TabIndex = 0;
            this.dgzdsb.DoubleClick += new System.EventHandler(this.dgzdsb_DoubleClick);
            this.dgzdsb.CurrentCellChanged += new System.EventHandler(this.dgzdsb_CurrentCellChanged);
            this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.combslxg);
            this.groupBox3.Controls.Add(this.txtqj);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtcbdj);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cmdxd);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.combgg);
            this.groupBox3.Controls.Add(this.combdw);
            this.groupBox3.Controls.Add(this.combjqmc);
            this.groupBox3.Controls.Add(this.txtdj);
            this.groupBox3.Controls.Add(this.txtbh);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cmdmod);
            this.groupBox3.Controls.Add(this.cmddel);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Location = new System.Drawing.Point(10, 411);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(705, 108);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.textBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox1.Location = new System.Drawing.Point(603, 19);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(66, 54);
            this.textBox1.TabIndex = 130;
            this.textBox1.Text = "开单时,根据纸张的选择会自动计算色令数";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(305, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 20);
            this.label9.TabIndex = 118;
            this.label9.Text = "规格";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(136, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 20);
            this.label10.TabIndex = 117;
            this.label10.Text = "机器名称";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg
            // 
            System.Windows.Forms.ComboBox.ObjectCollection comboBoxItems1 = this.combgg.Items;
            object[] objArray2 = new object[3];
            objArray2[0] = "对开";
            objArray2[1] = "四开";
            objArray2[2] = "八开";
            comboBoxItems1.AddRange(objArray2);
            this.combgg.Location = new System.Drawing.Point(345, 21);
            this.combgg.Name = "combgg";
            this.combgg.Size = new System.Drawing.Size(73, 20);
            this.combgg.TabIndex = 4;
            // 
            // combdw
            // 
            this.combdw.Enabled = false;
            this.combdw.Location = new System.Drawing.Point(483, 20);
            this.combdw.Name = "combdw";
            this.combdw.Size = new System.Drawing.Size(101, 20);
            this.combdw.TabIndex = 5;
            this.combdw.Text = "色令";
            // 
            // combjqmc
            // 
            System.Windows.Forms.ComboBox.ObjectCollection items = this.combjqmc.Items;
            object[] objArray3 = new object[4];
            objArray3[0] = "四开机";
            objArray3[1] = "对开机";
            objArray3[2] = "八开机";
            objArray3[3] = "海德堡";
            items.AddRange(objArray3);
            this.combjqmc.Location = new System.Drawing.Point(193, 22);
            this.combjqmc.Name = "combjqmc";
            this.combjqmc.Size = new System.Drawing.Size(94, 20);
            this.combjqmc.TabIndex = 3;
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(62, 47);
            this.txtdj.MaxLength = 14;
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(64, 21);
            this.txtdj.TabIndex = 6;
            this.txtdj.Text = "0";
            this.txtdj.TextChanged += new System.EventHandler(this.txtdj_TextChanged);
            // 
            // txtbh
            // 
            this.txtbh.Location = new System.Drawing.Point(62, 21);
            this.txtbh.MaxLength = 14;
            this.txtbh.Name = "txtbh";
            this.txtbh.Size = new System.Drawing.Size(66, 21);
            this.txtbh.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 20);
            this.label4.TabIndex = 85;
            this.label4.Text = "机器编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(267, 75);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(76, 24);
            this.cmdmod.TabIndex = 15;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmddel
            // 
            this.cmddel.Location = new System.Drawing.Point(513, 75);
            this.cmddel.Name = "cmddel";
            this.cmddel.Size = new System.Drawing.Size(71, 24);
            this.cmddel.TabIndex = 16;
            this.cmddel.Text = "删 除";
            this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(62, 75);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(78, 24);
            this.cmdadd.TabIndex = 14;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // ProductPriceForm4
            // 
            this.ClientSize = new System.Drawing.Size(725, 528);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "ProductPriceForm4";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品价格表_印费_";
            this.Load += new System.EventHandler(this.ProductPriceForm4_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
