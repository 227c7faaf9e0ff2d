/*
 * Loads the commission value through OtherOption.OptionValue when the form opens, replacing the
 * designer's placeholder text, and saves it when 确定 is clicked. The save first empties
 * SOLROTIAOption, then inserts one row under the key 业务员提成比例, the same key the load reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace SOLROTIA
{
    /// <summary>
    /// Edits the salesperson commission percentage, kept as a single text row in SOLROTIAOption.
    /// </summary>
    public class FormOption : System.Windows.Forms.Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        private string curselsqlstr;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtywytcbl;
        private Label label11;
        private Button button1;
		private Label label1;

        public FormOption()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dbc = dbf.CreatConnect();
          }

	    private void button1_Click(object sender, EventArgs e)
	    {
		    // Removes every SOLROTIAOption row, not only this option, so after a save the table holds
		    // just the commission row.
		    dbc.DeleteBySql("delete from SOLROTIAOption");
		    // The text is trimmed and its single quotes doubled to keep it inside the SQL literal;
		    // the box's MaxLength of 20 limits its length.
		    string sqlstr = "INSERT INTO SOLROTIAOption (名称,值) values ('业务员提成比例', '" + txtywytcbl.Text.Trim().Replace("'", "''") + "' )";
		    // The confirmation and the audit entry through connection.aqsj happen only when
		    // InsertBySql returns ok; any other result shows nothing.
		    if (dbc.InsertBySql(sqlstr) == "ok")
		    {
			    MessageBox.Show("修改完成！");
				connection.aqsj("其他参数设置","确定",sqlstr);
		    }
	    }

	    private void FormOption_Load(object sender, EventArgs e)
	    {
		    OtherOption oo = new OtherOption();
		    txtywytcbl.Text = oo.OptionValue("业务员提成比例");	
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtywytcbl = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtywytcbl
            // 
            this.txtywytcbl.Location = new System.Drawing.Point(125, 53);
            this.txtywytcbl.MaxLength = 20;
            this.txtywytcbl.Name = "txtywytcbl";
            this.txtywytcbl.Size = new System.Drawing.Size(83, 21);
            this.txtywytcbl.TabIndex = 181;
            this.txtywytcbl.Text = "5";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(26, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 20);
            this.label11.TabIndex = 182;
            this.label11.Text = "业务员提成比例";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(98, 208);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 26);
            this.button1.TabIndex = 183;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 184;
            this.label1.Text = "%";
            // 
            // FormOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 266);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtywytcbl);
            this.Controls.Add(this.label11);
            this.MaximizeBox = false;
            this.Name = "FormOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "其他参数设置";
            this.Load += new System.EventHandler(this.FormOption_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
