/*
 * Returns the "值" text stored in SOLROTIAOption for one 名称, or an empty string.
 */
using System.Data;
using SOLROTIA;

namespace SOLROTIA
{
    public class OtherOption
    {
        public string OptionValue(string strname)
        {
          
      
           DBFactory gzfactory12;
           DBConnect gzconnection12;
           DataSet gzset;
           gzfactory12 = new DBFactory();
           gzconnection12 = gzfactory12.CreatConnect();
           gzset = new DataSet();
           string v = "";
           string strsql = "select 值 from SOLROTIAOption where  名称='" + GrantSOLROTIA.SqlEscape(strname) + "'";
           gzconnection12.FillDataset(strsql, "OptionValue", gzset);

        
    
           // No row, two or more rows with the same 名称, and a NULL or empty value all produce "",
           // so a missing option reads the same as a blank one.
           if (gzset.Tables["OptionValue"].Rows.Count == 1)
           {
               if (gzset.Tables["OptionValue"].Rows[0][0].ToString() != "")
               {
                   v = gzset.Tables["OptionValue"].Rows[0][0].ToString();              
               }
           }
     
           return v;
            
        }
    }
}
