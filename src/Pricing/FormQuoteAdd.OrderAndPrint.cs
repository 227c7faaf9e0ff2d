/*
 * Handles the quote form's order-creation and print actions. Pressing Enter in the print fields
 * reruns computeprintnum, and Enter in the price fields reruns computeprice. The three print
 * buttons each reload the shared dataset2 with the quote, its customer, the About table and four
 * detail tables, all keyed by SafeOrderId. Each then shows Formreport with a different RDLC
 * layout.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;

using SOLROTIA;
namespace Pricing
{
	public partial class FormQuoteAdd : System.Windows.Forms.Form
	{

		#region 用户代码

		/// <summary>
		/// Key char 13 is Enter, so recalculation runs only on Enter and every other key reaches
		/// the text box unchanged.
		/// </summary>
		private void txtsl_print_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprintnum( );
			}
		}

		private void combzs_print_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprintnum( );
			}
		}

		private void combbs_print_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprintnum( );
			}
		}

		/// <summary>
		/// These three fields use the same Enter-only trigger as the handlers above, but call
		/// computeprice instead.
		/// </summary>
		private void txtypsl_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprice( );
			}
		}

		private void txtym_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprice( );
			}
		}

		private void txtsjbl_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e) 
		{
			if( e.KeyChar == (char)13 )
			{
				computeprice( );
			}
		}

		/// <summary>
		/// When no quote is selected, nothing opens. Here curgdid is passed as it is and does not
		/// go through SafeOrderId.
		/// </summary>
		private void cmdCreateOrder_Click(object sender, System.EventArgs e)
		{
			if( curgdid==null)
			{
				MessageBox.Show("请选择一个订单！");
			}
			else
			{
				FormOrderAdd yu=new FormOrderAdd(curgdid,"报价单","报价单生成订单");
				// Setting Owner makes the order form an owned window, so it stays in front of this
				// form and closes with it. Show leaves both forms usable at once.
				yu.Owner = this;
				yu.Show();
			}
		}

		// 订单号必须是整数，否则用 NULL 代替，避免拼接进 SQL 的内容被执行
		private string SafeOrderId( )
		{
			// NumberStyles.Integer accepts an optional sign and surrounding whitespace, so "42"
			// and " -7 " pass, while "42a" or "" yield "NULL".
			long value;
			if( curgdid == null || !long.TryParse( curgdid, NumberStyles.Integer, CultureInfo.InvariantCulture, out value ) )
			{
				return "NULL";
			}
			// The entered text is returned rather than the parsed number, so " 42" goes into the
			// SQL with its spaces. With "NULL", a filter such as 订单号=NULL matches no rows under
			// ANSI null rules, which leaves those tables empty.
			return curgdid;
		}

		private void B5尺寸_Click(object sender, System.EventArgs e)
		{
			// Every print handler fills the same dataset2, so clearing it first keeps rows from an
			// earlier print out of this report.
			dataset2.Clear( );
			databaseConnection.FillDataset( "select * from SOLROTIAQuote where 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIAOrder",dataset2 );
			// Customers are matched by company name equal to the quote's 客户 column. A quote whose
			// name matches no company gives an empty customer table.
			databaseConnection.FillDataset( "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIACustomer",dataset2 );			
			// SOLROTIAAbout is not filtered, so every row of it goes to the report.
			databaseConnection.FillDataset( "select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail1 where 订单号="+ SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail1",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail2 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail2",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail3 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail3",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail5 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail5",dataset2 );
			// These table names must match the ones used in the FillDataset calls above. Only the
			// layout name, here Reportfhd2.rdlc, differs between the print handlers.
			Formreport fm = new Formreport(dataset2,
				"DataSet1_SOLROTIAOrder",
				"DataSet1_SOLROTIACustomer",
				"DataSet1_SOLROTIAAbout",
				"DataSet1_SOLROTIAOrderDetail1",
				"DataSet1_SOLROTIAOrderDetail2",
				"DataSet1_SOLROTIAOrderDetail3",
				"DataSet1_SOLROTIAOrderDetail5",
				"SOLROTIA.Reportfhd2.rdlc",
				"报价单");
			fm.Show( );
		}

		/// <summary>
		/// This repeats the loading sequence of B5尺寸_Click with Reportfhd7.rdlc, so any change to
		/// the queries must be made in all three handlers.
		/// </summary>
		private void A5横向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear( );
			databaseConnection.FillDataset( "select * from SOLROTIAQuote where 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIAOrder",dataset2 );
			databaseConnection.FillDataset( "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIACustomer",dataset2 );			
			databaseConnection.FillDataset( "select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail1 where 订单号="+ SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail1",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail2 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail2",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail3 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail3",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail5 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail5",dataset2 );
			Formreport fm = new Formreport(dataset2,
				"DataSet1_SOLROTIAOrder",
				"DataSet1_SOLROTIACustomer",
				"DataSet1_SOLROTIAAbout",
				"DataSet1_SOLROTIAOrderDetail1",
				"DataSet1_SOLROTIAOrderDetail2",
				"DataSet1_SOLROTIAOrderDetail3",
				"DataSet1_SOLROTIAOrderDetail5",
				"SOLROTIA.Reportfhd7.rdlc",
				"报价单");
			fm.Show( );
		}

		/// <summary>
		/// Third copy of the sequence, using Reportfhd8.rdlc.
		/// </summary>
		private void A5纵向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear( );
			databaseConnection.FillDataset( "select * from SOLROTIAQuote where 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIAOrder",dataset2 );
			databaseConnection.FillDataset( "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + SafeOrderId( ) + "","DataSet1_SOLROTIACustomer",dataset2 );			
			databaseConnection.FillDataset( "select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail1 where 订单号="+ SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail1",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail2 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail2",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail3 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail3",dataset2 );
			databaseConnection.FillDataset( "select * from SOLROTIAQuoteDetail5 where 订单号=" + SafeOrderId( ) ,"DataSet1_SOLROTIAOrderDetail5",dataset2 );
			Formreport fm = new Formreport(dataset2,
				"DataSet1_SOLROTIAOrder",
				"DataSet1_SOLROTIACustomer",
				"DataSet1_SOLROTIAAbout",
				"DataSet1_SOLROTIAOrderDetail1",
				"DataSet1_SOLROTIAOrderDetail2",
				"DataSet1_SOLROTIAOrderDetail3",
				"DataSet1_SOLROTIAOrderDetail5",
				"SOLROTIA.Reportfhd8.rdlc",
				"报价单");
			fm.Show( );
		}

		#endregion
	}
}
