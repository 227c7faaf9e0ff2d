/*
 * Manages per-user permissions. The upper grid lists users from SOLROTIAUser, and the check boxes
 * on four tab pages stand for the permission columns of SOLROTIAGrant. Selecting a grid row stores
 * its first column in mingcheng and loads that user's grant row into the boxes, or clears them
 * when the user has none. Pressing OK deletes the user's grant row, inserts a new one built from
 * the boxes, and on success passes the statement to connection.aqsj. A row must have been selected
 * before OK writes anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting;
using Microsoft.Win32;
namespace SOLROTIA
{
	public class FormQxgl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox ckbyhsz;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage4;
		/// <summary>
		/// Read-only user grid. Column 0 holds 姓名, and the form uses that value as the 用户名 key for
		/// every grant lookup and save.
		/// </summary>
		private System.Windows.Forms.DataGrid dgyhlb;
		private System.Windows.Forms.CheckBox ckbkhsz;
		private System.Windows.Forms.CheckBox ckbshgd;
		private System.Windows.Forms.CheckBox ckbgdcx;
		private System.Windows.Forms.CheckBox ckbxkgd;
		private System.Windows.Forms.CheckBox ckbkqgl;
		private System.Windows.Forms.CheckBox ckbsztj;
		private System.Windows.Forms.CheckBox ckbszgl;
		private System.Windows.Forms.CheckBox ckbjcgl;
		private System.Windows.Forms.CheckBox ckbqxsz;
		private System.Windows.Forms.CheckBox ckbdygd;
		private System.Windows.Forms.CheckBox ckbaqsj;
		private System.Windows.Forms.CheckBox ckbgdskcx;
		private System.Windows.Forms.CheckBox ckbszzlsz;
		private System.Windows.Forms.CheckBox ckbxggd;
		private System.Windows.Forms.CheckBox ckbxsecx;
		private System.Windows.Forms.CheckBox ckbscgd;
		private System.Windows.Forms.CheckBox ckbjbxxsz;
		private System.Windows.Forms.CheckBox ckbzdkhxsebz;
		private System.Windows.Forms.CheckBox ckbxzkhzs;
		private System.Windows.Forms.CheckBox ckbgdxszs;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox ckbgdshcx;
		private System.Windows.Forms.CheckBox ckbsjbfhf;
		private System.Windows.Forms.CheckBox ckbddqkcx;
		private System.Windows.Forms.CheckBox ckbywytccx;
		private System.Windows.Forms.CheckBox ckbddxjcc;
		private System.Windows.Forms.CheckBox ckbddxjzl;
		private System.Windows.Forms.CheckBox ckbgxjjsz;
		private System.Windows.Forms.CheckBox ckbjjtj;
		private System.Windows.Forms.CheckBox ckbjjrb;
		private System.Windows.Forms.CheckBox ckbwxgl;
		private System.Windows.Forms.CheckBox ckbddxjcl;
		private System.Windows.Forms.CheckBox ckbjqds;
		private System.Windows.Forms.CheckBox ckbcpjgb;
		private System.Windows.Forms.CheckBox ckbkhtdcpjgb;
		private System.Windows.Forms.CheckBox ckbqtcssz;
		private System.Windows.Forms.CheckBox ckbcpxltj;
		private System.Windows.Forms.CheckBox ckbfsgd;

		/// <summary>
		/// User name from the last grid row selected. The empty string set in the constructor is
		/// the only "no user chosen" state that cmdok_Click checks, and no shown code resets it
		/// after a selection.
		/// </summary>
		string mingcheng;
		/// <summary>
		/// Factory for the connection object. dbc is created from it once in the constructor, and
		/// every query in the form goes through dbc.
		/// </summary>
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		/// <summary>
		/// Holds table zdsb, the user list that is bound to dgyhlb.
		/// </summary>
		private System.Data.DataSet dataset;
		/// <summary>
		/// Holds table qxb, the selected user's SOLROTIAGrant row, which is refilled on every
		/// selection.
		/// </summary>
		private System.Data.DataSet dataset1;
		/// <summary>
		/// Keeps the user-list query that FormQxgl_Load sets.
		/// </summary>
		string curselsqlstr;



		private System.ComponentModel.Container components = null;

		public FormQxgl()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			// The connection has to exist before Load fires, because FormQxgl_Load queries
			// straight away.
			dbc=dbf.CreatConnect();
			mingcheng="";
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgyhlb = new System.Windows.Forms.DataGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ckbqtcssz = new System.Windows.Forms.CheckBox();
            this.ckbcpjgb = new System.Windows.Forms.CheckBox();
            this.ckbkhtdcpjgb = new System.Windows.Forms.CheckBox();
            this.ckbddxjcl = new System.Windows.Forms.CheckBox();
            this.ckbgxjjsz = new System.Windows.Forms.CheckBox();
            this.ckbddxjcc = new System.Windows.Forms.CheckBox();
            this.ckbddxjzl = new System.Windows.Forms.CheckBox();
            this.ckbsjbfhf = new System.Windows.Forms.CheckBox();
            this.ckbjbxxsz = new System.Windows.Forms.CheckBox();
            this.ckbszzlsz = new System.Windows.Forms.CheckBox();
            this.ckbqxsz = new System.Windows.Forms.CheckBox();
            this.ckbyhsz = new System.Windows.Forms.CheckBox();
            this.ckbkhsz = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ckbcpxltj = new System.Windows.Forms.CheckBox();
            this.ckbddqkcx = new System.Windows.Forms.CheckBox();
            this.ckbgdshcx = new System.Windows.Forms.CheckBox();
            this.ckbzdkhxsebz = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbxzkhzs = new System.Windows.Forms.CheckBox();
            this.ckbgdxszs = new System.Windows.Forms.CheckBox();
            this.ckbscgd = new System.Windows.Forms.CheckBox();
            this.ckbxsecx = new System.Windows.Forms.CheckBox();
            this.ckbxggd = new System.Windows.Forms.CheckBox();
            this.ckbdygd = new System.Windows.Forms.CheckBox();
            this.ckbshgd = new System.Windows.Forms.CheckBox();
            this.ckbgdcx = new System.Windows.Forms.CheckBox();
            this.ckbxkgd = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ckbjqds = new System.Windows.Forms.CheckBox();
            this.ckbwxgl = new System.Windows.Forms.CheckBox();
            this.ckbjjtj = new System.Windows.Forms.CheckBox();
            this.ckbjjrb = new System.Windows.Forms.CheckBox();
            this.ckbywytccx = new System.Windows.Forms.CheckBox();
            this.ckbsztj = new System.Windows.Forms.CheckBox();
            this.ckbszgl = new System.Windows.Forms.CheckBox();
            this.ckbgdskcx = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ckbaqsj = new System.Windows.Forms.CheckBox();
            this.ckbjcgl = new System.Windows.Forms.CheckBox();
            this.ckbkqgl = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ckbfsgd = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgyhlb)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgyhlb);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 168);
            this.groupBox1.TabIndex = 1111;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户列表";
            // 
            // dgyhlb
            // 
            this.dgyhlb.CaptionVisible = false;
            this.dgyhlb.DataMember = "";
            this.dgyhlb.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgyhlb.Location = new System.Drawing.Point(10, 18);
            this.dgyhlb.Name = "dgyhlb";
            this.dgyhlb.Size = new System.Drawing.Size(587, 144);
            this.dgyhlb.TabIndex = 1111;
            this.dgyhlb.CurrentCellChanged += new System.EventHandler(this.dgyhlb_CurrentCellChanged);
            this.dgyhlb.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgyhlb_Navigate);
            this.dgyhlb.Click += new System.EventHandler(this.dgyhlb_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdok);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 235);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限设置";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(494, 204);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(104, 24);
            this.cmdok.TabIndex = 26;
            this.cmdok.Text = "确  定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 17);
            this.tabControl1.Location = new System.Drawing.Point(10, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(591, 186);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ckbqtcssz);
            this.tabPage3.Controls.Add(this.ckbcpjgb);
            this.tabPage3.Controls.Add(this.ckbkhtdcpjgb);
            this.tabPage3.Controls.Add(this.ckbddxjcl);
            this.tabPage3.Controls.Add(this.ckbgxjjsz);
            this.tabPage3.Controls.Add(this.ckbddxjcc);
            this.tabPage3.Controls.Add(this.ckbddxjzl);
            this.tabPage3.Controls.Add(this.ckbsjbfhf);
            this.tabPage3.Controls.Add(this.ckbjbxxsz);
            this.tabPage3.Controls.Add(this.ckbszzlsz);
            this.tabPage3.Controls.Add(this.ckbqxsz);
            this.tabPage3.Controls.Add(this.ckbyhsz);
            this.tabPage3.Controls.Add(this.ckbkhsz);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(583, 161);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "系统设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Visible = false;
            // 
            // ckbqtcssz
            // 
            this.ckbqtcssz.Location = new System.Drawing.Point(28, 107);
            this.ckbqtcssz.Name = "ckbqtcssz";
            this.ckbqtcssz.Size = new System.Drawing.Size(116, 24);
            this.ckbqtcssz.TabIndex = 45;
            this.ckbqtcssz.Text = "其他参数设置";
            // 
            // ckbcpjgb
            // 
            this.ckbcpjgb.Location = new System.Drawing.Point(28, 77);
            this.ckbcpjgb.Name = "ckbcpjgb";
            this.ckbcpjgb.Size = new System.Drawing.Size(128, 24);
            this.ckbcpjgb.TabIndex = 44;
            this.ckbcpjgb.Text = "产品价格表";
            // 
            // ckbkhtdcpjgb
            // 
            this.ckbkhtdcpjgb.Location = new System.Drawing.Point(162, 77);
            this.ckbkhtdcpjgb.Name = "ckbkhtdcpjgb";
            this.ckbkhtdcpjgb.Size = new System.Drawing.Size(132, 24);
            this.ckbkhtdcpjgb.TabIndex = 43;
            this.ckbkhtdcpjgb.Text = "客户特定产品价格表";
            // 
            // ckbddxjcl
            // 
            this.ckbddxjcl.Location = new System.Drawing.Point(300, 47);
            this.ckbddxjcl.Name = "ckbddxjcl";
            this.ckbddxjcl.Size = new System.Drawing.Size(128, 24);
            this.ckbddxjcl.TabIndex = 42;
            this.ckbddxjcl.Text = "订单细节材料";
            // 
            // ckbgxjjsz
            // 
            this.ckbgxjjsz.Location = new System.Drawing.Point(300, 77);
            this.ckbgxjjsz.Name = "ckbgxjjsz";
            this.ckbgxjjsz.Size = new System.Drawing.Size(128, 24);
            this.ckbgxjjsz.TabIndex = 41;
            this.ckbgxjjsz.Text = "工序计件设置";
            // 
            // ckbddxjcc
            // 
            this.ckbddxjcc.Location = new System.Drawing.Point(434, 47);
            this.ckbddxjcc.Name = "ckbddxjcc";
            this.ckbddxjcc.Size = new System.Drawing.Size(128, 24);
            this.ckbddxjcc.TabIndex = 40;
            this.ckbddxjcc.Text = "订单细节尺寸";
            this.ckbddxjcc.CheckedChanged += new System.EventHandler(this.ckbddxjcc_CheckedChanged);
            // 
            // ckbddxjzl
            // 
            this.ckbddxjzl.Location = new System.Drawing.Point(162, 47);
            this.ckbddxjzl.Name = "ckbddxjzl";
            this.ckbddxjzl.Size = new System.Drawing.Size(128, 24);
            this.ckbddxjzl.TabIndex = 39;
            this.ckbddxjzl.Text = "订单细节种类";
            this.ckbddxjzl.CheckedChanged += new System.EventHandler(this.ckbddxjzl_CheckedChanged);
            // 
            // ckbsjbfhf
            // 
            this.ckbsjbfhf.Location = new System.Drawing.Point(434, 77);
            this.ckbsjbfhf.Name = "ckbsjbfhf";
            this.ckbsjbfhf.Size = new System.Drawing.Size(116, 24);
            this.ckbsjbfhf.TabIndex = 6;
            this.ckbsjbfhf.Text = "数据备份/恢复";
            // 
            // ckbjbxxsz
            // 
            this.ckbjbxxsz.Location = new System.Drawing.Point(28, 17);
            this.ckbjbxxsz.Name = "ckbjbxxsz";
            this.ckbjbxxsz.Size = new System.Drawing.Size(128, 24);
            this.ckbjbxxsz.TabIndex = 1;
            this.ckbjbxxsz.Text = "基本信息设置";
            // 
            // ckbszzlsz
            // 
            this.ckbszzlsz.Location = new System.Drawing.Point(28, 47);
            this.ckbszzlsz.Name = "ckbszzlsz";
            this.ckbszzlsz.Size = new System.Drawing.Size(128, 24);
            this.ckbszzlsz.TabIndex = 5;
            this.ckbszzlsz.Text = "收支种类设置";
            // 
            // ckbqxsz
            // 
            this.ckbqxsz.ForeColor = System.Drawing.Color.Chocolate;
            this.ckbqxsz.Location = new System.Drawing.Point(300, 17);
            this.ckbqxsz.Name = "ckbqxsz";
            this.ckbqxsz.Size = new System.Drawing.Size(128, 24);
            this.ckbqxsz.TabIndex = 3;
            this.ckbqxsz.Text = "权限设置";
            // 
            // ckbyhsz
            // 
            this.ckbyhsz.Location = new System.Drawing.Point(162, 17);
            this.ckbyhsz.Name = "ckbyhsz";
            this.ckbyhsz.Size = new System.Drawing.Size(128, 24);
            this.ckbyhsz.TabIndex = 2;
            this.ckbyhsz.Text = "用户设置";
            // 
            // ckbkhsz
            // 
            this.ckbkhsz.Location = new System.Drawing.Point(434, 17);
            this.ckbkhsz.Name = "ckbkhsz";
            this.ckbkhsz.Size = new System.Drawing.Size(128, 24);
            this.ckbkhsz.TabIndex = 4;
            this.ckbkhsz.Text = "客户设置";
            this.ckbkhsz.CheckedChanged += new System.EventHandler(this.ckbgsbmsz_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ckbfsgd);
            this.tabPage1.Controls.Add(this.ckbcpxltj);
            this.tabPage1.Controls.Add(this.ckbddqkcx);
            this.tabPage1.Controls.Add(this.ckbgdshcx);
            this.tabPage1.Controls.Add(this.ckbzdkhxsebz);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.ckbxzkhzs);
            this.tabPage1.Controls.Add(this.ckbgdxszs);
            this.tabPage1.Controls.Add(this.ckbscgd);
            this.tabPage1.Controls.Add(this.ckbxsecx);
            this.tabPage1.Controls.Add(this.ckbxggd);
            this.tabPage1.Controls.Add(this.ckbdygd);
            this.tabPage1.Controls.Add(this.ckbshgd);
            this.tabPage1.Controls.Add(this.ckbgdcx);
            this.tabPage1.Controls.Add(this.ckbxkgd);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(583, 161);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "销售管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ckbcpxltj
            // 
            this.ckbcpxltj.Location = new System.Drawing.Point(29, 101);
            this.ckbcpxltj.Name = "ckbcpxltj";
            this.ckbcpxltj.Size = new System.Drawing.Size(138, 24);
            this.ckbcpxltj.TabIndex = 19;
            this.ckbcpxltj.Text = "产品销量统计";
            // 
            // ckbddqkcx
            // 
            this.ckbddqkcx.Location = new System.Drawing.Point(442, 46);
            this.ckbddqkcx.Name = "ckbddqkcx";
            this.ckbddqkcx.Size = new System.Drawing.Size(128, 24);
            this.ckbddqkcx.TabIndex = 14;
            this.ckbddqkcx.Text = "订单欠款查询";
            // 
            // ckbgdshcx
            // 
            this.ckbgdshcx.Location = new System.Drawing.Point(29, 75);
            this.ckbgdshcx.Name = "ckbgdshcx";
            this.ckbgdshcx.Size = new System.Drawing.Size(128, 24);
            this.ckbgdshcx.TabIndex = 15;
            this.ckbgdshcx.Text = "订单送货查询";
            // 
            // ckbzdkhxsebz
            // 
            this.ckbzdkhxsebz.Location = new System.Drawing.Point(442, 75);
            this.ckbzdkhxsebz.Name = "ckbzdkhxsebz";
            this.ckbzdkhxsebz.Size = new System.Drawing.Size(138, 24);
            this.ckbzdkhxsebz.TabIndex = 18;
            this.ckbzdkhxsebz.Text = "重点客户销售额比重";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(543, 29);
            this.label1.TabIndex = 18;
            this.label1.Text = "注意：普通业务员即使被赋予权限，也只能对自己的订单进行操作；业务经理可以执行所有的操" +
                "作。业务员不可修改审批后的订单。";
            // 
            // ckbxzkhzs
            // 
            this.ckbxzkhzs.Location = new System.Drawing.Point(296, 75);
            this.ckbxzkhzs.Name = "ckbxzkhzs";
            this.ckbxzkhzs.Size = new System.Drawing.Size(128, 24);
            this.ckbxzkhzs.TabIndex = 17;
            this.ckbxzkhzs.Text = "新增客户走势";
            // 
            // ckbgdxszs
            // 
            this.ckbgdxszs.Location = new System.Drawing.Point(162, 75);
            this.ckbgdxszs.Name = "ckbgdxszs";
            this.ckbgdxszs.Size = new System.Drawing.Size(128, 24);
            this.ckbgdxszs.TabIndex = 16;
            this.ckbgdxszs.Text = "订单销售走势";
            // 
            // ckbscgd
            // 
            this.ckbscgd.Location = new System.Drawing.Point(296, 16);
            this.ckbscgd.Name = "ckbscgd";
            this.ckbscgd.Size = new System.Drawing.Size(128, 24);
            this.ckbscgd.TabIndex = 9;
            this.ckbscgd.Text = "删除订单";
            this.ckbscgd.CheckedChanged += new System.EventHandler(this.ckbscgd_CheckedChanged);
            // 
            // ckbxsecx
            // 
            this.ckbxsecx.Location = new System.Drawing.Point(296, 45);
            this.ckbxsecx.Name = "ckbxsecx";
            this.ckbxsecx.Size = new System.Drawing.Size(128, 24);
            this.ckbxsecx.TabIndex = 13;
            this.ckbxsecx.Text = "销售额查询";
            // 
            // ckbxggd
            // 
            this.ckbxggd.Location = new System.Drawing.Point(162, 15);
            this.ckbxggd.Name = "ckbxggd";
            this.ckbxggd.Size = new System.Drawing.Size(128, 24);
            this.ckbxggd.TabIndex = 8;
            this.ckbxggd.Text = "修改订单";
            this.ckbxggd.CheckedChanged += new System.EventHandler(this.ckbxggd_CheckedChanged);
            // 
            // ckbdygd
            // 
            this.ckbdygd.Location = new System.Drawing.Point(162, 45);
            this.ckbdygd.Name = "ckbdygd";
            this.ckbdygd.Size = new System.Drawing.Size(128, 24);
            this.ckbdygd.TabIndex = 12;
            this.ckbdygd.Text = "打印订单";
            // 
            // ckbshgd
            // 
            this.ckbshgd.Location = new System.Drawing.Point(442, 16);
            this.ckbshgd.Name = "ckbshgd";
            this.ckbshgd.Size = new System.Drawing.Size(128, 24);
            this.ckbshgd.TabIndex = 10;
            this.ckbshgd.Text = "审核订单";
            // 
            // ckbgdcx
            // 
            this.ckbgdcx.Location = new System.Drawing.Point(29, 45);
            this.ckbgdcx.Name = "ckbgdcx";
            this.ckbgdcx.Size = new System.Drawing.Size(128, 24);
            this.ckbgdcx.TabIndex = 11;
            this.ckbgdcx.Text = "订单查询";
            // 
            // ckbxkgd
            // 
            this.ckbxkgd.Location = new System.Drawing.Point(29, 16);
            this.ckbxkgd.Name = "ckbxkgd";
            this.ckbxkgd.Size = new System.Drawing.Size(128, 24);
            this.ckbxkgd.TabIndex = 7;
            this.ckbxkgd.Text = "新开订单";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ckbjqds);
            this.tabPage4.Controls.Add(this.ckbwxgl);
            this.tabPage4.Controls.Add(this.ckbjjtj);
            this.tabPage4.Controls.Add(this.ckbjjrb);
            this.tabPage4.Controls.Add(this.ckbywytccx);
            this.tabPage4.Controls.Add(this.ckbsztj);
            this.tabPage4.Controls.Add(this.ckbszgl);
            this.tabPage4.Controls.Add(this.ckbgdskcx);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(583, 161);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "收支管理";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ckbjqds
            // 
            this.ckbjqds.Location = new System.Drawing.Point(424, 48);
            this.ckbjqds.Name = "ckbjqds";
            this.ckbjqds.Size = new System.Drawing.Size(128, 24);
            this.ckbjqds.TabIndex = 26;
            this.ckbjqds.Text = "实际机器读数";
            // 
            // ckbwxgl
            // 
            this.ckbwxgl.Location = new System.Drawing.Point(290, 48);
            this.ckbwxgl.Name = "ckbwxgl";
            this.ckbwxgl.Size = new System.Drawing.Size(128, 24);
            this.ckbwxgl.TabIndex = 25;
            this.ckbwxgl.Text = "外协管理";
            // 
            // ckbjjtj
            // 
            this.ckbjjtj.Location = new System.Drawing.Point(156, 48);
            this.ckbjjtj.Name = "ckbjjtj";
            this.ckbjjtj.Size = new System.Drawing.Size(128, 24);
            this.ckbjjtj.TabIndex = 24;
            this.ckbjjtj.Text = "计件统计";
            // 
            // ckbjjrb
            // 
            this.ckbjjrb.Location = new System.Drawing.Point(31, 48);
            this.ckbjjrb.Name = "ckbjjrb";
            this.ckbjjrb.Size = new System.Drawing.Size(128, 24);
            this.ckbjjrb.TabIndex = 23;
            this.ckbjjrb.Text = "计件日报";
            // 
            // ckbywytccx
            // 
            this.ckbywytccx.Location = new System.Drawing.Point(424, 18);
            this.ckbywytccx.Name = "ckbywytccx";
            this.ckbywytccx.Size = new System.Drawing.Size(128, 24);
            this.ckbywytccx.TabIndex = 22;
            this.ckbywytccx.Text = "业务员提成查询";
            // 
            // ckbsztj
            // 
            this.ckbsztj.Location = new System.Drawing.Point(156, 18);
            this.ckbsztj.Name = "ckbsztj";
            this.ckbsztj.Size = new System.Drawing.Size(128, 24);
            this.ckbsztj.TabIndex = 20;
            this.ckbsztj.Text = "收支统计";
            // 
            // ckbszgl
            // 
            this.ckbszgl.Location = new System.Drawing.Point(31, 18);
            this.ckbszgl.Name = "ckbszgl";
            this.ckbszgl.Size = new System.Drawing.Size(128, 24);
            this.ckbszgl.TabIndex = 19;
            this.ckbszgl.Text = "收支管理";
            // 
            // ckbgdskcx
            // 
            this.ckbgdskcx.Location = new System.Drawing.Point(290, 18);
            this.ckbgdskcx.Name = "ckbgdskcx";
            this.ckbgdskcx.Size = new System.Drawing.Size(128, 24);
            this.ckbgdskcx.TabIndex = 21;
            this.ckbgdskcx.Text = "订单收款查询";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ckbaqsj);
            this.tabPage5.Controls.Add(this.ckbjcgl);
            this.tabPage5.Controls.Add(this.ckbkqgl);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(583, 161);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "行政管理";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ckbaqsj
            // 
            this.ckbaqsj.Location = new System.Drawing.Point(158, 21);
            this.ckbaqsj.Name = "ckbaqsj";
            this.ckbaqsj.Size = new System.Drawing.Size(128, 24);
            this.ckbaqsj.TabIndex = 24;
            this.ckbaqsj.Text = "安全审计";
            // 
            // ckbjcgl
            // 
            this.ckbjcgl.Location = new System.Drawing.Point(292, 21);
            this.ckbjcgl.Name = "ckbjcgl";
            this.ckbjcgl.Size = new System.Drawing.Size(128, 24);
            this.ckbjcgl.TabIndex = 25;
            this.ckbjcgl.Text = "奖惩管理";
            // 
            // ckbkqgl
            // 
            this.ckbkqgl.Location = new System.Drawing.Point(33, 21);
            this.ckbkqgl.Name = "ckbkqgl";
            this.ckbkqgl.Size = new System.Drawing.Size(128, 24);
            this.ckbkqgl.TabIndex = 23;
            this.ckbkqgl.Text = "考勤管理";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(455, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "普及版和标准版中不提供有关材料、库房等内容，如果需要，请使用企业版ERP软件。";
            // 
            // ckbfsgd
            // 
            this.ckbfsgd.Location = new System.Drawing.Point(162, 101);
            this.ckbfsgd.Name = "ckbfsgd";
            this.ckbfsgd.Size = new System.Drawing.Size(128, 24);
            this.ckbfsgd.TabIndex = 20;
            this.ckbfsgd.Text = "反审订单";
            // 
            // FormQxgl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(633, 427);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.Name = "FormQxgl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权限设置";
            this.Load += new System.EventHandler(this.FormQxgl_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgyhlb)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void FormQxgl_Load(object sender, System.EventArgs e)
		{
			// 姓名 must stay the first selected column, because the save and both selection handlers
			// read grid column 0 as the grant table's 用户名.
			curselsqlstr="select 姓名,性别,部门,岗位,职务,员工证号 from SOLROTIAUser ";
			loaddatagrid(curselsqlstr);	
		}

		private void loaddatagrid(string selsqlstr)
		{
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgyhlb.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"zdsb",dataset);
			dgyhlb.SetDataBinding(dataset,"zdsb");
			// Read-only, so the name in column 0 cannot be edited in the grid before it is used as
			// a database key.
			dgyhlb.ReadOnly=true;
		}
		/// <summary>
		/// Unchecks every check box placed directly on a tab page, which covers all the permission
		/// boxes here. Labels are skipped by the type test. Boxes nested deeper, or placed outside
		/// tabControl1, would not be reached.
		/// </summary>
		private void qxclear()
		{
			foreach(TabPage page in tabControl1.TabPages)
				foreach(Control box in page.Controls)
					if(box is CheckBox)
						((CheckBox)box).Checked=false;
		}

		/// <summary>
		/// Saves the boxes as the selected user's complete grant row by replacing that row, not
		/// updating it.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
			string insertstr;
			// An empty mingcheng means no row was ever selected, so only the prompt is shown and
			// nothing is written.
			if(mingcheng=="")
			{
				MessageBox.Show("请选择用户！");
			}
			else
				try
				{
					//PAGE1
					insertstr="delete from SOLROTIAGrant where 用户名='"+mingcheng.Replace("'","''")+"';";
					// The delete runs first and is committed on its own. If the insert below fails
					// or throws, the user is left with no grant row until the next successful
					// save.
					dbc.DeleteBySql(insertstr);
					// The column names here and the values appended below pair up only by
					// position: 39 columns, the user name plus 38 flags. Adding or reordering a
					// permission means changing both lists together, as well as the two loaders
					// that read the columns back by name.
					insertstr="INSERT INTO SOLROTIAGrant (用户名,用户设置,权限设置";
					insertstr+=",客户设置,收支种类设置,新开工单";
					insertstr+=",审核工单,打印工单,工单查询,修改工单,删除工单,销售额查询";
					insertstr+=",业务员提成查询,工单送货查询";
					insertstr+=",收支管理,收支统计,工单收款查询,考勤管理";
					insertstr+=",奖惩管理,安全审计,基本信息设置,工单销售走势,新增客户走势,重点客户销售额比重,数据备份恢复,订单欠款查询,订单细节种类,订单细节尺寸,工序计件设置,计件日报,计件统计,外协管理,订单细节材料,实际机器读数,产品价格表,客户特定产品价格表,其他参数设置,产品销量统计,反审订单";
					// The user-name value is read again from the grid's current row rather than
					// from mingcheng, with single quotes doubled.
					insertstr=insertstr+") VALUES('"+dgyhlb[dgyhlb.CurrentRowIndex,0].ToString().Replace("'","''")+"',";
					// Checked.CompareTo(false) turns a box into a number. true compared with false
					// gives 1, and false compared with false gives 0, so a checked box is written
					// as 1 and an unchecked one as 0.
					insertstr=insertstr+ckbyhsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbqxsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbkhsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbszzlsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbxkgd.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbshgd.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbdygd.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbgdcx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbxggd.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbscgd.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbxsecx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbywytccx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbgdshcx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbszgl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbsztj.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbgdskcx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbkqgl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbjcgl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbaqsj.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbjbxxsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbgdxszs.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbxzkhzs.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbzdkhxsebz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbsjbfhf.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbddqkcx.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbddxjzl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbddxjcc.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbgxjjsz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbjjrb.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbjjtj.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbwxgl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbddxjcl.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbjqds.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbcpjgb.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbkhtdcpjgb.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbqtcssz.Checked.CompareTo(false)+",";
					insertstr=insertstr+ckbcpxltj.Checked.CompareTo(false)+",";
					// The 38th flag closes the VALUES list and pairs with 反审订单, the last column
					// named above.
					insertstr=insertstr+ckbfsgd.Checked.CompareTo(false)+");";
					// InsertBySql reports success with the string "ok". Any other result shows the
					// failure message and skips the audit call.
					if(dbc.InsertBySql(insertstr)=="ok")
					{
						MessageBox.Show("修改完成！");
                        // connection.aqsj receives two fixed labels and the complete SQL text that
                        // was executed.
                        connection.aqsj("权限设置", "确定", insertstr);
					}
					else
						MessageBox.Show("没有修改该记录，请检查所填数据格式是否正确，网络状况是否良好！");				
				}
				catch(Exception errorinfo)
				{
					// Exceptions from the delete, the grid read or the insert all end up here,
					// with the exception message appended to the notice.
					MessageBox.Show("出错！没有修改该记录！"+errorinfo.Message);
				}
		}

		/// <summary>
		/// Loads the clicked row's permissions. CurrentRowIndex is -1 when the grid has no current
		/// row, and the check skips that case.
		/// </summary>
		private void dgyhlb_Click(object sender, System.EventArgs e)
		{
			if(dgyhlb.CurrentRowIndex>=0)
			{
				// Stored so that cmdok_Click knows whose grant row to delete.
				mingcheng=dgyhlb[dgyhlb.CurrentRowIndex,0].ToString();
				// The grid row's user name keys the lookup into SOLROTIAGrant, with quotes doubled as
				// on save. The query result replaces table "qxb" in dataset1.
				dbc.FillDataset("select * from SOLROTIAGrant where 用户名='"+dgyhlb[dgyhlb.CurrentRowIndex,0].ToString().Replace("'","''")+"'","qxb",dataset1);
				// A user with no grant row gets a notice and has every box cleared, so the boxes
				// never keep showing the previous user's rights.
				if(dataset1.Tables["qxb"].Rows.Count>0)
				{	
					// Each column is cast straight to Boolean, so the SOLROTIAGrant columns must hold
					// bit values. A NULL in any column throws here.
					ckbyhsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["用户设置"];
					ckbqxsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["权限设置"];
					ckbkhsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["客户设置"];
					ckbszzlsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支种类设置"];
					ckbxkgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["新开工单"];
					ckbshgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["审核工单"];
					ckbdygd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["打印工单"];
					ckbgdcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单查询"];
					ckbxggd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["修改工单"];
					ckbscgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["删除工单"];
					ckbxsecx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["销售额查询"];
					ckbywytccx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["业务员提成查询"];
					ckbgdshcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单送货查询"];
					ckbszgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支管理"];
					ckbsztj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支统计"];
					ckbgdskcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单收款查询"];
					ckbkqgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["考勤管理"];
					ckbjcgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["奖惩管理"];
					ckbaqsj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["安全审计"];
					ckbjbxxsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["基本信息设置"];
					ckbgdxszs.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单销售走势"];
					ckbxzkhzs.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["新增客户走势"];
					ckbzdkhxsebz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["重点客户销售额比重"];
					ckbsjbfhf.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["数据备份恢复"];
					ckbddqkcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单欠款查询"];
					ckbddxjzl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节种类"];
					ckbddxjcc.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节尺寸"];
					ckbgxjjsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工序计件设置"];
					ckbjjrb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["计件日报"];
					ckbjjtj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["计件统计"];
					ckbwxgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["外协管理"];
					ckbddxjcl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节材料"];
					ckbjqds.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["实际机器读数"];
					ckbcpjgb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["产品价格表"];
					ckbkhtdcpjgb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["客户特定产品价格表"];
					ckbqtcssz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["其他参数设置"];
					ckbcpxltj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["产品销量统计"];
					ckbfsgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["反审订单"];
				}
				else
				{
					MessageBox.Show("该用户还没有赋予权限！");
					qxclear();
				}
			}
		}

		/// <summary>
		/// Attached to ckbkhsz.CheckedChanged and does nothing. Toggling a box only changes what
		/// the next save writes.
		/// </summary>
		private void ckbgsbmsz_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void checkBox19_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Performs the same load as dgyhlb_Click when the current cell moves, for example by
		/// keyboard. A click that also moves the cell can run the query twice, with the same
		/// result. The Boolean casts below need the same non-NULL bit columns.
		/// </summary>
		private void dgyhlb_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(dgyhlb.CurrentRowIndex>=0)
			{
				mingcheng=dgyhlb[dgyhlb.CurrentRowIndex,0].ToString();
				dbc.FillDataset("select * from SOLROTIAGrant where 用户名='"+dgyhlb[dgyhlb.CurrentRowIndex,0].ToString().Replace("'","''")+"'","qxb",dataset1);
				if(dataset1.Tables["qxb"].Rows.Count>0)
				{	
					ckbyhsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["用户设置"];
					ckbqxsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["权限设置"];
					ckbkhsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["客户设置"];
					ckbszzlsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支种类设置"];
					ckbxkgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["新开工单"];
					ckbshgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["审核工单"];
					ckbdygd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["打印工单"];
					ckbgdcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单查询"];
					ckbxggd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["修改工单"];
					ckbscgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["删除工单"];
					ckbxsecx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["销售额查询"];
					ckbywytccx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["业务员提成查询"];
					ckbgdshcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单送货查询"];
					ckbszgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支管理"];
					ckbsztj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["收支统计"];
					ckbgdskcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单收款查询"];
					ckbkqgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["考勤管理"];
					ckbjcgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["奖惩管理"];
					ckbaqsj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["安全审计"];
					ckbjbxxsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["基本信息设置"];
					ckbgdxszs.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工单销售走势"];
					ckbxzkhzs.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["新增客户走势"];
					ckbzdkhxsebz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["重点客户销售额比重"];
					ckbsjbfhf.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["数据备份恢复"];
					ckbddqkcx.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单欠款查询"];
					ckbddxjzl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节种类"];
					ckbddxjcc.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节尺寸"];
					ckbgxjjsz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["工序计件设置"];
					ckbjjrb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["计件日报"];
					ckbjjtj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["计件统计"];
					ckbwxgl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["外协管理"];
					ckbddxjcl.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["订单细节材料"];
					ckbjqds.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["实际机器读数"];
					ckbcpjgb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["产品价格表"];
					ckbkhtdcpjgb.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["客户特定产品价格表"];
					ckbqtcssz.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["其他参数设置"];
					ckbcpxltj.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["产品销量统计"];
					ckbfsgd.Checked=(Boolean)dataset1.Tables["qxb"].Rows[0]["反审订单"];
				}
				else
				{
					// Clearing here also keeps boxes from a previously shown user from being saved
					// unchanged for this one.
					MessageBox.Show("该用户还没有赋予权限！");
					qxclear();
				}
			}			
		}

		private void dgyhlb_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		/// <summary>
		/// Empty like the other CheckedChanged handlers here. A box takes effect only when
		/// cmdok_Click reads it.
		/// </summary>
		private void ckbscgd_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void ckbxggd_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void ckbgdtc_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void ckbddxjcc_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Attached to ckbddxjzl.CheckedChanged. Checking it enables or disables no other box.
		/// </summary>
		private void ckbddxjzl_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
