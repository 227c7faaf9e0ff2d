/*
 * Counts how many customers registered in each month within a 登记日期 range. 查询 builds a grouped
 * count query in the dialect chosen by connection.DataType. It fills dataset under
 * DataSet1_SOLROTIACustomerzs and opens Formreport on it. The form has no grid, so the report is
 * the only output. The designer gives the start picker a very early value, so an untouched form
 * counts from then up to today.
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
    public class FormCustomerzs : System.Windows.Forms.Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        System.Data.DataSet dataset ;
        System.Data.DataSet dataset1 ;
		System.Data.DataSet dataset2 ;
        System.Data.DataTable datatable ;
        private string curgdid;
        private string curselsqlstr;


        private GroupBox groupBox7;
        private Button cmdfind;
        private Label label77;
        private Label label47;
        private DateTimePicker dtjdrq1;
        private DateTimePicker dtjdrq2;
        private Label label73;
		/// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormCustomerzs()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dataset = new System.Data.DataSet();
            dataset1 = new System.Data.DataSet();
			dataset2 = new System.Data.DataSet();

            dbc = dbf.CreatConnect();
         }


        private void FormCustomerzs_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Both branches key each month as year-month text. Access uses format with YYYY-MM, and
        /// the other engine takes style 120 cut to its first 7 characters, the yyyy-mm part. The
        /// same expression appears in both select and group by, because the grouped column must
        /// match.
        /// </summary>
        private void cmdfind_Click(object sender, EventArgs e)
        {
            string selsqlstr = "";
            if (connection.DataType == DataType.Access)
            {
                selsqlstr = "select format(登记日期,'YYYY-MM') as 登记日期 ,count(公司名称) as 数量 from SOLROTIACustomer where ";
                // Inclusive by day at both ends: datediff from 登记日期 to the start must be zero or
                // less, and to the end zero or more.
                selsqlstr = selsqlstr + " datediff('d',登记日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',登记日期,'" + dtjdrq2.Value + "')>=0 ";
                selsqlstr = selsqlstr + " group by format(登记日期,'YYYY-MM')  ";
            }
            else
            {
                selsqlstr = "select convert(char(7),登记日期,120)  as 登记日期 ,count(公司名称) as 数量 from SOLROTIACustomer where ";
                selsqlstr = selsqlstr + " datediff(day,登记日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,登记日期,'" + dtjdrq2.Value + "')>=0 ";
                selsqlstr = selsqlstr + " group by convert(char(7),登记日期,120)  ";
            }
			// No order by is added, so the database decides the order of the months in the result.
			dbc.FillDataset(selsqlstr, "DataSet1_SOLROTIACustomerzs", dataset);
            Formreport rep = new Formreport(dataset, "DataSet1_SOLROTIACustomerzs", "SOLROTIA.Reportcustomerzs.rdlc");
            rep.Show();
        }





       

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
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(23, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(439, 57);
            this.groupBox7.TabIndex = 207;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(332, 20);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(86, 25);
            this.cmdfind.TabIndex = 100;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(191, 22);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(69, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(93, 22);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(92, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(221, 22);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(94, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(13, 22);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "登记日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCustomerzs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 91);
            this.Controls.Add(this.groupBox7);
            this.Name = "FormCustomerzs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增客户走势";
            this.Load += new System.EventHandler(this.FormCustomerzs_Load);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
      
    }
}
