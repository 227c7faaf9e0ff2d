/*
 * Supplies price figures. Price reads 成本单价 from SOLROTIAPrice through a DBFactory connection. The
 * static methods read 起价 or 成本单价 from SOLROTIAPrice1 to SOLROTIAPrice5 through the shared Lookup,
 * which opens its own SqlConnection and binds the key as a parameter. Both routes return 0 when no
 * value is found, and SetCopiesTimesPages fills a quantity control from two text figures.
 */
using System.Data;
using System.Data.SqlClient;
using SOLROTIA;

namespace SOLROTIA
{
    public class ProductPrice
    {
        public float Price(string strproduct)
        {
          
      
           DBFactory gzfactory12;
           DBConnect gzconnection12;
           DataSet gzset;
           gzfactory12 = new DBFactory();
           gzconnection12 = gzfactory12.CreatConnect();
           gzset = new DataSet();
           float price = 0;
           string strsql = "select 成本单价 from SOLROTIAPrice where  产品编号='" + GrantSOLROTIA.SqlEscape(strproduct) + "'";
           gzconnection12.FillDataset(strsql, "price", gzset);

        
    
           // Unlike Lookup, which takes the first row, two or more matching rows leave price at 0
           // here, as do no row and an empty value.
           if (gzset.Tables["price"].Rows.Count == 1)
           {
               if (gzset.Tables["price"].Rows[0][0].ToString() != "")
               {
                   price = float.Parse(gzset.Tables["price"].Rows[0][0].ToString());              
               }
           }
     
           return price;
            
        }

        // 印前、制版、纸张、印费、印后价格表（SOLROTIAPrice1..5）的起价与成本单价
        /// <summary>
        /// For the 与印品数量*页数成正比 rule: writes copies × pages into the quantity box, e.g. 500
        /// copies of 16 pages gives 8000. When either figure is blank or not a number, the box is
        /// left as it is.
        /// </summary>
        public static void SetCopiesTimesPages(System.Windows.Forms.Control quantity, string copies, string pages)
        {
            float c, p;
            if (float.TryParse(copies, out c) && float.TryParse(pages, out p))
                quantity.Text = System.Convert.ToString(c * p);
        }
        public static float PreStartPrice(string strproduct)
        {
            return Lookup("起价", "SOLROTIAPrice1", "产品编号", strproduct);
        }

        public static float PreCostPrice(string strproduct)
        {
            return Lookup("成本单价", "SOLROTIAPrice1", "产品编号", strproduct);
        }

        public static float PlateCostPrice(string strproduct)
        {
            return Lookup("成本单价", "SOLROTIAPrice2", "产品编号", strproduct);
        }

        public static float PaperCostPrice(string strpaper)
        {
            return Lookup("成本单价", "SOLROTIAPrice3", "纸张编号", strpaper);
        }

        public static float PrintCostPrice(string strmachine)
        {
            return Lookup("成本单价", "SOLROTIAPrice4", "机器编号", strmachine);
        }

        public static float AfterCostPrice(string strproduct)
        {
            return Lookup("成本单价", "SOLROTIAPrice5", "产品编号", strproduct);
        }

        private static float Lookup(string column, string table, string keycolumn, string key)
        {
            using (SqlConnection conn = new SqlConnection(connection.sqlconnectionstring))
            using (SqlCommand cmd = new SqlCommand("select " + column + " from " + table + " where " + keycolumn + "=@key", conn))
            {
                cmd.Parameters.AddWithValue("@key", key);
                conn.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is no
                // row, and a NULL cell arrives as DBNull. Both of these, and empty text, become 0;
                // for example, a machine absent from SOLROTIAPrice4 prices at 0.
                object v = cmd.ExecuteScalar();
                return v == null || v is System.DBNull || v.ToString() == "" ? 0 : float.Parse(v.ToString());
            }
        }
    }
}
