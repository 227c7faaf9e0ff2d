/*
 * Registers the product. On load it fills the company name from the SOLROTIAAbout table and sets
 * the machine code from the CPU or leaves it blank. On click it checks the typed serial against
 * GrantSOLROTIA.MD5 of the edition name, company and machine code, then writes all of them into
 * that table. connection.DataType picks the edition: 普及版 when it is 0, 标准版 otherwise. It also
 * decides whether the machine code is read from the CPU.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Management;

namespace SOLROTIA
{
	/// <summary>
	/// Formreg 的摘要说明。
	/// </summary>
	public class Formreg : System.Windows.Forms.Form
	{
	//工厂类
		private DBFactory dbf=new DBFactory();
		//数据库连接
		private DBConnect dbc;
		//数据集
		private DataSet dataset;
		//数据表
		private DataTable datatable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcbdj;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox txtfd;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtgs;
        private System.Windows.Forms.TextBox txtxlh;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Formreg()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// The DataSet must exist before Formreg_Load fills its "about" table, so it is created
			// here rather than on load.
			dataset=new DataSet();
			//创建数据库连接
			dbc=dbf.CreatConnect();

		}

		

		#region Windows 窗体设计器生成的代码
		private void textBox_address_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

    

		

		private void cmdok_Click(object sender, System.EventArgs e)
		{
            //验证资料是否完成
			if(txtgs.Text.Trim()=="")
			{
				MessageBox.Show("请填写公司名称");
				return;
			}
            
            // Both branches build the same statement and differ only in the edition string, which
            // is both stored in the row and part of the hashed text.
            if (connection.DataType==0)
            {
                // Single quotes are doubled so a name such as O'Neil stays inside the SQL literal.
                // The statement has no WHERE, so every row of SOLROTIAAbout is updated.
                string strsql = "update  SOLROTIAAbout set 公司名称='" + txtgs.Text.Trim().Replace("'", "''") + "',分店名称='" + txtfd.Text.Trim().Replace("'", "''") + "',版本类型='普及版',序列号='";
				strsql=strsql+this.txtxlh.Text.Replace("'", "''")+"';"; 
				
				// The serial is compared untrimmed and case-sensitively, while company and machine
				// code are trimmed before hashing.
				if(txtxlh.Text==GrantSOLROTIA.MD5("普及版"+txtgs.Text.Trim()+txtfd.Text.Trim()))
				{
					//开始添加
                    if (dbc.UpdateBySql(strsql) == "ok")
					{
						MessageBox.Show("注册完成,请重新登录DPS！");
						// The log entry is written only after UpdateBySql returns "ok", and the
						// form closes only on that path.
						connection.aqsj("产品注册","注册",strsql);
						this.Close();
					}
					else
					{
						MessageBox.Show("序列号正确，但是未能注册完成，请重试");
					}	
				}
				else
				{
					MessageBox.Show("序列号不正确！");
				}				
            }
            else
            {
				string strsql="update  SOLROTIAAbout set 公司名称='"+txtgs.Text.Trim().Replace("'", "''")+"',分店名称='"+txtfd.Text.Trim().Replace("'", "''")+"',版本类型='标准版',序列号='";
				strsql=strsql+this.txtxlh.Text.Replace("'", "''")+"';"; 
				if(txtxlh.Text==GrantSOLROTIA.MD5("标准版"+txtgs.Text.Trim()+txtfd.Text.Trim()))
				{
					//开始添加
                    if (dbc.UpdateBySql(strsql) == "ok")
					{
						MessageBox.Show("注册完成,请重新登录DPS！");
						connection.aqsj("产品注册","注册",strsql);
						this.Close();
					}
					else
					{
						MessageBox.Show("序列号正确，但是未能注册完成，请重试");
					}	
				}
				else
				{
					MessageBox.Show("序列号不正确！");
				}
            }
        }

		private void Formreg_Load(object sender, System.EventArgs e)
		{
            dbc.FillDataset("select * from [SOLROTIAAbout]", "about", dataset);
           
			if(dataset.Tables["about"].Rows.Count>0)
			{
				// Columns 0 and 1 of the first row are read by position as company and machine
				// code.
				txtgs.Text=dataset.Tables["about"].Rows[0][0].ToString();			
				txtfd.Text=dataset.Tables["about"].Rows[0][1].ToString();	
			}
            // txtfd is reassigned in both branches, so the value just read from column 1 never
            // stays on screen.
            if(connection.DataType==0)
			txtfd.Text=GetCpuID();
            else
            {
                txtfd.Text = "";
            }
        }
        /// <summary>
        /// 获取cpuId
        /// </summary>
        /// <returns></returns>
        public string GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                // Stays null when WMI lists no processor, and that null is returned.
                string strId = null;
                foreach (ManagementObject mo in moc)
                {
                    // Only the first processor is read. A null ProcessorId throws here, and the
                    // catch then returns an empty string.
                    strId = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strId;
            }
            catch
            {
                return "";
            }
        }

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void InitializeComponent()
		{
            this.cmdok = new System.Windows.Forms.Button();
            this.label_user = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtgs = new System.Windows.Forms.TextBox();
            this.txtxlh = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.txtfd = new System.Windows.Forms.TextBox();
            this.label_address = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(272, 147);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(64, 24);
            this.cmdok.TabIndex = 16;
            this.cmdok.Text = "注 册";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // label_user
            // 
            this.label_user.Location = new System.Drawing.Point(12, 48);
            this.label_user.Name = "label_user";
            this.label_user.Size = new System.Drawing.Size(65, 24);
            this.label_user.TabIndex = 4;
            this.label_user.Text = "机器代码";
            this.label_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtgs);
            this.groupBox1.Controls.Add(this.txtxlh);
            this.groupBox1.Controls.Add(this.label_user);
            this.groupBox1.Controls.Add(this.txtfd);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Location = new System.Drawing.Point(20, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(324, 108);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入注册信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "序 列 号 ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtgs
            // 
            this.txtgs.Location = new System.Drawing.Point(85, 21);
            this.txtgs.Name = "txtgs";
            this.txtgs.Size = new System.Drawing.Size(220, 21);
            this.txtgs.TabIndex = 9;
            // 
            // txtxlh
            // 
            this.txtxlh.Location = new System.Drawing.Point(85, 75);
            this.txtxlh.Name = "txtxlh";
            this.txtxlh.Size = new System.Drawing.Size(220, 21);
            this.txtxlh.TabIndex = 8;
            // 
            // label_password
            // 
            this.label_password.ForeColor = System.Drawing.Color.DarkRed;
            this.label_password.Location = new System.Drawing.Point(18, 9);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(326, 24);
            this.label_password.TabIndex = 5;
            this.label_password.Text = "请将公司名称和机器代码发往register@vendor.example,获取序列号";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtfd
            // 
            this.txtfd.Location = new System.Drawing.Point(85, 48);
            this.txtfd.Name = "txtfd";
            this.txtfd.ReadOnly = true;
            this.txtfd.Size = new System.Drawing.Size(220, 21);
            this.txtfd.TabIndex = 2;
            // 
            // label_address
            // 
            this.label_address.Location = new System.Drawing.Point(8, 21);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(73, 24);
            this.label_address.TabIndex = 7;
            this.label_address.Text = "公司名称";
            this.label_address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Formreg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 181);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_password);
            this.MaximizeBox = false;
            this.Name = "Formreg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册产品";
            this.Load += new System.EventHandler(this.Formreg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

        #endregion

        #region Disposeg
        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on explicit disposal, not when called from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

	}
}
