/*
 * Loads, checks and prices a print-job quote in a Windows Forms form. A constructor reads one
 * header row from SOLROTIAQuote by order number and copies its columns into the form's controls.
 * The Load handler fills four detail tables in dataset1, binds them to grids, fills the combo
 * lists, and sets buttons by mode and grant flags. yanzheng checks that the header fields and
 * detail cells parse as numbers. computeprice reads the same four tables, so it depends on Load
 * having run. It writes the category fees, totals, tax and unit price back into text boxes.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using SOLROTIA;
namespace Pricing
{
	public partial class FormQuoteAdd: System.Windows.Forms.Form
	{
		#region 定义组件
		private System.ComponentModel.IContainer components = null;
	
		#endregion
		/// <summary>
		/// oo supplies the option values read in Load; dbf builds the connection that both
		/// constructors open.
		/// </summary>
		private OtherOption oo=new OtherOption();
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Holds the order number as text that is spliced into every query; "0" when there is no
		/// order number or it does not parse.
		/// </summary>
		private string curgdid="";
		/// <summary>
		/// Empty for a new quote, otherwise a mode such as "修改" or "收款"; the constructor, Load and
		/// the save button caption all branch on it.
		/// </summary>
		public string selform="";
		public float zk=10.0f;
		/// <summary>
		/// ysjf and zdjf are fractions set in Load from percentage options, e.g. an option of 5
		/// becomes 0.05.
		/// </summary>
		public double ysjf=0;
		public double zdjf=0;
		/// <summary>
		/// Stored as the raw percentage number; Load shows it with a "%" suffix rather than
		/// dividing it.
		/// </summary>
		public float ywytcbl=0.0f;

		#region 构造函数
		/// <summary>
		/// New-quote constructor: curgdid is "0" and selform stays empty, so Load takes its
		/// new-quote branch and its detail queries filter on 订单号=0.
		/// </summary>
		public FormQuoteAdd()
		{
			InitializeComponent();
			dataset=new System.Data.DataSet();
			dataset1=new System.Data.DataSet();
			dataset2=new System.Data.DataSet();
			dataset3=new System.Data.DataSet();
			databaseConnection=dbf.CreatConnect();
			curgdid="0";
		}

		public FormQuoteAdd(string gdid,string formname)
		{
			InitializeComponent();
			dataset=new System.Data.DataSet();
			dataset1=new System.Data.DataSet();
			dataset2=new System.Data.DataSet();
			dataset3=new System.Data.DataSet();
			databaseConnection=dbf.CreatConnect();
			long id;
			// Only a value that parses as a long reaches the SQL text, e.g. "123" stays "123" and
			// "12a" becomes "0".
			curgdid=long.TryParse(gdid,out id)?id.ToString():"0";
			this.selform=formname; 
			if(selform=="修改")
				this.Text="修改报价单";
			// 收款 mode disables every control in five group boxes; controls elsewhere stay
			// editable.
			if(selform=="收款")
			{
				this.Text="订单收款";
				foreach(Control c in this.groupBox3.Controls)
				{
					c.Enabled=false;
				}
				foreach(Control c in this.groupBox4.Controls)
				{
					c.Enabled=false;
				}
				foreach(Control c in this.groupBox7.Controls)
				{
					c.Enabled=false;
				}
				foreach(Control c in this.groupBox9.Controls)
				{
					c.Enabled=false;
				}
				foreach(Control c in this.groupBox11.Controls)
				{
					c.Enabled=false;
				}
			}


			databaseConnection.FillDataset("select * from [SOLROTIAQuote] where 订单号="+curgdid,"zdsb", dataset);
			// Controls are filled only when exactly one row matches; zero or several rows leave
			// the designer defaults.
			if (dataset.Tables["zdsb"].Rows.Count == 1) 
			{
						
				                   sampleType.Text=dataset.Tables["zdsb"].Rows[0]["印件种类"].ToString(); 
								    printProductName.Text=dataset.Tables["zdsb"].Rows[0]["印品名称"].ToString();
								    CustomerName.Text=dataset.Tables["zdsb"].Rows[0]["客户"].ToString(); 
								    Customer c=new Customer();
				                     // The member card number is looked up from the customer name
				                     // just loaded, not read from the quote row.
				                     MemberCardNo.Text=c.hykh(CustomerName.Text).ToString(); 
								   
								    salesperson.Text=dataset.Tables["zdsb"].Rows[0]["业务员"].ToString(); 
								    // Date columns go through ToString and DateTime.Parse, so a
								    // null column becomes an empty string and Parse throws
								    // FormatException, which this constructor does not catch.
								    orderDate.Value=(System.DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["接单日期"].ToString()));
								    PrintProcessQuantity.Text=dataset.Tables["zdsb"].Rows[0]["印品数量"].ToString(); 
								    PlateNumber.Text=dataset.Tables["zdsb"].Rows[0]["页码"].ToString();
								    materialType.Text=dataset.Tables["zdsb"].Rows[0]["随单资料"].ToString(); 
			                        productSize.Text=dataset.Tables["zdsb"].Rows[0]["成品尺寸"].ToString(); 
								    combsfxy.Text=dataset.Tables["zdsb"].Rows[0]["是否新印"].ToString();
								    RemarkRequirement.Text=dataset.Tables["zdsb"].Rows[0]["包装要求"].ToString(); 
								    combjhfs.Text=dataset.Tables["zdsb"].Rows[0]["交货方式"].ToString(); 
								    deliveryDate.Value=(System.DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["交货日期"].ToString()));
								    deliveryStatus.Text=dataset.Tables["zdsb"].Rows[0]["交货状态"].ToString(); 
								    paymentDeadline.Value=(System.DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["付款期限"].ToString()));
								    invoiceType.Text=dataset.Tables["zdsb"].Rows[0]["票据类型"].ToString(); 
			                     	txtshuijin.Text=dataset.Tables["zdsb"].Rows[0]["税金"].ToString(); 
								    actualRatio.Text=dataset.Tables["zdsb"].Rows[0]["税金比例"].ToString();
								    OtherFee.Text=dataset.Tables["zdsb"].Rows[0]["印前费用"].ToString(); 
								    BindingFee.Text=dataset.Tables["zdsb"].Rows[0]["制版费用"].ToString(); 
								    ProductionFee.Text=dataset.Tables["zdsb"].Rows[0]["纸张费用"].ToString(); 
								    printingFee.Text=dataset.Tables["zdsb"].Rows[0]["印刷费用"].ToString();
								    FinishingFee.Text=dataset.Tables["zdsb"].Rows[0]["印后费用"].ToString(); 
								    OrderTotal.Text=dataset.Tables["zdsb"].Rows[0]["订单总价"].ToString(); 
			 					    QuoteTotal.Text=dataset.Tables["zdsb"].Rows[0]["报价总价"].ToString();
								    consignee.Text=dataset.Tables["zdsb"].Rows[0]["审核人"].ToString(); 
								    actualDate.Value=(System.DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["实结日期"].ToString()));
			 						settlementStatus.Text=dataset.Tables["zdsb"].Rows[0]["结账状态"].ToString();
								    paymentMethod.Text=dataset.Tables["zdsb"].Rows[0]["付款方式"].ToString(); 
								    actualAmount.Text=dataset.Tables["zdsb"].Rows[0]["实结金额"].ToString(); 
								    commissionAmount.Text=dataset.Tables["zdsb"].Rows[0]["提成金额"].ToString(); 
						            completionStatus.Text=dataset.Tables["zdsb"].Rows[0]["完成状态"].ToString();  
							        completionDate.Value=(System.DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["完成日期"].ToString()));
								    remark.Text=dataset.Tables["zdsb"].Rows[0]["备注"].ToString();

				                   // A boolean column's ToString gives "True", so an approved
				                   // quote shows 反审 on the review button.
				                   if(dataset.Tables["zdsb"].Rows[0]["是否审核"].ToString() == "True") 
				                	cmdReview.Text="反审";
			}  
	
			// The order number also appears in the group box title; a new quote shows 0.
			this.groupBox3.Text="基 本 信 息    订单号："+curgdid.ToString();
		}
		#endregion

		#region 页面功能函数

		/// <summary>
		/// Returns false at the first value that fails to parse, after showing a message naming it.
		/// Header fields are checked first, then the pre, plate, print and after tables in that
		/// order. Empty tables pass. The tables are looked up by the names Load gives them, so this
		/// needs Load to have run.
		/// </summary>
		public bool yanzheng()
		{
			// a and e only receive TryParse output; their values are discarded.
			float a=0;
			int e=0;
                if(!float.TryParse(PrintProcessQuantity.Text,out a))
	            {
		            MessageBox.Show("印品数量必须是数字:"+PrintProcessQuantity.Text);
		            return false;
	            }
                if(!float.TryParse(PlateNumber.Text,out a))
	            {
		            MessageBox.Show("页码必须是数字:"+PlateNumber.Text);
		            return false;
	            }
                if(!float.TryParse(Discount.Text,out a))
	            {
		            MessageBox.Show("客户折扣必须是数字:"+Discount.Text);
		            return false;
	            }
                if(!float.TryParse(actualRatio.Text,out a))
	            {
		            MessageBox.Show("税金比率必须是数字:"+actualRatio.Text);
		            return false;
	            }
                foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
	            {
		            if(!float.TryParse(dr["单价"].ToString(),out a))
		            {
			            MessageBox.Show("印前产品的单价必须是数字");
			            return false;
		            }
		            if(!float.TryParse(dr["数量"].ToString(),out a))
		            {
			            MessageBox.Show("印前产品的数量必须是数字");
			            return false;
		            }
	            }

                foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
	            {
		            if(!float.TryParse(dr["单价"].ToString(),out a))
		            {
			            MessageBox.Show("制版产品的单价必须是数字");
			            return false;
		            }
		            if(!float.TryParse(dr["数量"].ToString(),out a))
		            {
			            MessageBox.Show("制版产品的数量必须是数字");
			            return false;
		            }
	            }

                foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
	            {
		            if(!float.TryParse(dr["单价"].ToString(),out a))
		            {
			            MessageBox.Show("印刷产品的单价必须是数字");
			            return false;
		            }
		            // These print-row columns must be whole numbers, e.g. "2.5" fails here though
		            // it would pass a float check.
		            if(!int.TryParse(dr["正数"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的数量必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["印加"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的印加必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["装加"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的装加必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["开数"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的开数必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["数量"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的数量必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["正色"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的正色必须是整数");
			            return false;
		            }
		            if(!int.TryParse(dr["背色"].ToString(),out e))
		            {
			            MessageBox.Show("印刷产品的背色必须是整数");
			            return false;
		            }
		            if(!float.TryParse(dr["印刷数量"].ToString(),out a))
		            {
			            MessageBox.Show("印刷产品的印刷数量必须是数字");
			            return false;
		            }
		            if(!float.TryParse(dr["印刷单价"].ToString(),out a))
		            {
			            MessageBox.Show("印刷产品的印刷单价必须是数字");
			            return false;
		            }
	            }

                foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
	            {
		            if(!float.TryParse(dr["单价"].ToString(),out a))
		            {
			            MessageBox.Show("印后产品的单价必须是数字");
			            return false;
		            }
		            if(!float.TryParse(dr["数量"].ToString(),out a))
		            {
			            MessageBox.Show("印后产品的数量必须是数字");
			            return false;
		            }
	            }
	            return true;
		}

		/// <summary>
		/// Each category adds, per row, the larger of price × quantity and the item's minimum. A
		/// second sum applies the discount where flagged. The order total uses undiscounted sums
		/// and the quote total uses discounted ones. Both are grossed up for tax and rounded last.
		/// Any parse failure ends the method in the catch block.
		/// </summary>
		public void computeprice()
		{
			try
    		{
	            // This local zk shadows the field of the same name; only the Discount text sets
	            // it.
	            float zk=0;
	            float ypsl=1;
	            float ym=1;
	            float sjbl=0;
	            float yqfy=0;
	            float zbfy=0;
	            float zzfy=0;
	            float ysfy=0;
	            float yhfy=0;
	            float bjyqfy=0;
	            float bjzbfy=0;
	            float bjysfy=0;
	            float bjyhfy=0;

	            // Discount is in tenths: 8.5 gives a multiplier of 0.85.
	            zk=float.Parse(this.Discount.Text)/10.0f;
	            ypsl=float.Parse(this.PrintProcessQuantity.Text);
	            ym=float.Parse(this.PlateNumber.Text);
	            // The tax field is a percentage: 6 becomes 0.06 and is later used to gross totals
	            // up as total/(1-sjbl).
	            sjbl=float.Parse(this.actualRatio.Text)/100.0f;

	            foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
	            {
		            float dg=0;
		            float zddg=0;
		            // Each row's minimum charge is looked up by its 产品编号.
		            zddg=ProductPrice.PreStartPrice(dr["产品编号"].ToString());
		            // Worked case: 单价 2 × 数量 30 = 60; with a minimum of 100, 100 is added to yqfy.
		            dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString());
		            if(dg>=zddg) yqfy+=dg;
		            else yqfy+=zddg;

		            // The discounted amount only replaces dg when the row's 打折 flag is true; the
		            // minimum-charge test below still applies, so a discount never takes a line
		            // under its starting price.
		            if(bool.Parse(dr["打折"].ToString())==true) dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString())*zk;
		            if(dg>=zddg) bjyqfy+=dg;
		            else bjyqfy+=zddg;
	            }
	            // The "#.00" format drops the leading zero, so 0 shows as ".00" and 0.5 as ".50";
	            // float.Parse still reads these when the totals are summed.
	            this.OtherFee.Text=yqfy.ToString("#.00");
	
	            foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
	            {
		            float dg=0;
		            float zddg=0;
		            // Plate rows use the same minimum lookup and discount rule as the pre rows.
		            zddg=ProductPrice.PreStartPrice(dr["产品编号"].ToString());
		            dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString());
		            if(dg>=zddg) zbfy+=dg;
		            else zbfy+=zddg;

		            if(bool.Parse(dr["打折"].ToString())==true) dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString())*zk;
		            if(dg>=zddg) bjzbfy+=dg;
		            else bjzbfy+=zddg;
	            }
	            this.BindingFee.Text=zbfy.ToString("#.00");

	            // Paper is charged per print row unless the customer supplies it (自带纸), and its
	            // minimum comes from the paper number rather than a product number. No discounted
	            // paper total is kept, so zzfy goes into both the order total and the quote total
	            // unchanged.
	            foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
	            {
		            float dg=0;
		            float zddg=0;		//最低价
		            if(bool.Parse(dr["自带纸"].ToString())!=true)
		            {
			            // The paper minimum is keyed by 纸张编号.
			            zddg=ProductPrice.PreStartPrice(dr["纸张编号"].ToString());
			            dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString());
			            if(dg>=zddg) zzfy+=dg;
			            else zzfy+=zddg;
		            }
	            }
	            this.ProductionFee.Text=zzfy.ToString("#.00");

	            // A second pass over the same print rows prices the press work. It uses 印刷单价 ×
	            // 印刷数量, a minimum keyed by 机器编号, and the separate 印刷打折 flag.
	            foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
	            {
		            float dg=0;
		            float zddg=0;
		            zddg=ProductPrice.PreStartPrice(dr["机器编号"].ToString());
		            dg=float.Parse(dr["印刷单价"].ToString())*float.Parse(dr["印刷数量"].ToString());
	
		            if(dg>=zddg) ysfy+=dg;
		            else ysfy+=zddg;

		            if(bool.Parse(dr["印刷打折"].ToString())==true) dg=float.Parse(dr["印刷单价"].ToString())*float.Parse(dr["印刷数量"].ToString())*zk;
		            if(dg>=zddg) bjysfy+=dg;
		            else bjysfy+=zddg;
	            }
	            this.printingFee.Text=ysfy.ToString("#.00");

	            foreach(DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
	            {
		            float dg=0;
		            float zddg=0;
		            zddg=ProductPrice.PreStartPrice(dr["产品编号"].ToString());
		            dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString());
		            if(dg>=zddg) yhfy+=dg;
		            else yhfy+=zddg;

		            if(bool.Parse(dr["打折"].ToString())==true) dg=float.Parse(dr["单价"].ToString())*float.Parse(dr["数量"].ToString())*zk;
		            if(dg>=zddg) bjyhfy+=dg;
		            else bjyhfy+=zddg;
	            }
	            this.FinishingFee.Text=yhfy.ToString("#.00");

     	   

	            // The order total sums the already formatted fee texts, so it adds two-decimal
	            // rounded values, not the raw floats.
	            this.OrderTotal.Text=Convert.ToString(float.Parse(this.OtherFee.Text)+float.Parse(this.BindingFee.Text)+float.Parse(this.ProductionFee.Text)
			            +float.Parse(this.printingFee.Text)+float.Parse(this.FinishingFee.Text));

	
	            // The quote total uses the discounted sums bjyqfy, bjzbfy, bjysfy and bjyhfy, plus
	            // the paper total zzfy, which is never discounted.
	            this.QuoteTotal.Text=Convert.ToString(bjyqfy+bjzbfy+zzfy+bjysfy+bjyhfy);
	            // Tax is taken on the discounted quote total before it is grossed up. With a total
	            // of 1000 and sjbl = 0.06, tax is 60 and the grossed total is 1000/0.94 ≈ 1063.83.
	            this.txtshuijin.Text=Convert.ToString(float.Parse(this.QuoteTotal.Text)*sjbl);

	
	            // Dividing by (1-sjbl) makes tax a share of the final price. A 100% rate gives a
	            // division by zero, which for float yields Infinity rather than an exception.
	            this.OrderTotal.Text=Convert.ToString(float.Parse(this.OrderTotal.Text)/(1-sjbl));
	            // Both totals are grossed up the same way, so the order total also carries tax
	            // even though tax was computed on the quote total only.
	            this.QuoteTotal.Text=Convert.ToString(float.Parse(this.QuoteTotal.Text)/(1-sjbl));


	            // Worked case: a grossed quote total of 1063.83 over 500 pieces gives 2.1277 after
	            // "#.0000" formatting.
	            this.QuoteUnitPrice.Text=Convert.ToString(float.Parse(this.QuoteTotal.Text)/ypsl);
	            // Rounding happens only here, after all arithmetic has used the unrounded text
	            // values.
	            this.txtshuijin.Text=float.Parse(this.txtshuijin.Text).ToString("#.00");
	            this.OrderTotal.Text=float.Parse(this.OrderTotal.Text).ToString("#.00");
	            this.QuoteTotal.Text=float.Parse(this.QuoteTotal.Text).ToString("#.00");
                this.QuoteUnitPrice.Text=float.Parse(this.QuoteUnitPrice.Text).ToString("#.0000");

			
           
    		  }
              catch(Exception ex)
    		  {
			
               // Text boxes written before the failing parse keep their new values; the rest keep
               // their old ones.
               MessageBox.Show("输入数据有误,无法自动计算价格!"+ex.Message);
    		  }
		}

		#endregion

		private void tabPage2印前_Click(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Runs after either constructor. It creates the detail tables that yanzheng and
        /// computeprice read, then sets button state by mode and permissions.
        /// </summary>
        private void FormQuoteAdd_Load(object sender, EventArgs e)
         {
	         Reg r=new Reg();
             // When FreeType is 0 and more than one user exists, every top-level control is
             // disabled, but the rest of Load still runs.
             if(connection.FreeType==0&&r.UserNum()>1)
             {
               MessageBox.Show("个人版仅能一个用户使用，不能设置多个用户！");
               foreach(Control c in this.Controls)
		       {
			     c.Enabled=false;
		       }
             }

	         try
	         {
		        // If one option fails to parse, the ones after it are skipped and keep their field
		        // defaults of 0.
		        ywytcbl=float.Parse(oo.OptionValue("业务员提成比例"));
	            this.salesCommissionRate.Text=ywytcbl.ToString()+"%";
	            // The option is a percentage, e.g. 5 becomes 0.05.
	            ysjf=float.Parse(oo.OptionValue("印刷加放比例"))/100f;
	            zdjf=float.Parse(oo.OptionValue("装订加放比例"))/100f;
		
	         }
	         catch(Exception)
	         {
		         MessageBox.Show("业务员提成比例,印刷加放比例和装订加放比例，必须为数字，请到系统设置->其它参数设置修改！");
	         }

		   	// The salesperson list holds each distinct 姓名 from SOLROTIAUser once.
		   	databaseConnection.FillDataset("select distinct(姓名) from SOLROTIAUser ","user1", dataset1);    
		   	foreach(DataRow dr in dataset1.Tables["user1"].Rows)
		   	{
			   	salesperson.Items.Add(dr[0].ToString()); 
		   	}
	
		   	// The table name given here is the one yanzheng and computeprice look up.
		   	databaseConnection.FillDataset("select * from [SOLROTIAQuoteDetail1] where 订单号= "+curgdid,"SOLROTIAQuoteDetail_pre", dataset1);
		   	this.dataGridView_pre.DataSource=dataset1.Tables["SOLROTIAQuoteDetail_pre"];
		   	for(int i=0;i<dataGridView_pre.Columns.Count;i++)
		    {
			  	dataGridView_pre.Columns[i].Width=80;
			  	// NotSortable turns off sorting by clicking a column header.
			  	dataGridView_pre.Columns[i].SortMode=DataGridViewColumnSortMode.NotSortable;
		    }
		   	// Column 0 of the select * result is hidden in each grid.
		   	dataGridView_pre.Columns[0].Visible=false;
		   
		   	databaseConnection.FillDataset("select * from [SOLROTIAQuoteDetail2] where 订单号= "+curgdid,"SOLROTIAQuoteDetail_plate", dataset1);
		   	this.dataGridView_plate.DataSource=dataset1.Tables["SOLROTIAQuoteDetail_plate"];
		   	for(int i=0;i<dataGridView_plate.Columns.Count;i++)
		    {
			  	dataGridView_plate.Columns[i].Width=80;
			  	dataGridView_plate.Columns[i].SortMode=DataGridViewColumnSortMode.NotSortable;
		    }
		   	dataGridView_plate.Columns[0].Visible=false;

		   	databaseConnection.FillDataset("select * from [SOLROTIAQuoteDetail3] where 订单号="+curgdid,"SOLROTIAQuoteDetail_print", dataset1);
		   	this.dataGridView_print.DataSource=dataset1.Tables["SOLROTIAQuoteDetail_print"];
            for(int i=0;i<dataGridView_print.Columns.Count;i++)
		    {
			  	dataGridView_print.Columns[i].Width=80;
			  	dataGridView_print.Columns[i].SortMode=DataGridViewColumnSortMode.NotSortable;
		    }
            dataGridView_print.Columns[0].Visible=false;

		   	databaseConnection.FillDataset("select * from [SOLROTIAQuoteDetail5] where 订单号=" + curgdid,"SOLROTIAQuoteDetail_after", dataset1);
		   	this.dataGridView_after.DataSource=dataset1.Tables["SOLROTIAQuoteDetail_after"];
		   	for(int i=0;i<dataGridView_after.Columns.Count;i++)
		    {
			  	dataGridView_after.Columns[i].Width=80;
			  	dataGridView_after.Columns[i].SortMode=DataGridViewColumnSortMode.NotSortable;
		    }
		   	dataGridView_after.Columns[0].Visible=false;

		   	// Paper name, size and weight lists each come from their own distinct query into a
		   	// separately named table in dataset1.
		   	databaseConnection.FillDataset("select distinct 纸张 from [SOLROTIAPrice3]  ","纸张",this.dataset1);
		   	foreach(DataRow dr in dataset1.Tables["纸张"].Rows)
		   	{
			   	this.combzzmc_print.Items.Add(dr[0].ToString()); 
		   	}
		   	databaseConnection.FillDataset("select distinct 规格 from [SOLROTIAPrice3]  ","规格",this.dataset1);
		   	foreach(DataRow dr in dataset1.Tables["规格"].Rows)
		   	{
			   	this.combgg_print.Items.Add(dr[0].ToString()); 
		   	}	
		   	databaseConnection.FillDataset("select distinct 克重 from [SOLROTIAPrice3]  ","克重",this.dataset1);
		   	foreach(DataRow dr in dataset1.Tables["克重"].Rows)
		   	{
			   	this.combkz_print.Items.Add(dr[0].ToString()); 
		   	}

		   	// New quote: the current user becomes the salesperson, both dates default to now, and
		   	// the print and create-order buttons start disabled.
		   	if(selform=="")
		   	{
			   	salesperson.Text=connection.curusername;
			   	orderDate.Value=System.DateTime.Now;
			   	deliveryDate.Value=System.DateTime.Now;
               	cmdProof.Enabled=false;
			   	cmdCreateOrder.Enabled=false;
		   	}
		   	else
		   	{
		
			   	// The save button's caption becomes the mode text, e.g. 修改.
			   	this.cmdSave.Text=this.selform;
			   	cmdCreateOrder.Enabled=true;

              // The print button is enabled only when dybjd is 1; otherwise it keeps its designer
              // state.
              if(GrantSOLROTIA.dybjd==1)
              {
                cmdProof.Enabled=true;
              }
		   	}
             // A shbjd of 0 disables the review button in every mode.
             if(GrantSOLROTIA.shbjd==0)
              {
                cmdReview.Enabled=false ;
              }
			    this.groupBox2.Visible=false;
         } 
	}
}
