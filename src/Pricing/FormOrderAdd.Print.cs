/*
 * Three print handlers for the order form load one order into the shared dataset2 and open a
 * Formreport over it. The handlers differ only in the embedded report resource name they pass.
 * Each one clears dataset2 and then fills the order row, the matching customer, the SOLROTIAAbout
 * table and detail tables 1, 2, 3 and 5, all keyed by the form's curgdid field. curgdid must
 * therefore already hold the order number before a handler runs.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;


using SOLROTIA;
namespace Pricing
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Uses the Reportfhd2 layout. The table-name strings passed to Formreport are the same
		/// ones the fill calls use, so the report receives exactly the tables filled here.
		/// </summary>
		private void B5尺寸_Click(object sender, System.EventArgs e)
		//			打印订单(工单)（B5尺寸）
		{
			// DataSet.Clear removes the rows of every table in dataset2, including rows from an
			// earlier print, before the fills below add this order's rows.
			dataset2.Clear();

			//				读数据
			Database.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",dataset2);

			//				取客户记录
			Database.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",dataset2);

			// SOLROTIAAbout is read without a filter, so all of its rows go to the report whatever
			// the order.
			Database.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2);	

										
							//				取订单明细记录
			Database.FillDataset("select * from SOLROTIAOrderDetail1 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail1",dataset2);
			// The customer rows come from a join on 公司名称 = 客户; if no customer name matches the
			// order's 客户, that table stays empty.
			Database.FillDataset("select * from SOLROTIAOrderDetail2 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail2",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail3 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail3",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail5 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail5",dataset2);

		


			// Show opens the report window without blocking, so the handler returns while the
			// window stays open.
			Formreport Fm_preeditnb=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd2.rdlc","订单");
			Fm_preeditnb.Show();
		}

		/// <summary>
		/// Same steps as the B5 handler, but Formreport gets the Reportfhd7 resource.
		/// </summary>
		private void A5横向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();

			//				读数据
			Database.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",dataset2);

			//				取客户记录
			Database.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",dataset2);

			Database.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2);	
										
							//				取订单明细记录
			Database.FillDataset("select * from SOLROTIAOrderDetail1 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail1",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail2 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail2",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail3 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail3",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail5 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail5",dataset2);

		
				

			Formreport Fm_preeditnb=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd7.rdlc","订单");
			Fm_preeditnb.Show();

		}

		/// <summary>
		/// Same steps again with the Reportfhd8 resource; any change to the queries or table names
		/// has to be made in all three handlers.
		/// </summary>
		private void A5纵向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();

			//				读数据
			Database.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",dataset2);

			//				取客户记录
			Database.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",dataset2);

			Database.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2);	
										
							//				取订单明细记录
			Database.FillDataset("select * from SOLROTIAOrderDetail1 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail1",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail2 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail2",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail3 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail3",dataset2);
			Database.FillDataset("select * from SOLROTIAOrderDetail5 where 订单号="+curgdid,"DataSet1_SOLROTIAOrderDetail5",dataset2);

		
			Formreport Fm_preeditnb=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd8.rdlc","订单");
			Fm_preeditnb.Show();

			
	
		}

	}
}
