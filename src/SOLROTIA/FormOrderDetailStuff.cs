/*
 * Keeps the material list in SOLROTIADetailStuff through a read-only grid and a combo box whose
 * text is the value to add or the new name. On load the grid is filled, and the combo box gets the
 * distinct 材料 values. Selecting a grid row stores its first cell in curgdid, mirrors it into the
 * combo box and enables the buttons. Insert uses the combo box text; update and delete match rows
 * by curgdid. Only a DBConnect result of "ok" triggers a grid reload and a connection.aqsj call
 * with the SQL that ran.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace SOLROTIA
{
	/// <summary>
	/// Dialog that keeps the list of order detail materials in SOLROTIADetailStuff, and logs each
	/// successful add, rename or delete through connection.aqsj.
	/// </summary>
	public class FormOrderDetailStuff : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgckmc;
		private System.Windows.Forms.Button cmdcls;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Button cmdmod;
		private DBConnect dbc;
		/// <summary>
		/// Bound to the grid as table "Table" and refilled by each loaddatagrid call.
		/// </summary>
		private DataSet dataset;
		/// <summary>
		/// Receives the distinct materials as table "user"; read only by the load handler.
		/// </summary>
		private DataSet  dataset1;
		/// <summary>
		/// Material of the selected grid row, used as the WHERE value for rename and delete; null
		/// before any selection.
		/// </summary>
		private string curgdid;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comblb = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgckmc = new System.Windows.Forms.DataGrid();
			this.cmdcls = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.cmdmod = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgckmc)).BeginInit();
			this.SuspendLayout();
			// 
			// comblb
			// 
			this.comblb.Location = new System.Drawing.Point(14, 46);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(96, 20);
			this.comblb.TabIndex = 1124;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 24);
			this.label1.TabIndex = 1128;
			this.label1.Text = "订单细节材料：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.dgckmc});
			this.groupBox1.Location = new System.Drawing.Point(134, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(168, 186);
			this.groupBox1.TabIndex = 1129;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "订单细节材料";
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
			// cmdcls
			// 
			this.cmdcls.Location = new System.Drawing.Point(14, 160);
			this.cmdcls.Name = "cmdcls";
			this.cmdcls.Size = new System.Drawing.Size(94, 24);
			this.cmdcls.TabIndex = 1127;
			this.cmdcls.Text = "删除";
			this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(14, 82);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(94, 24);
			this.cmdadd.TabIndex = 1125;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(14, 123);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(94, 24);
			this.cmdmod.TabIndex = 1126;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// FormOrderDetailStuff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(315, 205);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.comblb,
																		  this.label1,
																		  this.groupBox1,
																		  this.cmdcls,
																		  this.cmdadd,
																		  this.cmdmod});
			this.Name = "FormOrderDetailStuff";
			this.Text = "订单细节材料";
			this.Load += new System.EventHandler(this.FormOrderDetailStuff_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgckmc)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components = null;
		DBFactory dbf=new DBFactory();
		public FormOrderDetailStuff()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			dataset = new DataSet();
			dataset1 = new DataSet();

			dbc = dbf.CreatConnect();
		}

		/// <summary>
		/// Escapes single quotes by doubling them, so a value like a'b is sent as 'a''b'; null
		/// becomes an empty string.
		/// </summary>
		private static string QuoteSql(string text)
		{
			return text==null ? "" : text.Replace("'","''");
		}

		private void FormOrderDetailStuff_Load(object sender, System.EventArgs e)
		{
			loaddatagrid();
			// Runs after loaddatagrid. Materials added later are not pushed into the combo box
			// items.
			dbc.FillDataset("select distinct(材料) from [SOLROTIADetailStuff]" ,"user",dataset1);
			
			foreach(DataRow dr in dataset1.Tables["user"].Rows)//循环读出数据放置于combox中
			{
				comblb.Items.Add(dr[0].ToString());
			}
		}
		private void loaddatagrid()
		{
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgckmc.SetDataBinding(null,"");
			dbc.FillDataset("select * from [SOLROTIADetailStuff]","Table",dataset);
			dgckmc.SetDataBinding(dataset,"Table");
			dgckmc.ReadOnly=true;
		}
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql="insert into  [SOLROTIADetailStuff](材料)  values ('";
				sql+=QuoteSql(comblb.Text)+"');";
				// A result other than "ok" falls to the else branch without reloading or logging;
				// exceptions are caught below and shown with their message.
				if (dbc.InsertBySql(sql)=="ok")				
				{
					MessageBox.Show("该添加完成");
					loaddatagrid();//重新装载DataGRid;
					
					connection.aqsj("订单细节材料设置","添加",sql);
				}
				else
					MessageBox.Show("无法添加，请检查所填数据格式是否正确，网络状况是否良好！");
				sql="";
			}
			catch (Exception ex)
			{
				MessageBox.Show("数据输入错误,请检查数据格式是否正确："+ex.Message,"错误");
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql="update [SOLROTIADetailStuff] set ";
                // Matches on the old value, so every row sharing that material gets the new name.
                sql+="材料='"+QuoteSql(comblb.Text)+"' where 材料='"+QuoteSql(curgdid)+"'";
				if (dbc.UpdateBySql(sql)=="ok")
				{
					MessageBox.Show("修改完成！");
					loaddatagrid();//重新装载DataGRid;
					cmdmod.Enabled=false;
					cmdcls.Enabled=false;
					loaddatagrid();
					connection.aqsj("订单细节材料设置","修改",sql);
				}
				else
					MessageBox.Show("无法完成工作单调度，请检查所填数据格式是否正确，网络状况是否良好！");
				sql="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工单,或者数据输入错误："+ex.Message,"错误");
			}		
				
		}

		private void cmdcls_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Every row with the selected material is removed.
				string sql="delete from [SOLROTIADetailStuff] where 材料='"+QuoteSql(curgdid)+"';" ;
				if(dbc.DeleteBySql(sql)=="ok")
				{

					MessageBox.Show("删除完成！");
					cmdcls.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid();
					connection.aqsj("订单细节材料设置","删除",sql);
				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch (Exception ex)
			{
				MessageBox.Show("出错！没有删除该记录！"+ex.Message.ToString());

			}	
						
		}

		private void dgckmc_Click(object sender, System.EventArgs e)
		{

			// A negative CurrentRowIndex means no current row. Column 0 is taken as the material
			// value used by update and delete.
			if(dgckmc.CurrentRowIndex>=0)//判断行指针不小于0
			{
				curgdid=dgckmc[dgckmc.CurrentRowIndex,0].ToString();
				comblb.Text=dgckmc[dgckmc.CurrentRowIndex,0].ToString();
				cmdcls.Enabled=true;
				cmdmod.Enabled=true;
				cmdadd.Enabled=true;
			}		
		}

		/// <summary>
		/// Same steps as the click handler, so selection also follows keyboard navigation in the
		/// grid.
		/// </summary>
		private void dgckmc_CurrentCellChanged(object sender, System.EventArgs e)
		{

			if(dgckmc.CurrentRowIndex>=0)//判断行指针不小于0
			{
				curgdid=dgckmc[dgckmc.CurrentRowIndex,0].ToString();
				comblb.Text=dgckmc[dgckmc.CurrentRowIndex,0].ToString();
				cmdcls.Enabled=true;
				cmdmod.Enabled=true;
				cmdadd.Enabled=true;
			}

		}


	}
}
