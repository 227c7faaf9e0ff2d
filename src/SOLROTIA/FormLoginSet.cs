/*
 * Stores SQL Server connection settings, tests them, and on first install builds the application's
 * tables, seed rows and views. Save encrypts the trimmed address, database, user and password
 * fields one by one and writes them to config.ini in the startup folder. Test reads those saved
 * values back rather than the text boxes, so edits must be saved before they can be tested. Test
 * then builds a connection string and replaces the shared dbc connector, which the create button
 * uses to run thirty-one SQL statements in a fixed order. The create button starts hidden and is
 * shown on load only when no file exists at Program.IniPath.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SOLROTIA
{
	/// <summary>
	/// 数据库连接设置窗体
	/// </summary>
	public class FormLoginSet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared connector used by the test and create handlers; the constructor sets it first and
		/// cmdtest_Click replaces it, so the create button runs against whichever one was built
		/// last.
		/// </summary>
		DBConnect dbc;
		/// <summary>
		/// Masked with '*' in InitializeComponent; its trimmed text is what cmdok_Click encrypts
		/// under the Pass key.
		/// </summary>
		private System.Windows.Forms.TextBox txtpass;
		private System.Windows.Forms.TextBox txtuser;
		private System.Windows.Forms.Label label_address;
		private System.Windows.Forms.Label label_user;
		private System.Windows.Forms.Button cmdtest;
		/// <summary>
		/// Editable combo box whose text defaults to "localhost"; only its trimmed Text is saved,
		/// not any list selection.
		/// </summary>
		private System.Windows.Forms.ComboBox txtip;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Label label_password;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtdatabase;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Factory kept for the form's lifetime so both the constructor and cmdtest_Click can call
		/// CreatConnect on it.
		/// </summary>
		DBFactory df=new DBFactory();
		/// <summary>
		/// Filled by the test query under the table name "user"; the same DataSet instance is
		/// reused on every Test click.
		/// </summary>
		DataSet dataset=new DataSet();
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent runs before the connector is made, so every control exists before
		/// any handler can use dbc.
		/// </summary>
		public FormLoginSet()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Built from whatever connection settings are current when the form opens, before this
			// form's Test button has set a new string.
			dbc=df.CreatConnect();
		}
		#region
		/// <summary>
		/// Writes the four entries under section Server with keys IP, Database, User and Pass;
		/// cmdtest_Click reads the same section and keys, so renaming one side breaks the other.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
			SymmetricMethod sp=new SymmetricMethod();//加密解密类
			// The path is the startup folder plus config.ini, so the settings are written beside
			// the executable.
			IniFile ini=new IniFile(Application.StartupPath+"\\"+"config.ini");
			// Each value is trimmed and encrypted on its own; an address of " localhost " is
			// stored as the encryption of "localhost".
			ini.WriteInivalue("Server","IP", sp.Encrypto(txtip.Text.Trim()));//加密
			ini.WriteInivalue("Server","Database",sp.Encrypto(txtdatabase.Text.Trim()));
			ini.WriteInivalue("Server","User",sp.Encrypto(txtuser.Text.Trim()));
			ini.WriteInivalue("Server","Pass",sp.Encrypto(txtpass.Text.Trim()));
			MessageBox.Show("设置成功!");

		}

		/// <summary>
		/// Tests the saved settings, not the values currently typed in, by decrypting the four
		/// Server entries and running one query on SOLROTIAUser.
		/// </summary>
		private void cmdtest_Click(object sender, System.EventArgs e)
		{
			
			SymmetricMethod sp=new SymmetricMethod();//加密解密类
			//连接网络数据库
			IniFile ini=new IniFile(Application.StartupPath+"\\"+"config.ini");
			// Decrypting, building the connector and querying all sit inside this block, so a
			// failure in any of them ends in the same failure message.
			try
			{
				// Each value goes through Decrypto, the inverse of the Encrypto call used when
				// saving, so a key written by another means does not read back as plain text.
				string localhost=sp.Decrypto(ini.ReadInivalue("Server","IP"));//解密取出
				string database=sp.Decrypto(ini.ReadInivalue("Server","Database"));
				string user=sp.Decrypto(ini.ReadInivalue("Server","User"));
				string pass=sp.Decrypto(ini.ReadInivalue("Server","Pass"));

				//连接SQL数据库  
				connection.sqlconnectionstring="server="+localhost+";database="+database+";uid="+user+";pwd="+pass+";";
				// Rebuilt after the connection string is assigned, so this connector is created
				// with the settings just read and replaces the field for later use by
				// button1_Click.
				dbc=df.CreatConnect();
				// The query on SOLROTIAUser succeeds only if the tables already exist. Whatever
				// FillDataset returns is what the user sees.
				MessageBox.Show(dbc.FillDataset("select * from SOLROTIAUser","user",dataset));
			}
			catch(Exception ex)
			{

				// The exception message is appended to the fixed failure text so the user sees the
				// underlying cause.
				MessageBox.Show("测试连接不成功!"+ex.Message.ToString());
			}
		}		

		private void cmdcreate_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Runs after InitializeComponent has hidden button1, so the check here decides whether the
		/// create button is visible.
		/// </summary>
		private void Formlink_Load(object sender, System.EventArgs e)
		{
			// 首次安装（还没有 config.ini）时显示创建数据库按钮
			button1.Visible = !System.IO.File.Exists(Program.IniPath);
		}
		#endregion

		/// <summary>
		/// Runs the schema script on dbc: tables first, then seed rows, then views. The inserts
		/// need their tables and the views select from them, so moving a statement earlier than
		/// what it depends on makes it fail.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
            // Company details table; the image column holds the logo, and TEXTIMAGE_ON places that
            // column's data on the PRIMARY filegroup.
            string sql1 = "CREATE TABLE [dbo].[SOLROTIAAbout] (\t[公司名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[分店名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[版本类型] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[序列号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[英文名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[公司地址] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[电话] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[传真] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[电子邮件] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[网址] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[公司标志] [image] NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            string sql2 = "CREATE TABLE [dbo].[SOLROTIAAudit] (\t[编号] [int] IDENTITY (1, 1) NOT NULL ,\t[日期] [datetime] NULL ,\t[操作者] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[窗体] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[动作] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ,\t[语句] [ntext] COLLATE Chinese_PRC_CI_AS NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            string sql3 = "CREATE TABLE [dbo].[SOLROTIACustomer] ( \t[公司名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , \t[部门] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[联系人] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , \t[年龄] [int] NULL , \t[性别] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[职务] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[手机] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[电话] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[传真] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[地址] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[邮编] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[个性偏好] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[email] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[业务员] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[账号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[税号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[折扣] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[还款期] [int] NULL , \t[会员级别] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[主营内容] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[公司性质] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[公司规模] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[登记日期] [datetime] NULL , \t[变更日期] [datetime] NULL , \t[备注] [ntext] COLLATE Chinese_PRC_CI_AS NULL , \t[会员卡号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] ";
            string sql4 = "CREATE TABLE [dbo].[SOLROTIADetailCategory] (\t[种类] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NOT NULL ) ON [PRIMARY]";
            string sql5 = "CREATE TABLE [dbo].[SOLROTIADetailSize] (\t[尺寸] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NOT NULL ) ON [PRIMARY]";
            string sql6 = "CREATE TABLE [dbo].[SOLROTIADetailStuff] (\t[材料] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NOT NULL ) ON [PRIMARY]";
            // 编号 is an IDENTITY column starting at 1 and stepping by 1, so inserts leave it out
            // and the server numbers each row.
            string sql7 = "CREATE TABLE [dbo].[SOLROTIAExpense] ( \t[编号] [int] IDENTITY (1, 1) NOT NULL , \t[名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[种类] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[收入支出] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[金额] [money] NULL , \t[发生日期] [datetime] NULL , \t[记录人] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[备注] [ntext] COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] ";
            string sql8 = "CREATE TABLE [dbo].[SOLROTIAExpenseCategory] (\t[类别] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL ) ON [PRIMARY]";
            // One row per user name with one bit per permission. Only 机器设置 and 客户欠款查询 have DEFAULT
            // 0; every other bit is NOT NULL with no default and must be supplied on insert.
            string sql9 = "CREATE TABLE [dbo].[SOLROTIAGrant] ( \t[用户名] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , \t[用户设置] [bit] NOT NULL , \t[权限设置] [bit] NOT NULL , \t[客户设置] [bit] NOT NULL , \t[机器设置] [bit] NOT NULL DEFAULT 0 , \t[收支种类设置] [bit] NOT NULL , \t[新开工单] [bit] NOT NULL , \t[审核工单] [bit] NOT NULL , \t[打印工单] [bit] NOT NULL , \t[工单查询] [bit] NOT NULL , \t[修改工单] [bit] NOT NULL , \t[删除工单] [bit] NOT NULL , \t[销售额查询] [bit] NOT NULL , \t[业务员提成查询] [bit] NOT NULL , \t[客户欠款查询] [bit] NOT NULL DEFAULT 0 , \t[工单送货查询] [bit] NOT NULL , \t[收支管理] [bit] NOT NULL , \t[收支统计] [bit] NOT NULL , \t[工单收款查询] [bit] NOT NULL , \t[考勤管理] [bit] NOT NULL , \t[奖惩管理] [bit] NOT NULL , \t[安全审计] [bit] NOT NULL , \t[基本信息设置] [bit] NOT NULL , \t[工单销售走势] [bit] NOT NULL , \t[新增客户走势] [bit] NOT NULL , \t[重点客户销售额比重] [bit] NOT NULL , \t[数据备份恢复] [bit] NOT NULL , \t[订单欠款查询] [bit] NOT NULL , \t[订单细节种类] [bit] NOT NULL , \t[订单细节尺寸] [bit] NOT NULL , \t[工序计件设置] [bit] NOT NULL , \t[计件日报] [bit] NOT NULL , \t[计件统计] [bit] NOT NULL , \t[外协管理] [bit] NOT NULL , \t[订单细节材料] [bit] NOT NULL , \t[实际机器读数] [bit] NOT NULL , \t[产品价格表] [bit] NOT NULL , \t[客户特定产品价格表] [bit] NOT NULL , \t[其他参数设置] [bit] NOT NULL , \t[产品销量统计] [bit] NOT NULL , \t[反审订单] [bit] NOT NULL  ) ON [PRIMARY] ";
            string sql10 = "CREATE TABLE [dbo].[SOLROTIAMachineNum] ( \t[编号] [int] IDENTITY (1, 1) NOT NULL , \t[机器名称] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[发生日期] [datetime] NULL , \t[mastera] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[masterb] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[masterc] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[masterd] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[记录人] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[备注] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] ";
            string sql11 = "CREATE TABLE [dbo].[SOLROTIAOption] (\t[名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL ,\t[值] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL ) ON [PRIMARY]";
            // 订单号 is an IDENTITY key, and 是否审核 is a NOT NULL bit that the VDPSOrdersh views split
            // on, 1 in one view and 0 in the other.
            string sql12 = "CREATE TABLE [dbo].[SOLROTIAOrder] ( \t[订单号] [int] IDENTITY (1, 1) NOT NULL , \t[订单名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[业务员] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[接单日期] [datetime] NULL , \t[客户] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[交货日期] [datetime] NULL , \t[交货方式] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[订单总价] [money] NULL , \t[报价总价] [money] NULL , \t[是否审核] [bit] NOT NULL , \t[付款方式] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[付款周期] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[印品数量] [int] NULL , \t[随单资料] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[成品尺寸] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[审核人] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[提成金额] [money] NULL , \t[实结金额] [money] NULL , \t[结账状态] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[票据类型] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[实结日期] [datetime] NULL , \t[备注] [nvarchar] (200) COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] ";
            // Detail rows point at an order only through 订单号; no foreign key is declared, so the
            // views join on that column alone.
            string sql13 = "CREATE TABLE [dbo].[SOLROTIAOrderDetail] ( \t[订单号] [int] NULL , \t[产品编号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[种类] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[材料] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[颜色] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[单双面] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[尺寸] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[数量] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[单价] [real] NULL , \t[打折] [bit] NOT NULL  ) ON [PRIMARY] ";
            string sql14 = "CREATE TABLE [dbo].[SOLROTIAOutOrder] ( \t[外协单号] [int] IDENTITY (1, 1) NOT NULL , \t[外协名称] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[供应商] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[发单日期] [datetime] NULL , \t[印品数量] [int] NULL , \t[成品尺寸] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[交货日期] [datetime] NULL , \t[总价] [money] NULL , \t[付款状态] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[备注] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY]  ";
            string sql15 = "CREATE TABLE [dbo].[SOLROTIAPieceRate] (\t[工序] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NOT NULL ,\t[计件单价] [real] NULL ) ON [PRIMARY]";
            string sql16 = "CREATE TABLE [dbo].[SOLROTIAPiecework] ( \t[编号] [int] IDENTITY (1, 1) NOT NULL , \t[订单号] [int] NULL , \t[工序] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[数量] [int] NULL , \t[操作员] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL , \t[记录日期] [datetime] NULL , \t[备注] [nvarchar] (255) COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] ";
            string sql17 = "CREATE TABLE [dbo].[SOLROTIAPrice] ( \t[产品编号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , \t[种类] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[材料] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[颜色] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[单双面] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[尺寸] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[单价] [money] NULL , \t[成本单价] [float] NULL  ) ON [PRIMARY]  ";
            string sql18 = "CREATE TABLE [dbo].[SOLROTIAReward] ( \t[编号] [int] IDENTITY (1, 1) NOT NULL , \t[员工] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[奖励处罚] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[金额] [money] NULL , \t[发生日期] [datetime] NULL , \t[备注] [ntext] COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]   ";
            // Holds a price per customer name and product number pair; both key columns are NOT
            // NULL and only 特定单价 may be empty.
            string sql19 = "CREATE TABLE [dbo].[DPSTPrice] (\t[客户名称] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL ,\t[产品编号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL ,\t[特定单价] [money] NULL ) ON [PRIMARY]";
            // 姓名 is NOT NULL and has no default, so any insert into SOLROTIAUser must supply it, as
            // sql25 does.
            string sql20 = "CREATE TABLE [dbo].[SOLROTIAUser] ( \t[姓名] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , \t[密码] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[性别] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[部门] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[岗位] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[职务] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[员工证号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[入职日期] [datetime] NULL , \t[离职日期] [datetime] NULL , \t[手机] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[身份证号] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[出生日期] [datetime] NULL , \t[起薪] [money] NULL , \t[婚否] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[籍贯] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[户籍] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[民族] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[性格] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[爱好] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[家庭电话] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[家庭地址] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[邮编] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[备注] [ntext] COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] ";
            string sql21 = "CREATE TABLE [dbo].[SOLROTIAWorkTime] ( \t[编号] [int] IDENTITY (1, 1) NOT NULL , \t[员工] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[考勤类别] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[发生日期] [datetime] NULL , \t[天数] [float] NULL , \t[是否带薪] [nvarchar] (50) COLLATE Chinese_PRC_CI_AS NULL , \t[备注] [ntext] COLLATE Chinese_PRC_CI_AS NULL  ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]  ";
            string sql22 = "insert into SOLROTIAAbout values('示例科技有限公司','','标准版','','','','000-00000000','','support@vendor.example','www.vendor.example',null)";
            // The values are positional. The count and order must match the bit columns of
            // SOLROTIAGrant in sql9, so adding or moving a column there means editing this list too.
            string sql23 = "insert into SOLROTIAGrant values('admin',1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1)";
            // The commission ratio is stored as the text '5' in an nvarchar column, so any reader
            // must convert it to a number.
            string sql24 = "insert into SOLROTIAOption values('业务员提成比例','5')";
            // Only the listed columns are given. Both dates are set to '1900-1-1', which VDPSUser
            // treats as still employed, so admin appears there as 是. 起薪 is 0.
            string sql25 = "insert into SOLROTIAUser (姓名,密码,性别,职务,入职日期,离职日期,出生日期,起薪)values('admin','7fef6171469e80d32c0559f88b377245','男','总经理','1900-1-1','1900-1-1','1900-1-1',0)";
            //视图
            string sql26 = "create view  VDPSExpense as SELECT SOLROTIAExpense.编号, SOLROTIAExpense.名称, SOLROTIAExpense.种类, SOLROTIAExpense.收入支出, case [收入支出] when '收入' then [SOLROTIAExpense].[金额] else 0-[SOLROTIAExpense].[金额] end  AS 金额, SOLROTIAExpense.发生日期, SOLROTIAExpense.记录人, SOLROTIAExpense.备注 FROM SOLROTIAExpense";
            // LEFT JOIN gives one row per detail line, and an order with no detail lines still
            // appears once with NULL detail columns.
            string sql27 = "create view  VDPSOrderDetail as SELECT SOLROTIAOrder.订单号, SOLROTIAOrder.订单名称, SOLROTIAOrder.业务员, SOLROTIAOrder.接单日期, SOLROTIAOrder.客户, SOLROTIAOrder.交货日期, SOLROTIAOrder.交货方式, SOLROTIAOrder.订单总价, SOLROTIAOrder.报价总价, SOLROTIAOrder.是否审核, SOLROTIAOrder.付款方式, SOLROTIAOrder.付款周期, SOLROTIAOrder.印品数量, SOLROTIAOrder.随单资料, SOLROTIAOrder.成品尺寸, SOLROTIAOrder.审核人, SOLROTIAOrder.提成金额, SOLROTIAOrder.实结金额, SOLROTIAOrder.结账状态, SOLROTIAOrder.票据类型, SOLROTIAOrder.实结日期, SOLROTIAOrder.备注, SOLROTIAOrderDetail.种类, SOLROTIAOrderDetail.材料, SOLROTIAOrderDetail.颜色, SOLROTIAOrderDetail.单双面, SOLROTIAOrderDetail.尺寸, SOLROTIAOrderDetail.数量, SOLROTIAOrderDetail.单价 FROM SOLROTIAOrder LEFT JOIN SOLROTIAOrderDetail ON SOLROTIAOrder.订单号 = SOLROTIAOrderDetail.订单号";
            // RIGHT JOIN keeps every audited order, with 是否审核 = 1, even when 客户 matches no 公司名称 in
            // SOLROTIACustomer; the customer columns are then NULL.
            string sql28 = "create view  VDPSOrdersh as SELECT SOLROTIAOrder.订单号, SOLROTIAOrder.订单名称, SOLROTIAOrder.业务员, SOLROTIAOrder.接单日期, SOLROTIAOrder.客户, SOLROTIAOrder.交货日期, SOLROTIAOrder.交货方式, SOLROTIAOrder.订单总价, SOLROTIAOrder.报价总价, SOLROTIAOrder.付款方式, SOLROTIAOrder.付款周期, SOLROTIAOrder.印品数量, SOLROTIAOrder.随单资料, SOLROTIAOrder.成品尺寸, SOLROTIAOrder.票据类型, SOLROTIACustomer.部门, SOLROTIACustomer.联系人, SOLROTIACustomer.手机, SOLROTIACustomer.电话, SOLROTIACustomer.地址 FROM SOLROTIACustomer RIGHT JOIN SOLROTIAOrder ON SOLROTIACustomer.公司名称 = SOLROTIAOrder.客户 WHERE (((SOLROTIAOrder.是否审核)=1))";
            // Same columns and join as VDPSOrdersh but for orders with 是否审核 = 0, so each order
            // falls into exactly one of the two views.
            string sql29 = "create view  VDPSOrdersh1 as SELECT SOLROTIAOrder.订单号, SOLROTIAOrder.订单名称, SOLROTIAOrder.业务员, SOLROTIAOrder.接单日期, SOLROTIAOrder.客户, SOLROTIAOrder.交货日期, SOLROTIAOrder.交货方式, SOLROTIAOrder.订单总价, SOLROTIAOrder.报价总价, SOLROTIAOrder.付款方式, SOLROTIAOrder.付款周期, SOLROTIAOrder.印品数量, SOLROTIAOrder.随单资料, SOLROTIAOrder.成品尺寸, SOLROTIAOrder.票据类型, SOLROTIACustomer.部门, SOLROTIACustomer.联系人, SOLROTIACustomer.手机, SOLROTIACustomer.电话, SOLROTIACustomer.地址 FROM SOLROTIACustomer RIGHT JOIN SOLROTIAOrder ON SOLROTIACustomer.公司名称 = SOLROTIAOrder.客户 WHERE (((SOLROTIAOrder.是否审核)=0))";
            // Every piecework row is kept. 计件单价 is NULL when its 工序 has no rate in
            // SOLROTIAPieceRate.
            string sql30 = "create view  VDPSPiecePrice as SELECT SOLROTIAPiecework.编号, SOLROTIAPiecework.订单号, SOLROTIAPiecework.工序, SOLROTIAPieceRate.计件单价, SOLROTIAPiecework.数量, SOLROTIAPiecework.操作员, SOLROTIAPiecework.记录日期, SOLROTIAPiecework.备注 FROM SOLROTIAOrder RIGHT JOIN (SOLROTIAPiecework LEFT JOIN SOLROTIAPieceRate ON SOLROTIAPiecework.工序 = SOLROTIAPieceRate.工序) ON SOLROTIAOrder.订单号 = SOLROTIAPiecework.订单号";
            // 是否在职 is '是' only when 离职日期 is exactly 1900-01-01, a zero-day difference. Any real
            // date gives '否', and so does NULL, because datediff returns NULL and matches no WHEN.
            string sql31 = "create view  VDPSUser as SELECT 姓名, 性别, 部门, 岗位, 职务, 员工证号, 入职日期, case datediff(day,离职日期,'1900-01-01') when 0 then '是' else '否' end AS 是否在职, 起薪, 手机, 家庭电话 FROM SOLROTIAUser";
            // Each return value from the earlier calls is ignored; one failed statement does not
            // stop the ones after it.
            dbc.InsertBySql(sql1);
            dbc.InsertBySql(sql2);
            dbc.InsertBySql(sql3);
            dbc.InsertBySql(sql4);
            dbc.InsertBySql(sql5);
            dbc.InsertBySql(sql6);
            dbc.InsertBySql(sql7);
            dbc.InsertBySql(sql8);
            dbc.InsertBySql(sql9);
            dbc.InsertBySql(sql10);
            dbc.InsertBySql(sql11);
            dbc.InsertBySql(sql12);
            dbc.InsertBySql(sql13);
            dbc.InsertBySql(sql14);
            dbc.InsertBySql(sql15);
            dbc.InsertBySql(sql16);
            dbc.InsertBySql(sql17);
            dbc.InsertBySql(sql18);
            dbc.InsertBySql(sql19);
            dbc.InsertBySql(sql20);
            dbc.InsertBySql(sql21);
            dbc.InsertBySql(sql22);
            dbc.InsertBySql(sql23);
            dbc.InsertBySql(sql24);
            dbc.InsertBySql(sql25);
            dbc.InsertBySql(sql26);
            dbc.InsertBySql(sql27);
            dbc.InsertBySql(sql28);
            dbc.InsertBySql(sql29);
            dbc.InsertBySql(sql30);
            // Only the result of the final view statement decides whether the success message
            // appears; if it returns anything other than "ok", nothing is shown.
            if (dbc.InsertBySql(sql31) == "ok") { MessageBox.Show("创建成功"); }
		}
		#region InitializeComponent
		/// <summary>
		/// button1 is hidden at the end of this method; Formlink_Load shows it on first install.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtpass = new System.Windows.Forms.TextBox();
            this.txtuser = new System.Windows.Forms.TextBox();
            this.label_address = new System.Windows.Forms.Label();
            this.label_user = new System.Windows.Forms.Label();
            this.cmdtest = new System.Windows.Forms.Button();
            this.txtip = new System.Windows.Forms.ComboBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.label_password = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtdatabase = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtpass
            // 
            this.txtpass.Location = new System.Drawing.Point(136, 110);
            this.txtpass.Name = "txtpass";
            this.txtpass.PasswordChar = '*';
            this.txtpass.Size = new System.Drawing.Size(136, 21);
            this.txtpass.TabIndex = 4;
            // 
            // txtuser
            // 
            this.txtuser.Location = new System.Drawing.Point(136, 78);
            this.txtuser.Name = "txtuser";
            this.txtuser.Size = new System.Drawing.Size(136, 21);
            this.txtuser.TabIndex = 3;
            // 
            // label_address
            // 
            this.label_address.Location = new System.Drawing.Point(8, 24);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(98, 24);
            this.label_address.TabIndex = 7;
            this.label_address.Text = "数据库地址";
            this.label_address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_user
            // 
            this.label_user.Location = new System.Drawing.Point(8, 78);
            this.label_user.Name = "label_user";
            this.label_user.Size = new System.Drawing.Size(106, 24);
            this.label_user.TabIndex = 4;
            this.label_user.Text = "数据库用户名";
            this.label_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdtest
            // 
            this.cmdtest.Location = new System.Drawing.Point(192, 177);
            this.cmdtest.Name = "cmdtest";
            this.cmdtest.Size = new System.Drawing.Size(78, 24);
            this.cmdtest.TabIndex = 6;
            this.cmdtest.Text = "测　试";
            this.cmdtest.Click += new System.EventHandler(this.cmdtest_Click);
            // 
            // txtip
            // 
            this.txtip.Location = new System.Drawing.Point(136, 24);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(136, 20);
            this.txtip.TabIndex = 1;
            this.txtip.Text = "localhost";
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(55, 177);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(82, 24);
            this.cmdok.TabIndex = 5;
            this.cmdok.Text = "保　存";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // label_password
            // 
            this.label_password.Location = new System.Drawing.Point(8, 110);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(98, 24);
            this.label_password.TabIndex = 5;
            this.label_password.Text = "数据库密码";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtdatabase);
            this.groupBox1.Controls.Add(this.txtip);
            this.groupBox1.Controls.Add(this.label_password);
            this.groupBox1.Controls.Add(this.label_user);
            this.groupBox1.Controls.Add(this.txtpass);
            this.groupBox1.Controls.Add(this.txtuser);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 147);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入登录信息";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 24);
            this.label1.TabIndex = 9;
            this.label1.Text = "数据库名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtdatabase
            // 
            this.txtdatabase.Location = new System.Drawing.Point(136, 50);
            this.txtdatabase.Name = "txtdatabase";
            this.txtdatabase.Size = new System.Drawing.Size(136, 21);
            this.txtdatabase.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(55, 207);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(215, 24);
            this.button1.TabIndex = 16;
            this.button1.Text = "首次安装创建数据库DPSSQL和表结构";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormLoginSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 221);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmdtest);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormLoginSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "连接数据库设置";
            this.Load += new System.EventHandler(this.Formlink_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.button1.Visible=false;
		}
		#endregion
	}
}
