using System.Data;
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

        
    
           if (gzset.Tables["price"].Rows.Count == 1)
           {
               if (gzset.Tables["price"].Rows[0][0].ToString() != "")
               {
                   price = float.Parse(gzset.Tables["price"].Rows[0][0].ToString());              
               }
           }
     
           return price;
            
        }
    }
}
