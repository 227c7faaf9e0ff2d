/*
 * Looks up one SOLROTIACustomer row by exact 公司名称 and returns its "折扣" column as a float (zk) or
 * its "会员卡号" column as a string (hykh). Each call opens its own connection through DBFactory and
 * fills a fresh DataSet.
 */
using System.Data;
using SOLROTIA;

namespace SOLROTIA
{
    public class Customer
    {
        public float zk(string strcustomer)
        {
      
           DBFactory gzfactory12;
           DBConnect gzconnection12;
           DataSet gzset;
           gzfactory12 = new DBFactory();
           gzconnection12 = gzfactory12.CreatConnect();
           gzset = new DataSet();
           string strsql = "select 折扣 from [SOLROTIACustomer] where 公司名称='" + GrantSOLROTIA.SqlEscape(strcustomer) + "'";
           gzconnection12.FillDataset(strsql, "zk", gzset);

          
           // Only a single matching row counts; no row, or a company name stored twice, falls
           // through to the default of 10.
           if ( gzset.Tables["zk"].Rows.Count == 1 )
           {
                 return float.Parse(gzset.Tables["zk"].Rows[0][0].ToString());
           }
          
               return 10;
        }

        public string hykh(string strcustomer)
        {
      
           DBFactory gzfactory12;
           DBConnect gzconnection12;
           DataSet gzset;
           gzfactory12 = new DBFactory();
           gzconnection12 = gzfactory12.CreatConnect();
           gzset = new DataSet();
           string strsql = "select 会员卡号 from [SOLROTIACustomer] where 公司名称='" + GrantSOLROTIA.SqlEscape(strcustomer) + "'";
           gzconnection12.FillDataset(strsql, "hykh", gzset);

          
           if ( gzset.Tables["hykh"].Rows.Count == 1 )
           {
                 return gzset.Tables["hykh"].Rows[0][0].ToString();
           }
          
               // As in zk, zero or several rows give the fallback, here an empty string.
               return "";
        }
    }
}
