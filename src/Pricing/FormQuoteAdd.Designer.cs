using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;


using SOLROTIA;
namespace Pricing
{
	public partial class FormQuoteAdd : Form
	{
		
		
		/// <summary>
		/// Designer-built layout of the quote form. Each field keeps its C# name, but its runtime
		/// Name is often an older short name (for example completionDate is named "dtwcrq"). Any
		/// lookup by Name string must use the runtime name. Layout is suspended at the start and
		/// resumed at the end so controls are not re-laid out once per property.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage基本信息 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.completionDate = new System.Windows.Forms.DateTimePicker();
            this.label45 = new System.Windows.Forms.Label();
            this.paymentDeadline = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.completionStatus = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.combsfxy = new System.Windows.Forms.ComboBox();
            this.RemarkRequirement = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.FinishingFee = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.printingFee = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.salesperson = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BindingFee = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.orderDate = new System.Windows.Forms.DateTimePicker();
            this.ProductionFee = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.OtherFee = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.PlateNumber = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.sampleType = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.deliveryStatus = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.actualRatio = new System.Windows.Forms.TextBox();
            this.txtshuijin = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.MemberCardNo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.QuoteTotal = new System.Windows.Forms.TextBox();
            this.invoiceType = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.QuoteUnitPrice = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.consignee = new System.Windows.Forms.TextBox();
            this.PrintProcessQuantity = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.productSize = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.materialType = new System.Windows.Forms.ComboBox();
            this.printProductName = new System.Windows.Forms.TextBox();
            this.deliveryDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.OrderTotal = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.CustomerName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.remark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.salesCommissionRate = new System.Windows.Forms.TextBox();
            this.buttonsuan1 = new System.Windows.Forms.Button();
            this.commissionAmount = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.settlementStatus = new System.Windows.Forms.ComboBox();
            this.actualDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.paymentMethod = new System.Windows.Forms.ComboBox();
            this.actualAmount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage2印前 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView_pre = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmdEditPrePress = new System.Windows.Forms.Button();
            this.cmddel_pre = new System.Windows.Forms.Button();
            this.cmdadd_pre = new System.Windows.Forms.Button();
            this.label155 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.PrePressCode = new System.Windows.Forms.TextBox();
            this.CopyPrePress = new System.Windows.Forms.Button();
            this.PrePressOption = new System.Windows.Forms.CheckBox();
            this.PrePressPrice = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.PrePressQuantity = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.combdw_pre = new System.Windows.Forms.ComboBox();
            this.combys_pre = new System.Windows.Forms.ComboBox();
            this.combgg_pre = new System.Windows.Forms.ComboBox();
            this.PrePressName = new System.Windows.Forms.ComboBox();
            this.tabPage制版 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dataGridView_plate = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdmod_plate = new System.Windows.Forms.Button();
            this.cmddel_plate = new System.Windows.Forms.Button();
            this.cmdadd_plate = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtcpbh_plate = new System.Windows.Forms.TextBox();
            this.cmdcp_plate = new System.Windows.Forms.Button();
            this.ckbdz_plate = new System.Windows.Forms.CheckBox();
            this.txtdj_plate = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtsl_plate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.combdw_plate = new System.Windows.Forms.ComboBox();
            this.combys_plate = new System.Windows.Forms.ComboBox();
            this.combgg_plate = new System.Windows.Forms.ComboBox();
            this.combcpmc_plate = new System.Windows.Forms.ComboBox();
            this.tabPage印刷 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dataGridView_print = new System.Windows.Forms.DataGridView();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.combpp_print = new System.Windows.Forms.ComboBox();
            this.txtzs_print = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmdmod_print = new System.Windows.Forms.Button();
            this.cmddel_print = new System.Windows.Forms.Button();
            this.cmdadd_print = new System.Windows.Forms.Button();
            this.combbs_print = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.combzs_print = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.combysfs_print = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.combgj_print = new System.Windows.Forms.ComboBox();
            this.ckbzdz_print = new System.Windows.Forms.CheckBox();
            this.txtzj_print = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtyj_print = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.combks_print = new System.Windows.Forms.ComboBox();
            this.txtsl_print = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtjqbh_print = new System.Windows.Forms.TextBox();
            this.cmdys_print = new System.Windows.Forms.Button();
            this.txtzzbh_print = new System.Windows.Forms.TextBox();
            this.cmdzz_print = new System.Windows.Forms.Button();
            this.ckbdz_print = new System.Windows.Forms.CheckBox();
            this.txtysdj_print = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtdj_print = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.txtyssl_print = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.combysdw_print = new System.Windows.Forms.ComboBox();
            this.combysgg_print = new System.Windows.Forms.ComboBox();
            this.combjqmc_print = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.combdw_print = new System.Windows.Forms.ComboBox();
            this.combkz_print = new System.Windows.Forms.ComboBox();
            this.combgg_print = new System.Windows.Forms.ComboBox();
            this.combzzmc_print = new System.Windows.Forms.ComboBox();
            this.tabPage印后 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dataGridView_after = new System.Windows.Forms.DataGridView();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmdmod_after = new System.Windows.Forms.Button();
            this.cmddel_after = new System.Windows.Forms.Button();
            this.cmdadd_after = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtcpbh_after = new System.Windows.Forms.TextBox();
            this.cmdcp_after = new System.Windows.Forms.Button();
            this.ckbdz_after = new System.Windows.Forms.CheckBox();
            this.txtdj_after = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtsl_after = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.combdw_after = new System.Windows.Forms.ComboBox();
            this.combys_after = new System.Windows.Forms.ComboBox();
            this.combgg_after = new System.Windows.Forms.ComboBox();
            this.combcpmc_after = new System.Windows.Forms.ComboBox();
            this.cmdProof = new System.Windows.Forms.Button();
            this.cmdReview = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.A4尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSize240x140 = new System.Windows.Forms.ToolStripMenuItem();
            this.B5尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdCreateOrder = new System.Windows.Forms.Button();
            this.A5横向精简 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5纵向精简 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage基本信息.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2印前.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pre)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPage制版.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_plate)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tabPage印刷.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_print)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.tabPage印后.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_after)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage基本信息);
            this.tabControl1.Controls.Add(this.tabPage2印前);
            this.tabControl1.Controls.Add(this.tabPage制版);
            this.tabControl1.Controls.Add(this.tabPage印刷);
            this.tabControl1.Controls.Add(this.tabPage印后);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabControl1.ItemSize = new System.Drawing.Size(84, 25);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(868, 502);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage基本信息
            // 
            this.tabPage基本信息.Controls.Add(this.groupBox3);
            this.tabPage基本信息.Controls.Add(this.groupBox2);
            this.tabPage基本信息.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage基本信息.Location = new System.Drawing.Point(4, 29);
            this.tabPage基本信息.Name = "tabPage基本信息";
            this.tabPage基本信息.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage基本信息.Size = new System.Drawing.Size(860, 469);
            this.tabPage基本信息.TabIndex = 0;
            this.tabPage基本信息.Text = "１、【基本信息｜结账提成】";
            this.tabPage基本信息.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.completionDate);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.paymentDeadline);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.completionStatus);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.combsfxy);
            this.groupBox3.Controls.Add(this.RemarkRequirement);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.FinishingFee);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.printingFee);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.salesperson);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.BindingFee);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.orderDate);
            this.groupBox3.Controls.Add(this.ProductionFee);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.OtherFee);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.PlateNumber);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.sampleType);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.deliveryStatus);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.actualRatio);
            this.groupBox3.Controls.Add(this.txtshuijin);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.MemberCardNo);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.Discount);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.QuoteTotal);
            this.groupBox3.Controls.Add(this.invoiceType);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.QuoteUnitPrice);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.consignee);
            this.groupBox3.Controls.Add(this.PrintProcessQuantity);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.productSize);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.materialType);
            this.groupBox3.Controls.Add(this.printProductName);
            this.groupBox3.Controls.Add(this.deliveryDate);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.OrderTotal);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.combjhfs);
            this.groupBox3.Controls.Add(this.CustomerName);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.remark);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdCustomer);
            this.groupBox3.Location = new System.Drawing.Point(7, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(847, 355);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // completionDate
            // 
            this.completionDate.Enabled = false;
            this.completionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.completionDate.Location = new System.Drawing.Point(652, 328);
            this.completionDate.Name = "dtwcrq";
            this.completionDate.Size = new System.Drawing.Size(112, 21);
            this.completionDate.TabIndex = 29;
            this.completionDate.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            this.completionDate.Visible = false;
            // 
            // label45
            // 
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(586, 328);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 20);
            this.label45.TabIndex = 337;
            this.label45.Text = "完成日期";
            this.label45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label45.Visible = false;
            // 
            // paymentDeadline
            // 
            this.paymentDeadline.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.paymentDeadline.Location = new System.Drawing.Point(469, 99);
            this.paymentDeadline.Name = "dtfkqx";
            this.paymentDeadline.Size = new System.Drawing.Size(113, 21);
            this.paymentDeadline.TabIndex = 15;
            this.paymentDeadline.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(407, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 335;
            this.label8.Text = "付款期限";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(215, 213);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(56, 20);
            this.label44.TabIndex = 331;
            this.label44.Text = "完成状态";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // completionStatus
            // 
            this.completionStatus.Enabled = false;
            this.completionStatus.Items.AddRange(new object[] {
            "未完成",
            "已完成"});
            this.completionStatus.Location = new System.Drawing.Point(276, 213);
            this.completionStatus.Name = "combwczt";
            this.completionStatus.Size = new System.Drawing.Size(112, 20);
            this.completionStatus.TabIndex = 28;
            this.completionStatus.Text = "未完成";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(18, 75);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 20);
            this.label43.TabIndex = 329;
            this.label43.Text = "是否新印";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combsfxy
            // 
            this.combsfxy.Items.AddRange(new object[] {
            "新印",
            "再版",
            "改版"});
            this.combsfxy.Location = new System.Drawing.Point(80, 72);
            this.combsfxy.Name = "combsfxy";
            this.combsfxy.Size = new System.Drawing.Size(112, 20);
            this.combsfxy.TabIndex = 11;
            // 
            // RemarkRequirement
            // 
            this.RemarkRequirement.Location = new System.Drawing.Point(276, 72);
            this.RemarkRequirement.MaxLength = 14;
            this.RemarkRequirement.Name = "txtbzyq";
            this.RemarkRequirement.Size = new System.Drawing.Size(502, 21);
            this.RemarkRequirement.TabIndex = 12;
            // 
            // label42
            // 
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(207, 72);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(56, 20);
            this.label42.TabIndex = 327;
            this.label42.Text = "包装要求";
            this.label42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FinishingFee
            // 
            this.FinishingFee.Location = new System.Drawing.Point(276, 153);
            this.FinishingFee.MaxLength = 14;
            this.FinishingFee.Name = "txtyhfy";
            this.FinishingFee.Size = new System.Drawing.Size(112, 21);
            this.FinishingFee.TabIndex = 23;
            this.FinishingFee.Text = "0";
            this.FinishingFee.TextChanged += new System.EventHandler(this.txtyhfy_TextChanged);
            // 
            // label41
            // 
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(209, 153);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 20);
            this.label41.TabIndex = 325;
            this.label41.Text = "印后费用";
            this.label41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // printingFee
            // 
            this.printingFee.Location = new System.Drawing.Point(80, 153);
            this.printingFee.MaxLength = 20;
            this.printingFee.Name = "txtysfy";
            this.printingFee.Size = new System.Drawing.Size(112, 21);
            this.printingFee.TabIndex = 22;
            this.printingFee.Text = "1";
            this.printingFee.TextChanged += new System.EventHandler(this.txtysfy_TextChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(18, 154);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 20);
            this.label40.TabIndex = 323;
            this.label40.Text = "印刷费用";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // salesperson
            // 
            this.salesperson.Location = new System.Drawing.Point(666, 183);
            this.salesperson.Name = "txtywy";
            this.salesperson.Size = new System.Drawing.Size(112, 20);
            this.salesperson.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(597, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 137;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // BindingFee
            // 
            this.BindingFee.Location = new System.Drawing.Point(469, 126);
            this.BindingFee.MaxLength = 14;
            this.BindingFee.Name = "txtzbfy";
            this.BindingFee.Size = new System.Drawing.Size(112, 21);
            this.BindingFee.TabIndex = 20;
            this.BindingFee.Text = "0";
            this.BindingFee.TextChanged += new System.EventHandler(this.txtzbfy_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(408, 182);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 20);
            this.label14.TabIndex = 160;
            this.label14.Text = "接单日期";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(407, 127);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 20);
            this.label36.TabIndex = 321;
            this.label36.Text = "制版费用";
            this.label36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // orderDate
            // 
            this.orderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.orderDate.Location = new System.Drawing.Point(470, 181);
            this.orderDate.Name = "dtjdrq";
            this.orderDate.Size = new System.Drawing.Size(113, 21);
            this.orderDate.TabIndex = 30;
            this.orderDate.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // ProductionFee
            // 
            this.ProductionFee.Location = new System.Drawing.Point(667, 126);
            this.ProductionFee.MaxLength = 14;
            this.ProductionFee.Name = "txtzzfy";
            this.ProductionFee.Size = new System.Drawing.Size(112, 21);
            this.ProductionFee.TabIndex = 21;
            this.ProductionFee.Text = "0";
            this.ProductionFee.TextChanged += new System.EventHandler(this.txtzzfy_TextChanged);
            // 
            // label38
            // 
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(601, 126);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 20);
            this.label38.TabIndex = 320;
            this.label38.Text = "纸张费用";
            this.label38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // OtherFee
            // 
            this.OtherFee.Location = new System.Drawing.Point(276, 126);
            this.OtherFee.MaxLength = 14;
            this.OtherFee.Name = "txtyqfy";
            this.OtherFee.Size = new System.Drawing.Size(112, 21);
            this.OtherFee.TabIndex = 19;
            this.OtherFee.Text = "0";
            this.OtherFee.TextChanged += new System.EventHandler(this.txtyqfy_TextChanged);
            // 
            // label39
            // 
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(209, 126);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 20);
            this.label39.TabIndex = 319;
            this.label39.Text = "印前费用";
            this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PlateNumber
            // 
            this.PlateNumber.Location = new System.Drawing.Point(276, 45);
            this.PlateNumber.MaxLength = 20;
            this.PlateNumber.Name = "txtym";
            this.PlateNumber.Size = new System.Drawing.Size(112, 21);
            this.PlateNumber.TabIndex = 8;
            this.PlateNumber.Text = "1";
            this.PlateNumber.TextChanged += new System.EventHandler(this.txtym_TextChanged);
            this.PlateNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtym_KeyPress);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(209, 45);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 20);
            this.label35.TabIndex = 315;
            this.label35.Text = "页码";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(407, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 20);
            this.label34.TabIndex = 313;
            this.label34.Text = "印件种类";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sampleType
            // 
            this.sampleType.Items.AddRange(new object[] {
            "彩页",
            "书刊",
            "包装盒",
            "其他"});
            this.sampleType.Location = new System.Drawing.Point(469, 17);
            this.sampleType.Name = "combyjzl";
            this.sampleType.Size = new System.Drawing.Size(112, 20);
            this.sampleType.TabIndex = 5;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(16, 214);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(56, 20);
            this.label73.TabIndex = 311;
            this.label73.Text = "交货状态";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deliveryStatus
            // 
            this.deliveryStatus.Enabled = false;
            this.deliveryStatus.Items.AddRange(new object[] {
            "未交货",
            "已交货"});
            this.deliveryStatus.Location = new System.Drawing.Point(79, 213);
            this.deliveryStatus.Name = "combjhzt";
            this.deliveryStatus.Size = new System.Drawing.Size(112, 20);
            this.deliveryStatus.TabIndex = 32;
            this.deliveryStatus.Text = "未交货";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(181, 126);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 20);
            this.label48.TabIndex = 309;
            this.label48.Text = "%";
            this.label48.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // actualRatio
            // 
            this.actualRatio.BackColor = System.Drawing.SystemColors.HighlightText;
            this.actualRatio.Location = new System.Drawing.Point(160, 126);
            this.actualRatio.MaxLength = 20;
            this.actualRatio.Name = "txtsjbl";
            this.actualRatio.Size = new System.Drawing.Size(18, 21);
            this.actualRatio.TabIndex = 18;
            this.actualRatio.Text = "0";
            this.actualRatio.TextChanged += new System.EventHandler(this.txtsjbl_TextChanged);
            this.actualRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsjbl_KeyPress);
            // 
            // txtshuijin
            // 
            this.txtshuijin.BackColor = System.Drawing.SystemColors.Info;
            this.txtshuijin.Location = new System.Drawing.Point(80, 126);
            this.txtshuijin.MaxLength = 20;
            this.txtshuijin.Name = "txtshuijin";
            this.txtshuijin.ReadOnly = true;
            this.txtshuijin.Size = new System.Drawing.Size(74, 21);
            this.txtshuijin.TabIndex = 17;
            this.txtshuijin.Text = "0";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(15, 126);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 20);
            this.label47.TabIndex = 204;
            this.label47.Text = "税金";
            this.label47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // MemberCardNo
            // 
            this.MemberCardNo.Location = new System.Drawing.Point(276, 17);
            this.MemberCardNo.MaxLength = 20;
            this.MemberCardNo.Name = "txthykh";
            this.MemberCardNo.Size = new System.Drawing.Size(112, 21);
            this.MemberCardNo.TabIndex = 4;
            this.MemberCardNo.TextChanged += new System.EventHandler(this.txthykh_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(208, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 20);
            this.label17.TabIndex = 201;
            this.label17.Text = "会员卡号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 199;
            this.label6.Text = "折";
            // 
            // Discount
            // 
            this.Discount.BackColor = System.Drawing.SystemColors.Info;
            this.Discount.Location = new System.Drawing.Point(152, 17);
            this.Discount.MaxLength = 20;
            this.Discount.Name = "txtzk";
            this.Discount.ReadOnly = true;
            this.Discount.Size = new System.Drawing.Size(23, 21);
            this.Discount.TabIndex = 3;
            this.Discount.Text = "10";
            this.Discount.TextChanged += new System.EventHandler(this.txtzk_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(601, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 200;
            this.label5.Text = "票剧类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // QuoteTotal
            // 
            this.QuoteTotal.Location = new System.Drawing.Point(667, 153);
            this.QuoteTotal.MaxLength = 14;
            this.QuoteTotal.Name = "txtbjzj";
            this.QuoteTotal.Size = new System.Drawing.Size(112, 21);
            this.QuoteTotal.TabIndex = 25;
            this.QuoteTotal.Text = "0";
            this.QuoteTotal.TextChanged += new System.EventHandler(this.txtbjzj_TextChanged);
            // 
            // invoiceType
            // 
            this.invoiceType.Items.AddRange(new object[] {
            "收据",
            "普通发票",
            "增值发票"});
            this.invoiceType.Location = new System.Drawing.Point(667, 99);
            this.invoiceType.Name = "combpjlx";
            this.invoiceType.Size = new System.Drawing.Size(112, 20);
            this.invoiceType.TabIndex = 16;
            this.invoiceType.Text = "收据";
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(601, 154);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 197;
            this.label37.Text = "报价总价";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(208, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 195;
            this.label4.Text = "审核人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // QuoteUnitPrice
            // 
            this.QuoteUnitPrice.Location = new System.Drawing.Point(80, 183);
            this.QuoteUnitPrice.MaxLength = 14;
            this.QuoteUnitPrice.Name = "txtbjdj";
            this.QuoteUnitPrice.Size = new System.Drawing.Size(112, 21);
            this.QuoteUnitPrice.TabIndex = 26;
            this.QuoteUnitPrice.Text = "0";
            this.QuoteUnitPrice.TextChanged += new System.EventHandler(this.txtbjdj_TextChanged);
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(18, 184);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 20);
            this.label22.TabIndex = 194;
            this.label22.Text = "报价单价";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // consignee
            // 
            this.consignee.BackColor = System.Drawing.SystemColors.Info;
            this.consignee.Location = new System.Drawing.Point(276, 184);
            this.consignee.MaxLength = 20;
            this.consignee.Name = "txtshr";
            this.consignee.ReadOnly = true;
            this.consignee.Size = new System.Drawing.Size(112, 21);
            this.consignee.TabIndex = 27;
            // 
            // PrintProcessQuantity
            // 
            this.PrintProcessQuantity.Location = new System.Drawing.Point(80, 45);
            this.PrintProcessQuantity.MaxLength = 20;
            this.PrintProcessQuantity.Name = "txtypsl";
            this.PrintProcessQuantity.Size = new System.Drawing.Size(112, 21);
            this.PrintProcessQuantity.TabIndex = 7;
            this.PrintProcessQuantity.Text = "1";
            this.PrintProcessQuantity.TextChanged += new System.EventHandler(this.txtypsl_TextChanged);
            this.PrintProcessQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtypsl_KeyPress);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.TabIndex = 182;
            this.label13.Text = "印品数量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // productSize
            // 
            this.productSize.Location = new System.Drawing.Point(469, 45);
            this.productSize.MaxLength = 20;
            this.productSize.Name = "txtcpcc";
            this.productSize.Size = new System.Drawing.Size(112, 21);
            this.productSize.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(407, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 20);
            this.label11.TabIndex = 180;
            this.label11.Text = "成品尺寸";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(601, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.TabIndex = 177;
            this.label7.Text = "随单资料";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // materialType
            // 
            this.materialType.Items.AddRange(new object[] {
            "U盘",
            "光盘",
            "原稿",
            "其他"});
            this.materialType.Location = new System.Drawing.Point(667, 45);
            this.materialType.Name = "combsdzl";
            this.materialType.Size = new System.Drawing.Size(112, 20);
            this.materialType.TabIndex = 10;
            // 
            // printProductName
            // 
            this.printProductName.Location = new System.Drawing.Point(667, 17);
            this.printProductName.MaxLength = 20;
            this.printProductName.Name = "txtypmc";
            this.printProductName.Size = new System.Drawing.Size(112, 21);
            this.printProductName.TabIndex = 6;
            // 
            // deliveryDate
            // 
            this.deliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deliveryDate.Location = new System.Drawing.Point(276, 99);
            this.deliveryDate.Name = "dtjhrq";
            this.deliveryDate.Size = new System.Drawing.Size(112, 21);
            this.deliveryDate.TabIndex = 14;
            this.deliveryDate.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(209, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 162;
            this.label1.Text = "交货日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrderTotal
            // 
            this.OrderTotal.Location = new System.Drawing.Point(469, 153);
            this.OrderTotal.MaxLength = 14;
            this.OrderTotal.Name = "txtddzj";
            this.OrderTotal.Size = new System.Drawing.Size(112, 21);
            this.OrderTotal.TabIndex = 24;
            this.OrderTotal.Text = "0";
            this.OrderTotal.TextChanged += new System.EventHandler(this.txtddzj_TextChanged);
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(407, 153);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 141;
            this.label16.Text = "订单总价";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(18, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 139;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(80, 99);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(112, 20);
            this.combjhfs.TabIndex = 13;
            // 
            // CustomerName
            // 
            this.CustomerName.BackColor = System.Drawing.SystemColors.Info;
            this.CustomerName.Location = new System.Drawing.Point(80, 17);
            this.CustomerName.MaxLength = 20;
            this.CustomerName.Name = "txtkhmc";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Size = new System.Drawing.Size(68, 21);
            this.CustomerName.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(601, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 104;
            this.label21.Text = "印品名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // remark
            // 
            this.remark.Location = new System.Drawing.Point(80, 245);
            this.remark.MaxLength = 200;
            this.remark.Multiline = true;
            this.remark.Name = "txtbz";
            this.remark.Size = new System.Drawing.Size(699, 98);
            this.remark.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(18, 244);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCustomer.Location = new System.Drawing.Point(18, 15);
            this.cmdCustomer.Name = "cmdkh";
            this.cmdCustomer.Size = new System.Drawing.Size(56, 24);
            this.cmdCustomer.TabIndex = 1;
            this.cmdCustomer.Text = "客户";
            this.cmdCustomer.Click += new System.EventHandler(this.cmdkh_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.salesCommissionRate);
            this.groupBox2.Controls.Add(this.buttonsuan1);
            this.groupBox2.Controls.Add(this.commissionAmount);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.settlementStatus);
            this.groupBox2.Controls.Add(this.actualDate);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.paymentMethod);
            this.groupBox2.Controls.Add(this.actualAmount);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(7, 367);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(844, 96);
            this.groupBox2.TabIndex = 301;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结 账 信 息";
            // 
            // salesCommissionRate
            // 
            this.salesCommissionRate.BackColor = System.Drawing.SystemColors.Info;
            this.salesCommissionRate.Location = new System.Drawing.Point(732, 37);
            this.salesCommissionRate.MaxLength = 20;
            this.salesCommissionRate.Name = "txtywytcbl";
            this.salesCommissionRate.ReadOnly = true;
            this.salesCommissionRate.Size = new System.Drawing.Size(25, 21);
            this.salesCommissionRate.TabIndex = 306;
            this.salesCommissionRate.Text = "5%";
            // 
            // buttonsuan1
            // 
            this.buttonsuan1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonsuan1.Location = new System.Drawing.Point(763, 35);
            this.buttonsuan1.Name = "buttonsuan1";
            this.buttonsuan1.Size = new System.Drawing.Size(24, 24);
            this.buttonsuan1.TabIndex = 307;
            this.buttonsuan1.Text = "算";
            this.buttonsuan1.Click += new System.EventHandler(this.buttonsuan1_Click);
            // 
            // commissionAmount
            // 
            this.commissionAmount.Location = new System.Drawing.Point(652, 36);
            this.commissionAmount.MaxLength = 20;
            this.commissionAmount.Name = "txttcje";
            this.commissionAmount.Size = new System.Drawing.Size(74, 21);
            this.commissionAmount.TabIndex = 305;
            this.commissionAmount.Text = "0";
            this.commissionAmount.TextChanged += new System.EventHandler(this.txttcje_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(586, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 20);
            this.label19.TabIndex = 190;
            this.label19.Text = "提成金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(14, 32);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 20);
            this.label25.TabIndex = 198;
            this.label25.Text = "结账状态";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // settlementStatus
            // 
            this.settlementStatus.Items.AddRange(new object[] {
            "未结账",
            "已结账"});
            this.settlementStatus.Location = new System.Drawing.Point(79, 35);
            this.settlementStatus.Name = "combjzzt";
            this.settlementStatus.Size = new System.Drawing.Size(78, 20);
            this.settlementStatus.TabIndex = 301;
            this.settlementStatus.Text = "未结账";
            this.settlementStatus.SelectedIndexChanged += new System.EventHandler(this.combjzzt_SelectedIndexChanged);
            this.settlementStatus.TextChanged += new System.EventHandler(this.combjzzt_TextChanged);
            // 
            // actualDate
            // 
            this.actualDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.actualDate.Location = new System.Drawing.Point(228, 35);
            this.actualDate.Name = "dtsjrq";
            this.actualDate.Size = new System.Drawing.Size(85, 21);
            this.actualDate.TabIndex = 302;
            this.actualDate.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(164, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 20);
            this.label24.TabIndex = 196;
            this.label24.Text = "实结日期";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentMethod
            // 
            this.paymentMethod.Items.AddRange(new object[] {
            "现金",
            "支票",
            "信用卡"});
            this.paymentMethod.Location = new System.Drawing.Point(511, 37);
            this.paymentMethod.Name = "combfkfs";
            this.paymentMethod.Size = new System.Drawing.Size(70, 20);
            this.paymentMethod.TabIndex = 304;
            this.paymentMethod.Text = "现金";
            // 
            // actualAmount
            // 
            this.actualAmount.Location = new System.Drawing.Point(385, 36);
            this.actualAmount.MaxLength = 20;
            this.actualAmount.Name = "txtsjje";
            this.actualAmount.Size = new System.Drawing.Size(63, 21);
            this.actualAmount.TabIndex = 303;
            this.actualAmount.Text = "0";
            this.actualAmount.TextChanged += new System.EventHandler(this.txtsjje_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(448, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.TabIndex = 165;
            this.label3.Text = "付款方式";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(315, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 20);
            this.label20.TabIndex = 192;
            this.label20.Text = "实结金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tabPage2印前
            // 
            this.tabPage2印前.Controls.Add(this.groupBox1);
            this.tabPage2印前.Controls.Add(this.groupBox4);
            this.tabPage2印前.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage2印前.Location = new System.Drawing.Point(4, 29);
            this.tabPage2印前.Name = "tabPage2印前";
            this.tabPage2印前.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2印前.Size = new System.Drawing.Size(860, 469);
            this.tabPage2印前.TabIndex = 1;
            this.tabPage2印前.Text = "２、【印前｜设计｜出片｜打样】";
            this.tabPage2印前.UseVisualStyleBackColor = true;
            this.tabPage2印前.Click += new System.EventHandler(this.tabPage2印前_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_pre);
            this.groupBox1.Location = new System.Drawing.Point(6, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(848, 360);
            this.groupBox1.TabIndex = 104;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "列表：印前设计";
            // 
            // dataGridView_pre
            // 
            this.dataGridView_pre.AllowUserToAddRows = false;
            this.dataGridView_pre.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_pre.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_pre.MultiSelect = false;
            this.dataGridView_pre.Name = "dataGridView_pre";
            this.dataGridView_pre.ReadOnly = true;
            this.dataGridView_pre.RowTemplate.Height = 23;
            this.dataGridView_pre.Size = new System.Drawing.Size(836, 334);
            this.dataGridView_pre.TabIndex = 103;
            this.dataGridView_pre.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_pre_CellClick);
            this.dataGridView_pre.Click += new System.EventHandler(this.dataGridView_pre_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmdEditPrePress);
            this.groupBox4.Controls.Add(this.cmddel_pre);
            this.groupBox4.Controls.Add(this.cmdadd_pre);
            this.groupBox4.Controls.Add(this.label155);
            this.groupBox4.Controls.Add(this.label165);
            this.groupBox4.Controls.Add(this.label175);
            this.groupBox4.Controls.Add(this.label185);
            this.groupBox4.Controls.Add(this.PrePressCode);
            this.groupBox4.Controls.Add(this.CopyPrePress);
            this.groupBox4.Controls.Add(this.PrePressOption);
            this.groupBox4.Controls.Add(this.PrePressPrice);
            this.groupBox4.Controls.Add(this.label199);
            this.groupBox4.Controls.Add(this.PrePressQuantity);
            this.groupBox4.Controls.Add(this.label205);
            this.groupBox4.Controls.Add(this.combdw_pre);
            this.groupBox4.Controls.Add(this.combys_pre);
            this.groupBox4.Controls.Add(this.combgg_pre);
            this.groupBox4.Controls.Add(this.PrePressName);
            this.groupBox4.Location = new System.Drawing.Point(6, 375);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(848, 93);
            this.groupBox4.TabIndex = 102;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "印前设计";
            // 
            // cmdEditPrePress
            // 
            this.cmdEditPrePress.Location = new System.Drawing.Point(675, 53);
            this.cmdEditPrePress.Name = "cmdmod_pre";
            this.cmdEditPrePress.Size = new System.Drawing.Size(73, 24);
            this.cmdEditPrePress.TabIndex = 114;
            this.cmdEditPrePress.Text = "修改明细";
            this.cmdEditPrePress.Click += new System.EventHandler(this.cmdmod_pre_Click);
            // 
            // cmddel_pre
            // 
            this.cmddel_pre.Location = new System.Drawing.Point(754, 53);
            this.cmddel_pre.Name = "cmddel_pre";
            this.cmddel_pre.Size = new System.Drawing.Size(71, 24);
            this.cmddel_pre.TabIndex = 115;
            this.cmddel_pre.Text = "删除明细";
            this.cmddel_pre.Click += new System.EventHandler(this.cmddel_pre_Click);
            // 
            // cmdadd_pre
            // 
            this.cmdadd_pre.Location = new System.Drawing.Point(595, 53);
            this.cmdadd_pre.Name = "cmdadd_pre";
            this.cmdadd_pre.Size = new System.Drawing.Size(69, 24);
            this.cmdadd_pre.TabIndex = 113;
            this.cmdadd_pre.Text = "添加明细";
            this.cmdadd_pre.Click += new System.EventHandler(this.cmdadd_pre_Click);
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(491, 15);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(29, 20);
            this.label155.TabIndex = 581;
            this.label155.Text = "单位";
            this.label155.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(392, 15);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(29, 20);
            this.label165.TabIndex = 561;
            this.label165.Text = "颜色";
            this.label165.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(285, 15);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(29, 20);
            this.label175.TabIndex = 541;
            this.label175.Text = "规格";
            this.label175.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(131, 15);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(62, 20);
            this.label185.TabIndex = 521;
            this.label185.Text = "产品名称";
            this.label185.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PrePressCode
            // 
            this.PrePressCode.Location = new System.Drawing.Point(62, 17);
            this.PrePressCode.Name = "txtcpbh_pre";
            this.PrePressCode.Size = new System.Drawing.Size(59, 21);
            this.PrePressCode.TabIndex = 102;
            this.PrePressCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcpbh_pre_KeyPress);
            // 
            // CopyPrePress
            // 
            this.CopyPrePress.Location = new System.Drawing.Point(6, 17);
            this.CopyPrePress.Name = "cmdcp_pre";
            this.CopyPrePress.Size = new System.Drawing.Size(52, 23);
            this.CopyPrePress.TabIndex = 101;
            this.CopyPrePress.Text = "产品";
            this.CopyPrePress.UseVisualStyleBackColor = true;
            this.CopyPrePress.Click += new System.EventHandler(this.cmdcp_pre_Click);
            // 
            // PrePressOption
            // 
            this.PrePressOption.AutoSize = true;
            this.PrePressOption.Location = new System.Drawing.Point(784, 22);
            this.PrePressOption.Name = "ckbdz_pre";
            this.PrePressOption.Size = new System.Drawing.Size(48, 16);
            this.PrePressOption.TabIndex = 112;
            this.PrePressOption.Text = "打折";
            this.PrePressOption.UseVisualStyleBackColor = true;
            // 
            // PrePressPrice
            // 
            this.PrePressPrice.Location = new System.Drawing.Point(622, 17);
            this.PrePressPrice.MaxLength = 20;
            this.PrePressPrice.Name = "txtdj_pre";
            this.PrePressPrice.Size = new System.Drawing.Size(58, 21);
            this.PrePressPrice.TabIndex = 108;
            this.PrePressPrice.Text = "0";
            this.PrePressPrice.TextChanged += new System.EventHandler(this.txtdj_pre_TextChanged);
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(591, 14);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(29, 20);
            this.label199.TabIndex = 256;
            this.label199.Text = "单价";
            this.label199.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PrePressQuantity
            // 
            this.PrePressQuantity.Location = new System.Drawing.Point(721, 17);
            this.PrePressQuantity.MaxLength = 20;
            this.PrePressQuantity.Name = "txtsl_pre";
            this.PrePressQuantity.Size = new System.Drawing.Size(58, 21);
            this.PrePressQuantity.TabIndex = 111;
            this.PrePressQuantity.Text = "0";
            this.PrePressQuantity.TextChanged += new System.EventHandler(this.txtsl_pre_TextChanged);
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(686, 14);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(29, 20);
            this.label205.TabIndex = 204;
            this.label205.Text = "数量";
            this.label205.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdw_pre
            // 
            this.combdw_pre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combdw_pre.Location = new System.Drawing.Point(527, 18);
            this.combdw_pre.Name = "combdw_pre";
            this.combdw_pre.Size = new System.Drawing.Size(58, 20);
            this.combdw_pre.TabIndex = 107;
            // 
            // combys_pre
            // 
            this.combys_pre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combys_pre.Location = new System.Drawing.Point(428, 17);
            this.combys_pre.Name = "combys_pre";
            this.combys_pre.Size = new System.Drawing.Size(51, 20);
            this.combys_pre.TabIndex = 106;
            // 
            // combgg_pre
            // 
            this.combgg_pre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combgg_pre.Location = new System.Drawing.Point(320, 17);
            this.combgg_pre.Name = "combgg_pre";
            this.combgg_pre.Size = new System.Drawing.Size(66, 20);
            this.combgg_pre.TabIndex = 105;
            // 
            // PrePressName
            // 
            this.PrePressName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.PrePressName.Location = new System.Drawing.Point(200, 17);
            this.PrePressName.Name = "combcpmc_pre";
            this.PrePressName.Size = new System.Drawing.Size(79, 20);
            this.PrePressName.TabIndex = 103;
            // 
            // tabPage制版
            // 
            this.tabPage制版.Controls.Add(this.groupBox5);
            this.tabPage制版.Controls.Add(this.groupBox7);
            this.tabPage制版.Location = new System.Drawing.Point(4, 29);
            this.tabPage制版.Name = "tabPage制版";
            this.tabPage制版.Size = new System.Drawing.Size(860, 469);
            this.tabPage制版.TabIndex = 5;
            this.tabPage制版.Text = "３、【制版｜拼版】　";
            this.tabPage制版.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dataGridView_plate);
            this.groupBox5.Location = new System.Drawing.Point(6, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(848, 360);
            this.groupBox5.TabIndex = 106;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "列表：印前设计";
            // 
            // dataGridView_plate
            // 
            this.dataGridView_plate.AllowUserToAddRows = false;
            this.dataGridView_plate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_plate.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_plate.MultiSelect = false;
            this.dataGridView_plate.Name = "dataGridView_plate";
            this.dataGridView_plate.ReadOnly = true;
            this.dataGridView_plate.RowTemplate.Height = 23;
            this.dataGridView_plate.Size = new System.Drawing.Size(836, 334);
            this.dataGridView_plate.TabIndex = 103;
            this.dataGridView_plate.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_plate_CellClick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdmod_plate);
            this.groupBox7.Controls.Add(this.cmddel_plate);
            this.groupBox7.Controls.Add(this.cmdadd_plate);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.txtcpbh_plate);
            this.groupBox7.Controls.Add(this.cmdcp_plate);
            this.groupBox7.Controls.Add(this.ckbdz_plate);
            this.groupBox7.Controls.Add(this.txtdj_plate);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.txtsl_plate);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.combdw_plate);
            this.groupBox7.Controls.Add(this.combys_plate);
            this.groupBox7.Controls.Add(this.combgg_plate);
            this.groupBox7.Controls.Add(this.combcpmc_plate);
            this.groupBox7.Location = new System.Drawing.Point(6, 375);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(848, 93);
            this.groupBox7.TabIndex = 105;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "印前设计";
            // 
            // cmdmod_plate
            // 
            this.cmdmod_plate.Location = new System.Drawing.Point(675, 53);
            this.cmdmod_plate.Name = "cmdmod_plate";
            this.cmdmod_plate.Size = new System.Drawing.Size(73, 24);
            this.cmdmod_plate.TabIndex = 586;
            this.cmdmod_plate.Text = "修改明细";
            this.cmdmod_plate.Click += new System.EventHandler(this.cmdmod_plate_Click);
            // 
            // cmddel_plate
            // 
            this.cmddel_plate.Location = new System.Drawing.Point(754, 53);
            this.cmddel_plate.Name = "cmddel_plate";
            this.cmddel_plate.Size = new System.Drawing.Size(71, 24);
            this.cmddel_plate.TabIndex = 587;
            this.cmddel_plate.Text = "删除明细";
            this.cmddel_plate.Click += new System.EventHandler(this.cmddel_plate_Click);
            // 
            // cmdadd_plate
            // 
            this.cmdadd_plate.Location = new System.Drawing.Point(595, 53);
            this.cmdadd_plate.Name = "cmdadd_plate";
            this.cmdadd_plate.Size = new System.Drawing.Size(69, 24);
            this.cmdadd_plate.TabIndex = 585;
            this.cmdadd_plate.Text = "添加明细";
            this.cmdadd_plate.Click += new System.EventHandler(this.cmdadd_plate_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(491, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 20);
            this.label9.TabIndex = 581;
            this.label9.Text = "单位";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(392, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 20);
            this.label15.TabIndex = 561;
            this.label15.Text = "颜色";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(285, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 20);
            this.label18.TabIndex = 541;
            this.label18.Text = "规格";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(131, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 20);
            this.label23.TabIndex = 521;
            this.label23.Text = "产品名称";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcpbh_plate
            // 
            this.txtcpbh_plate.Location = new System.Drawing.Point(62, 17);
            this.txtcpbh_plate.Name = "txtcpbh_plate";
            this.txtcpbh_plate.Size = new System.Drawing.Size(59, 21);
            this.txtcpbh_plate.TabIndex = 102;
            this.txtcpbh_plate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcpbh_plate_KeyPress);
            // 
            // cmdcp_plate
            // 
            this.cmdcp_plate.Location = new System.Drawing.Point(6, 17);
            this.cmdcp_plate.Name = "cmdcp_plate";
            this.cmdcp_plate.Size = new System.Drawing.Size(52, 23);
            this.cmdcp_plate.TabIndex = 101;
            this.cmdcp_plate.Text = "产品";
            this.cmdcp_plate.UseVisualStyleBackColor = true;
            this.cmdcp_plate.Click += new System.EventHandler(this.cmdcp3_Click);
            // 
            // ckbdz_plate
            // 
            this.ckbdz_plate.AutoSize = true;
            this.ckbdz_plate.Location = new System.Drawing.Point(784, 22);
            this.ckbdz_plate.Name = "ckbdz_plate";
            this.ckbdz_plate.Size = new System.Drawing.Size(48, 16);
            this.ckbdz_plate.TabIndex = 112;
            this.ckbdz_plate.Text = "打折";
            this.ckbdz_plate.UseVisualStyleBackColor = true;
            // 
            // txtdj_plate
            // 
            this.txtdj_plate.Location = new System.Drawing.Point(622, 17);
            this.txtdj_plate.MaxLength = 20;
            this.txtdj_plate.Name = "txtdj_plate";
            this.txtdj_plate.Size = new System.Drawing.Size(58, 21);
            this.txtdj_plate.TabIndex = 108;
            this.txtdj_plate.Text = "0";
            this.txtdj_plate.TextChanged += new System.EventHandler(this.txtdj_plate_TextChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(591, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 20);
            this.label26.TabIndex = 256;
            this.label26.Text = "单价";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl_plate
            // 
            this.txtsl_plate.Location = new System.Drawing.Point(721, 17);
            this.txtsl_plate.MaxLength = 20;
            this.txtsl_plate.Name = "txtsl_plate";
            this.txtsl_plate.Size = new System.Drawing.Size(58, 21);
            this.txtsl_plate.TabIndex = 111;
            this.txtsl_plate.Text = "0";
            this.txtsl_plate.TextChanged += new System.EventHandler(this.txtsl_plate_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(686, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 20);
            this.label27.TabIndex = 204;
            this.label27.Text = "数量";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdw_plate
            // 
            this.combdw_plate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combdw_plate.Location = new System.Drawing.Point(527, 18);
            this.combdw_plate.Name = "combdw_plate";
            this.combdw_plate.Size = new System.Drawing.Size(58, 20);
            this.combdw_plate.TabIndex = 107;
            // 
            // combys_plate
            // 
            this.combys_plate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combys_plate.Location = new System.Drawing.Point(428, 17);
            this.combys_plate.Name = "combys_plate";
            this.combys_plate.Size = new System.Drawing.Size(51, 20);
            this.combys_plate.TabIndex = 106;
            // 
            // combgg_plate
            // 
            this.combgg_plate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combgg_plate.Location = new System.Drawing.Point(320, 17);
            this.combgg_plate.Name = "combgg_plate";
            this.combgg_plate.Size = new System.Drawing.Size(66, 20);
            this.combgg_plate.TabIndex = 105;
            // 
            // combcpmc_plate
            // 
            this.combcpmc_plate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combcpmc_plate.Location = new System.Drawing.Point(200, 17);
            this.combcpmc_plate.Name = "combcpmc_plate";
            this.combcpmc_plate.Size = new System.Drawing.Size(79, 20);
            this.combcpmc_plate.TabIndex = 103;
            // 
            // tabPage印刷
            // 
            this.tabPage印刷.Controls.Add(this.groupBox6);
            this.tabPage印刷.Controls.Add(this.groupBox11);
            this.tabPage印刷.Location = new System.Drawing.Point(4, 29);
            this.tabPage印刷.Name = "tabPage印刷";
            this.tabPage印刷.Size = new System.Drawing.Size(860, 469);
            this.tabPage印刷.TabIndex = 2;
            this.tabPage印刷.Text = "４、【印刷｜纸张】　";
            this.tabPage印刷.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dataGridView_print);
            this.groupBox6.Location = new System.Drawing.Point(6, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(848, 332);
            this.groupBox6.TabIndex = 108;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "列表：印前设计";
            // 
            // dataGridView_print
            // 
            this.dataGridView_print.AllowUserToAddRows = false;
            this.dataGridView_print.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_print.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_print.MultiSelect = false;
            this.dataGridView_print.Name = "dataGridView_print";
            this.dataGridView_print.ReadOnly = true;
            this.dataGridView_print.RowTemplate.Height = 23;
            this.dataGridView_print.Size = new System.Drawing.Size(836, 306);
            this.dataGridView_print.TabIndex = 103;
            this.dataGridView_print.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_print_CellClick);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.combpp_print);
            this.groupBox11.Controls.Add(this.txtzs_print);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.cmdmod_print);
            this.groupBox11.Controls.Add(this.cmddel_print);
            this.groupBox11.Controls.Add(this.cmdadd_print);
            this.groupBox11.Controls.Add(this.combbs_print);
            this.groupBox11.Controls.Add(this.label112);
            this.groupBox11.Controls.Add(this.combzs_print);
            this.groupBox11.Controls.Add(this.label113);
            this.groupBox11.Controls.Add(this.combysfs_print);
            this.groupBox11.Controls.Add(this.label114);
            this.groupBox11.Controls.Add(this.combgj_print);
            this.groupBox11.Controls.Add(this.ckbzdz_print);
            this.groupBox11.Controls.Add(this.txtzj_print);
            this.groupBox11.Controls.Add(this.label115);
            this.groupBox11.Controls.Add(this.txtyj_print);
            this.groupBox11.Controls.Add(this.label126);
            this.groupBox11.Controls.Add(this.combks_print);
            this.groupBox11.Controls.Add(this.txtsl_print);
            this.groupBox11.Controls.Add(this.label127);
            this.groupBox11.Controls.Add(this.txtjqbh_print);
            this.groupBox11.Controls.Add(this.cmdys_print);
            this.groupBox11.Controls.Add(this.txtzzbh_print);
            this.groupBox11.Controls.Add(this.cmdzz_print);
            this.groupBox11.Controls.Add(this.ckbdz_print);
            this.groupBox11.Controls.Add(this.txtysdj_print);
            this.groupBox11.Controls.Add(this.label130);
            this.groupBox11.Controls.Add(this.txtdj_print);
            this.groupBox11.Controls.Add(this.label131);
            this.groupBox11.Controls.Add(this.txtyssl_print);
            this.groupBox11.Controls.Add(this.label132);
            this.groupBox11.Controls.Add(this.combysdw_print);
            this.groupBox11.Controls.Add(this.combysgg_print);
            this.groupBox11.Controls.Add(this.combjqmc_print);
            this.groupBox11.Controls.Add(this.label133);
            this.groupBox11.Controls.Add(this.combdw_print);
            this.groupBox11.Controls.Add(this.combkz_print);
            this.groupBox11.Controls.Add(this.combgg_print);
            this.groupBox11.Controls.Add(this.combzzmc_print);
            this.groupBox11.Location = new System.Drawing.Point(6, 347);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(848, 116);
            this.groupBox11.TabIndex = 107;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "印刷纸张";
            // 
            // combpp_print
            // 
            this.combpp_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combpp_print.Location = new System.Drawing.Point(425, 21);
            this.combpp_print.Name = "combpp_print";
            this.combpp_print.Size = new System.Drawing.Size(42, 20);
            this.combpp_print.TabIndex = 107;
            // 
            // txtzs_print
            // 
            this.txtzs_print.Location = new System.Drawing.Point(623, 20);
            this.txtzs_print.MaxLength = 20;
            this.txtzs_print.Name = "txtzs_print";
            this.txtzs_print.Size = new System.Drawing.Size(55, 21);
            this.txtzs_print.TabIndex = 110;
            this.txtzs_print.Text = "0";
            this.txtzs_print.TextChanged += new System.EventHandler(this.txtzs_print_TextChanged);
            this.txtzs_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzs_print_KeyPress);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(593, 21);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 20);
            this.label46.TabIndex = 614;
            this.label46.Text = "正数";
            this.label46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdmod_print
            // 
            this.cmdmod_print.Location = new System.Drawing.Point(679, 86);
            this.cmdmod_print.Name = "cmdmod_print";
            this.cmdmod_print.Size = new System.Drawing.Size(73, 24);
            this.cmdmod_print.TabIndex = 611;
            this.cmdmod_print.Text = "修改明细";
            this.cmdmod_print.Click += new System.EventHandler(this.cmdmod_print_Click);
            // 
            // cmddel_print
            // 
            this.cmddel_print.Location = new System.Drawing.Point(758, 86);
            this.cmddel_print.Name = "cmddel_print";
            this.cmddel_print.Size = new System.Drawing.Size(71, 24);
            this.cmddel_print.TabIndex = 612;
            this.cmddel_print.Text = "删除明细";
            this.cmddel_print.Click += new System.EventHandler(this.cmddel_print_Click);
            // 
            // cmdadd_print
            // 
            this.cmdadd_print.Location = new System.Drawing.Point(599, 86);
            this.cmdadd_print.Name = "cmdadd_print";
            this.cmdadd_print.Size = new System.Drawing.Size(69, 24);
            this.cmdadd_print.TabIndex = 610;
            this.cmdadd_print.Text = "添加明细";
            this.cmdadd_print.Click += new System.EventHandler(this.cmdadd_print_Click);
            // 
            // combbs_print
            // 
            this.combbs_print.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combbs_print.Location = new System.Drawing.Point(270, 48);
            this.combbs_print.Name = "combbs_print";
            this.combbs_print.Size = new System.Drawing.Size(41, 20);
            this.combbs_print.TabIndex = 116;
            this.combbs_print.Text = "0";
            this.combbs_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combbs_print_KeyPress);
            this.combbs_print.TextChanged += new System.EventHandler(this.combbs_print_TextChanged);
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(238, 48);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(29, 20);
            this.label112.TabIndex = 608;
            this.label112.Text = "背色";
            this.label112.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combzs_print
            // 
            this.combzs_print.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combzs_print.Location = new System.Drawing.Point(191, 48);
            this.combzs_print.Name = "combzs_print";
            this.combzs_print.Size = new System.Drawing.Size(42, 20);
            this.combzs_print.TabIndex = 115;
            this.combzs_print.Text = "0";
            this.combzs_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combzs_print_KeyPress);
            this.combzs_print.TextChanged += new System.EventHandler(this.combzs_print_TextChanged);
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(160, 48);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(29, 20);
            this.label113.TabIndex = 606;
            this.label113.Text = "正色";
            this.label113.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combysfs_print
            // 
            this.combysfs_print.Items.AddRange(new object[] {
            "单面印",
            "正背印",
            "自翻印",
            "滚翻印"});
            this.combysfs_print.Location = new System.Drawing.Point(318, 48);
            this.combysfs_print.Name = "combysfs_print";
            this.combysfs_print.Size = new System.Drawing.Size(62, 20);
            this.combysfs_print.TabIndex = 117;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(7, 21);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(33, 20);
            this.label114.TabIndex = 604;
            this.label114.Text = "构件";
            this.label114.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgj_print
            // 
            this.combgj_print.Items.AddRange(new object[] {
            "封面",
            "内文",
            "封底"});
            this.combgj_print.Location = new System.Drawing.Point(42, 21);
            this.combgj_print.Name = "combgj_print";
            this.combgj_print.Size = new System.Drawing.Size(58, 20);
            this.combgj_print.TabIndex = 100;
            // 
            // ckbzdz_print
            // 
            this.ckbzdz_print.AutoSize = true;
            this.ckbzdz_print.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbzdz_print.Location = new System.Drawing.Point(7, 86);
            this.ckbzdz_print.Name = "ckbzdz_print";
            this.ckbzdz_print.Size = new System.Drawing.Size(60, 16);
            this.ckbzdz_print.TabIndex = 125;
            this.ckbzdz_print.Text = "自带纸";
            this.ckbzdz_print.UseVisualStyleBackColor = true;
            // 
            // txtzj_print
            // 
            this.txtzj_print.Location = new System.Drawing.Point(795, 20);
            this.txtzj_print.MaxLength = 20;
            this.txtzj_print.Name = "txtzj_print";
            this.txtzj_print.Size = new System.Drawing.Size(38, 21);
            this.txtzj_print.TabIndex = 112;
            this.txtzj_print.Text = "0";
            this.txtzj_print.TextChanged += new System.EventHandler(this.txtzj_print_TextChanged);
            this.txtzj_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzj_print_KeyPress);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(762, 21);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(29, 20);
            this.label115.TabIndex = 597;
            this.label115.Text = "装加";
            this.label115.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyj_print
            // 
            this.txtyj_print.Location = new System.Drawing.Point(716, 20);
            this.txtyj_print.MaxLength = 20;
            this.txtyj_print.Name = "txtyj_print";
            this.txtyj_print.Size = new System.Drawing.Size(40, 21);
            this.txtyj_print.TabIndex = 111;
            this.txtyj_print.Text = "0";
            this.txtyj_print.TextChanged += new System.EventHandler(this.txtyj_print_TextChanged);
            this.txtyj_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtyj_print_KeyPress);
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(684, 21);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(29, 20);
            this.label126.TabIndex = 595;
            this.label126.Text = "印加";
            this.label126.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combks_print
            // 
            this.combks_print.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.combks_print.Location = new System.Drawing.Point(42, 52);
            this.combks_print.Name = "combks_print";
            this.combks_print.Size = new System.Drawing.Size(38, 20);
            this.combks_print.TabIndex = 113;
            this.combks_print.Text = "1";
            this.combks_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combks_print_KeyPress);
            this.combks_print.TextChanged += new System.EventHandler(this.combks_print_TextChanged);
            // 
            // txtsl_print
            // 
            this.txtsl_print.Location = new System.Drawing.Point(115, 48);
            this.txtsl_print.MaxLength = 20;
            this.txtsl_print.Name = "txtsl_print";
            this.txtsl_print.Size = new System.Drawing.Size(45, 21);
            this.txtsl_print.TabIndex = 114;
            this.txtsl_print.Text = "0";
            this.txtsl_print.TextChanged += new System.EventHandler(this.txtsl_print_TextChanged);
            this.txtsl_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsl_print_KeyPress);
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(87, 49);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(29, 20);
            this.label127.TabIndex = 592;
            this.label127.Text = "数量";
            this.label127.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtjqbh_print
            // 
            this.txtjqbh_print.Location = new System.Drawing.Point(442, 47);
            this.txtjqbh_print.Name = "txtjqbh_print";
            this.txtjqbh_print.Size = new System.Drawing.Size(55, 21);
            this.txtjqbh_print.TabIndex = 119;
            this.txtjqbh_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjqbh_print_KeyPress);
            // 
            // cmdys_print
            // 
            this.cmdys_print.Location = new System.Drawing.Point(384, 45);
            this.cmdys_print.Name = "cmdys_print";
            this.cmdys_print.Size = new System.Drawing.Size(52, 23);
            this.cmdys_print.TabIndex = 118;
            this.cmdys_print.Text = "印刷";
            this.cmdys_print.UseVisualStyleBackColor = true;
            this.cmdys_print.Click += new System.EventHandler(this.cmdys_print_Click);
            // 
            // txtzzbh_print
            // 
            this.txtzzbh_print.Location = new System.Drawing.Point(156, 20);
            this.txtzzbh_print.Name = "txtzzbh_print";
            this.txtzzbh_print.Size = new System.Drawing.Size(47, 21);
            this.txtzzbh_print.TabIndex = 102;
            this.txtzzbh_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzzbh_print_KeyPress);
            // 
            // cmdzz_print
            // 
            this.cmdzz_print.Location = new System.Drawing.Point(104, 18);
            this.cmdzz_print.Name = "cmdzz_print";
            this.cmdzz_print.Size = new System.Drawing.Size(50, 23);
            this.cmdzz_print.TabIndex = 101;
            this.cmdzz_print.Text = "纸张";
            this.cmdzz_print.UseVisualStyleBackColor = true;
            this.cmdzz_print.Click += new System.EventHandler(this.cmdzz_print_Click);
            // 
            // ckbdz_print
            // 
            this.ckbdz_print.AutoSize = true;
            this.ckbdz_print.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz_print.Location = new System.Drawing.Point(88, 87);
            this.ckbdz_print.Name = "ckbdz_print";
            this.ckbdz_print.Size = new System.Drawing.Size(48, 16);
            this.ckbdz_print.TabIndex = 126;
            this.ckbdz_print.Text = "打折";
            this.ckbdz_print.UseVisualStyleBackColor = true;
            // 
            // txtysdj_print
            // 
            this.txtysdj_print.Location = new System.Drawing.Point(709, 47);
            this.txtysdj_print.MaxLength = 20;
            this.txtysdj_print.Name = "txtysdj_print";
            this.txtysdj_print.Size = new System.Drawing.Size(47, 21);
            this.txtysdj_print.TabIndex = 123;
            this.txtysdj_print.Text = "0";
            this.txtysdj_print.TextChanged += new System.EventHandler(this.txtysdj_print_TextChanged);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(676, 48);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(29, 20);
            this.label130.TabIndex = 258;
            this.label130.Text = "单价";
            this.label130.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj_print
            // 
            this.txtdj_print.Location = new System.Drawing.Point(545, 20);
            this.txtdj_print.MaxLength = 20;
            this.txtdj_print.Name = "txtdj_print";
            this.txtdj_print.Size = new System.Drawing.Size(42, 21);
            this.txtdj_print.TabIndex = 109;
            this.txtdj_print.Text = "0";
            this.txtdj_print.TextChanged += new System.EventHandler(this.txtdj_print_TextChanged);
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(514, 21);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(29, 20);
            this.label131.TabIndex = 256;
            this.label131.Text = "单价";
            this.label131.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyssl_print
            // 
            this.txtyssl_print.Location = new System.Drawing.Point(797, 47);
            this.txtyssl_print.MaxLength = 20;
            this.txtyssl_print.Name = "txtyssl_print";
            this.txtyssl_print.Size = new System.Drawing.Size(44, 21);
            this.txtyssl_print.TabIndex = 124;
            this.txtyssl_print.Text = "0";
            this.txtyssl_print.TextChanged += new System.EventHandler(this.txtyssl_print_TextChanged);
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(762, 48);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(29, 20);
            this.label132.TabIndex = 214;
            this.label132.Text = "数量";
            this.label132.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combysdw_print
            // 
            this.combysdw_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combysdw_print.Location = new System.Drawing.Point(623, 48);
            this.combysdw_print.Name = "combysdw_print";
            this.combysdw_print.Size = new System.Drawing.Size(52, 20);
            this.combysdw_print.TabIndex = 122;
            // 
            // combysgg_print
            // 
            this.combysgg_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combysgg_print.Location = new System.Drawing.Point(567, 48);
            this.combysgg_print.Name = "combysgg_print";
            this.combysgg_print.Size = new System.Drawing.Size(55, 20);
            this.combysgg_print.TabIndex = 121;
            // 
            // combjqmc_print
            // 
            this.combjqmc_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combjqmc_print.Location = new System.Drawing.Point(499, 48);
            this.combjqmc_print.Name = "combjqmc_print";
            this.combjqmc_print.Size = new System.Drawing.Size(66, 20);
            this.combjqmc_print.TabIndex = 120;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(9, 49);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(29, 20);
            this.label133.TabIndex = 204;
            this.label133.Text = "开数";
            this.label133.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdw_print
            // 
            this.combdw_print.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combdw_print.Location = new System.Drawing.Point(469, 21);
            this.combdw_print.Name = "combdw_print";
            this.combdw_print.Size = new System.Drawing.Size(42, 20);
            this.combdw_print.TabIndex = 108;
            // 
            // combkz_print
            // 
            this.combkz_print.Location = new System.Drawing.Point(365, 21);
            this.combkz_print.Name = "combkz_print";
            this.combkz_print.Size = new System.Drawing.Size(54, 20);
            this.combkz_print.TabIndex = 106;
            // 
            // combgg_print
            // 
            this.combgg_print.Location = new System.Drawing.Point(293, 21);
            this.combgg_print.Name = "combgg_print";
            this.combgg_print.Size = new System.Drawing.Size(66, 20);
            this.combgg_print.TabIndex = 105;
            // 
            // combzzmc_print
            // 
            this.combzzmc_print.Location = new System.Drawing.Point(209, 21);
            this.combzzmc_print.Name = "combzzmc_print";
            this.combzzmc_print.Size = new System.Drawing.Size(78, 20);
            this.combzzmc_print.TabIndex = 103;
            // 
            // tabPage印后
            // 
            this.tabPage印后.Controls.Add(this.groupBox8);
            this.tabPage印后.Controls.Add(this.groupBox9);
            this.tabPage印后.Location = new System.Drawing.Point(4, 29);
            this.tabPage印后.Name = "tabPage印后";
            this.tabPage印后.Size = new System.Drawing.Size(860, 469);
            this.tabPage印后.TabIndex = 4;
            this.tabPage印后.Text = "５、【印后｜装订｜包装｜其他】";
            this.tabPage印后.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dataGridView_after);
            this.groupBox8.Location = new System.Drawing.Point(6, 9);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(848, 360);
            this.groupBox8.TabIndex = 106;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "列表：印前设计";
            // 
            // dataGridView_after
            // 
            this.dataGridView_after.AllowUserToAddRows = false;
            this.dataGridView_after.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_after.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_after.MultiSelect = false;
            this.dataGridView_after.Name = "dataGridView_after";
            this.dataGridView_after.ReadOnly = true;
            this.dataGridView_after.RowTemplate.Height = 23;
            this.dataGridView_after.Size = new System.Drawing.Size(836, 334);
            this.dataGridView_after.TabIndex = 103;
            this.dataGridView_after.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_after_CellClick);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmdmod_after);
            this.groupBox9.Controls.Add(this.cmddel_after);
            this.groupBox9.Controls.Add(this.cmdadd_after);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.txtcpbh_after);
            this.groupBox9.Controls.Add(this.cmdcp_after);
            this.groupBox9.Controls.Add(this.ckbdz_after);
            this.groupBox9.Controls.Add(this.txtdj_after);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.txtsl_after);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.combdw_after);
            this.groupBox9.Controls.Add(this.combys_after);
            this.groupBox9.Controls.Add(this.combgg_after);
            this.groupBox9.Controls.Add(this.combcpmc_after);
            this.groupBox9.Location = new System.Drawing.Point(6, 375);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(848, 93);
            this.groupBox9.TabIndex = 105;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "印前设计";
            // 
            // cmdmod_after
            // 
            this.cmdmod_after.Location = new System.Drawing.Point(675, 53);
            this.cmdmod_after.Name = "cmdmod_after";
            this.cmdmod_after.Size = new System.Drawing.Size(73, 24);
            this.cmdmod_after.TabIndex = 586;
            this.cmdmod_after.Text = "修改明细";
            this.cmdmod_after.Click += new System.EventHandler(this.cmdmod_after_Click);
            // 
            // cmddel_after
            // 
            this.cmddel_after.Location = new System.Drawing.Point(754, 53);
            this.cmddel_after.Name = "cmddel_after";
            this.cmddel_after.Size = new System.Drawing.Size(71, 24);
            this.cmddel_after.TabIndex = 587;
            this.cmddel_after.Text = "删除明细";
            this.cmddel_after.Click += new System.EventHandler(this.cmddel_after_Click);
            // 
            // cmdadd_after
            // 
            this.cmdadd_after.Location = new System.Drawing.Point(595, 53);
            this.cmdadd_after.Name = "cmdadd_after";
            this.cmdadd_after.Size = new System.Drawing.Size(69, 24);
            this.cmdadd_after.TabIndex = 585;
            this.cmdadd_after.Text = "添加明细";
            this.cmdadd_after.Click += new System.EventHandler(this.cmdadd_after_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(491, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 20);
            this.label28.TabIndex = 581;
            this.label28.Text = "单位";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(392, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 20);
            this.label29.TabIndex = 561;
            this.label29.Text = "颜色";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(285, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 20);
            this.label30.TabIndex = 541;
            this.label30.Text = "规格";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(131, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 20);
            this.label31.TabIndex = 521;
            this.label31.Text = "产品名称";
            this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcpbh_after
            // 
            this.txtcpbh_after.Location = new System.Drawing.Point(62, 17);
            this.txtcpbh_after.Name = "txtcpbh_after";
            this.txtcpbh_after.Size = new System.Drawing.Size(59, 21);
            this.txtcpbh_after.TabIndex = 102;
            this.txtcpbh_after.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcpbh_after_KeyPress);
            // 
            // cmdcp_after
            // 
            this.cmdcp_after.Location = new System.Drawing.Point(6, 17);
            this.cmdcp_after.Name = "cmdcp_after";
            this.cmdcp_after.Size = new System.Drawing.Size(52, 23);
            this.cmdcp_after.TabIndex = 101;
            this.cmdcp_after.Text = "产品";
            this.cmdcp_after.UseVisualStyleBackColor = true;
            this.cmdcp_after.Click += new System.EventHandler(this.cmdcp_after_Click);
            // 
            // ckbdz_after
            // 
            this.ckbdz_after.AutoSize = true;
            this.ckbdz_after.Location = new System.Drawing.Point(784, 22);
            this.ckbdz_after.Name = "ckbdz_after";
            this.ckbdz_after.Size = new System.Drawing.Size(48, 16);
            this.ckbdz_after.TabIndex = 112;
            this.ckbdz_after.Text = "打折";
            this.ckbdz_after.UseVisualStyleBackColor = true;
            // 
            // txtdj_after
            // 
            this.txtdj_after.Location = new System.Drawing.Point(622, 17);
            this.txtdj_after.MaxLength = 20;
            this.txtdj_after.Name = "txtdj_after";
            this.txtdj_after.Size = new System.Drawing.Size(58, 21);
            this.txtdj_after.TabIndex = 108;
            this.txtdj_after.Text = "0";
            this.txtdj_after.TextChanged += new System.EventHandler(this.txtdj_after_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(591, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 20);
            this.label32.TabIndex = 256;
            this.label32.Text = "单价";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl_after
            // 
            this.txtsl_after.Location = new System.Drawing.Point(721, 17);
            this.txtsl_after.MaxLength = 20;
            this.txtsl_after.Name = "txtsl_after";
            this.txtsl_after.Size = new System.Drawing.Size(58, 21);
            this.txtsl_after.TabIndex = 111;
            this.txtsl_after.Text = "0";
            this.txtsl_after.TextChanged += new System.EventHandler(this.txtsl_after_TextChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(686, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 20);
            this.label33.TabIndex = 204;
            this.label33.Text = "数量";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdw_after
            // 
            this.combdw_after.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combdw_after.Location = new System.Drawing.Point(527, 18);
            this.combdw_after.Name = "combdw_after";
            this.combdw_after.Size = new System.Drawing.Size(58, 20);
            this.combdw_after.TabIndex = 107;
            // 
            // combys_after
            // 
            this.combys_after.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combys_after.Location = new System.Drawing.Point(428, 17);
            this.combys_after.Name = "combys_after";
            this.combys_after.Size = new System.Drawing.Size(51, 20);
            this.combys_after.TabIndex = 106;
            // 
            // combgg_after
            // 
            this.combgg_after.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combgg_after.Location = new System.Drawing.Point(320, 17);
            this.combgg_after.Name = "combgg_after";
            this.combgg_after.Size = new System.Drawing.Size(66, 20);
            this.combgg_after.TabIndex = 105;
            // 
            // combcpmc_after
            // 
            this.combcpmc_after.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combcpmc_after.Location = new System.Drawing.Point(200, 17);
            this.combcpmc_after.Name = "combcpmc_after";
            this.combcpmc_after.Size = new System.Drawing.Size(79, 20);
            this.combcpmc_after.TabIndex = 103;
            // 
            // cmdProof
            // 
            this.cmdProof.Location = new System.Drawing.Point(569, 534);
            this.cmdProof.Name = "cmddy";
            this.cmdProof.Size = new System.Drawing.Size(88, 24);
            this.cmdProof.TabIndex = 1002;
            this.cmdProof.Text = "打印报价单";
            this.cmdProof.Click += new System.EventHandler(this.cmddy_Click);
            // 
            // cmdReview
            // 
            this.cmdReview.Location = new System.Drawing.Point(408, 534);
            this.cmdReview.Name = "cmdsh";
            this.cmdReview.Size = new System.Drawing.Size(87, 24);
            this.cmdReview.TabIndex = 1001;
            this.cmdReview.Text = "审核";
            this.cmdReview.Click += new System.EventHandler(this.cmdsh_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(244, 534);
            this.cmdSave.Name = "cmdbc";
            this.cmdSave.Size = new System.Drawing.Size(90, 24);
            this.cmdSave.TabIndex = 1000;
            this.cmdSave.Text = "添加";
            this.cmdSave.Click += new System.EventHandler(this.cmdbc_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A4尺寸,
            this.menuSize240x140,
            this.B5尺寸,
            this.A5横向精简,
            this.A5纵向精简});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            // 
            // A4尺寸
            // 
            this.A4尺寸.Name = "A4尺寸";
            this.A4尺寸.Size = new System.Drawing.Size(142, 22);
            this.A4尺寸.Text = "A4(纵向)";
            this.A4尺寸.Click += new System.EventHandler(this.A4尺寸_Click);
            // 
            // menuSize240x140
            // 
            this.menuSize240x140.Name = "mm240140";
            this.menuSize240x140.Size = new System.Drawing.Size(142, 22);
            this.menuSize240x140.Text = "240mm(宽)";
            this.menuSize240x140.Click += new System.EventHandler(this.mm240140_Click);
            // 
            // B5尺寸
            // 
            this.B5尺寸.Name = "B5尺寸";
            this.B5尺寸.Size = new System.Drawing.Size(142, 22);
            this.B5尺寸.Text = "B5(纵向)";
            this.B5尺寸.Click += new System.EventHandler(this.B5尺寸_Click);
            // 
            // cmdCreateOrder
            // 
            this.cmdCreateOrder.Enabled = false;
            this.cmdCreateOrder.Location = new System.Drawing.Point(721, 534);
            this.cmdCreateOrder.Name = "cmdCreateOrder";
            this.cmdCreateOrder.Size = new System.Drawing.Size(80, 24);
            this.cmdCreateOrder.TabIndex = 1003;
            this.cmdCreateOrder.Text = "生成订单";
            this.cmdCreateOrder.Click += new System.EventHandler(this.cmdCreateOrder_Click);
            // 
            // A5横向精简
            // 
            this.A5横向精简.Name = "A5横向精简";
            this.A5横向精简.Size = new System.Drawing.Size(152, 22);
            this.A5横向精简.Text = "A5(横向精简)";
            this.A5横向精简.Click += new System.EventHandler(this.A5横向精简_Click);
            // 
            // A5纵向精简
            // 
            this.A5纵向精简.Name = "A5纵向精简";
            this.A5纵向精简.Size = new System.Drawing.Size(152, 22);
            this.A5纵向精简.Text = "A5(纵向精简)";
            this.A5纵向精简.Click += new System.EventHandler(this.A5纵向精简_Click);
            // 
            // FormQuoteAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 570);
            this.Controls.Add(this.cmdCreateOrder);
            this.Controls.Add(this.cmdProof);
            this.Controls.Add(this.cmdReview);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "FormQuoteAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新开报价单";
            this.Load += new System.EventHandler(this.FormQuoteAdd_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage基本信息.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2印前.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pre)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage制版.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_plate)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage印刷.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_print)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage印后.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_after)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
