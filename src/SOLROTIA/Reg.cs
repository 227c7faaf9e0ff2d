/*
 * Validates the registration row in SOLROTIAAbout: when its 序列号 equals the MD5 of other columns,
 * the six columns are copied into static fields of connection. connection.DataType picks the hash
 * input: for 0 it is 版本类型 + 公司名称 + 分店名称 followed by a processor check, and otherwise 版本类型 + 公司名称.
 * UserNum counts SOLROTIAUser rows, and GetCpuID reads the first processor's ProcessorId through
 * WMI.
 */
using System.Data;
using SOLROTIA;
using System.Management;

namespace SOLROTIA
{
    public class Reg
    {
        public void reg()
        {
            DBFactory gzfactory12;
            DBConnect gzconnection12;
            DataSet gzset;
            gzfactory12 = new DBFactory();
            gzconnection12 = gzfactory12.CreatConnect();
            gzset = new DataSet();

            gzconnection12.FillDataset("select 公司名称,分店名称,版本类型,序列号,公司地址,电话 from SOLROTIAAbout", "reg", gzset);
            
            // Only row 0 is checked; when there is no row or the hash does not match, no
            // connection field is written.
            if (gzset.Tables["reg"].Rows.Count > 0)
            {
                if (connection.DataType == 0)
                {
                    // Indexes follow the select list, so [2], [0], [1] join 版本类型, 公司名称, 分店名称 in
                    // that order. [3] must equal the lowercase hex digest exactly, case included.
                    if (GrantSOLROTIA.MD5(gzset.Tables["reg"].Rows[0][2].ToString() + gzset.Tables["reg"].Rows[0][0].ToString() + gzset.Tables["reg"].Rows[0][1].ToString()) == gzset.Tables["reg"].Rows[0][3].ToString())
                    {
                        connection.curgs = gzset.Tables["reg"].Rows[0][0].ToString();
                        connection.curfd = gzset.Tables["reg"].Rows[0][1].ToString();
                        connection.curbb = gzset.Tables["reg"].Rows[0][2].ToString();
                        connection.cursn = gzset.Tables["reg"].Rows[0][3].ToString();
                        connection.curdz = gzset.Tables["reg"].Rows[0][4].ToString();
                        connection.curdh = gzset.Tables["reg"].Rows[0][5].ToString();
                        // 分店名称 must equal this machine's processor ID. Any difference, including
                        // the "" or null GetCpuID can return, sets onlyview to true, and nothing
                        // here sets it back to false.
                        if (gzset.Tables["reg"].Rows[0][1].ToString() != GetCpuID())
                            connection.onlyview = true;
                    }
                }
                else
                {
                    // 分店名称 is left out of the hash and no processor check is made.
                    if (GrantSOLROTIA.MD5(gzset.Tables["reg"].Rows[0][2].ToString() + gzset.Tables["reg"].Rows[0][0].ToString()) == gzset.Tables["reg"].Rows[0][3].ToString())
                    {
                        connection.curgs = gzset.Tables["reg"].Rows[0][0].ToString();
                        connection.curfd = gzset.Tables["reg"].Rows[0][1].ToString();
                        connection.curbb = gzset.Tables["reg"].Rows[0][2].ToString();
                        connection.cursn = gzset.Tables["reg"].Rows[0][3].ToString();
                        connection.curdz = gzset.Tables["reg"].Rows[0][4].ToString();
                        connection.curdh = gzset.Tables["reg"].Rows[0][5].ToString();
                    }
                }
           }
        }

        /// <summary>
        /// 用户数量
        /// </summary>
        public int UserNum()
        {
            DataSet userset = new DataSet();
            new DBFactory().CreatConnect().FillDataset("select count(*) from SOLROTIAUser", "usernum", userset);
            // count(*) yields exactly one row, so Rows[0][0] is always present.
            return System.Convert.ToInt32(userset.Tables["usernum"].Rows[0][0]);
        }

        public string GetCpuID()
        {
            try
            {
                //获取CPU序列号代码
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                string strCpuID = null;
                foreach (ManagementObject mo in moc)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    // The break keeps only the first processor; with no instances strCpuID stays
                    // null and null is returned.
                    break;
                }
                return strCpuID;

            }
            catch
            {
                // Any WMI failure, including a null ProcessorId whose ToString throws, gives an
                // empty string instead.
                return "";
            }
        }

        
    }
}
