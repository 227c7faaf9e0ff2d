/*
 * Returns the "特定单价" that DPSTPrice holds for one 客户名称 and 产品编号 pair, read through a DBFactory
 * connection into table "tddj".
 */
using System.Data;
using SOLROTIA;

namespace SOLROTIA
{
    public class CustomerProductPrice
    {
        public float Price(string strcustomer,string strproduct)
        {
          
      
           DBFactory gzfactory12;
           DBConnect gzconnection12;
           DataSet gzset;
           gzfactory12 = new DBFactory();
           gzconnection12 = gzfactory12.CreatConnect();
           gzset = new DataSet();
           string strsql = "select 特定单价 from DPSTPrice where 客户名称='" + GrantSOLROTIA.SqlEscape(strcustomer) + "' and 产品编号='" + GrantSOLROTIA.SqlEscape(strproduct) +"'";
           gzconnection12.FillDataset(strsql, "tddj", gzset);

          
           if ( gzset.Tables["tddj"].Rows.Count == 1 )
           {
                 return float.Parse(gzset.Tables["tddj"].Rows[0][0].ToString());
           }
          
               // -1 marks both no matching row and two or more rows for the same pair, which keeps
               // a stored price of 0 distinct from a missing entry.
               return -1;
            
        }
    }
}
