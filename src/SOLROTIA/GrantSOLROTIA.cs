/*
 * Keeps the logged-in user's permissions as process-wide static int flags, and supplies the MD5
 * hex helper and the quote-doubling SqlEscape that the other lookup classes use when building SQL
 * text. grantuser reads the SOLROTIAGrant row for a user name and sets each flag it maps to 1 for
 * a true bit column and 0 for false. Flags it does not map, such as clsz, jqsz and the quote
 * flags, are never written by this class and keep their starting value of 0.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class GrantSOLROTIA
    {
        /// <summary>
        /// grantuser's parameter of the same name hides this field, so grantuser never assigns it.
        /// </summary>
        public static string username = null;
        /// <summary>
        /// Each flag holds 1 for granted and 0 for not granted, the values Boolean.CompareTo(false)
        /// yields for true and false.
        /// </summary>
        public static int yhsz = 0;
        public static int qxsz = 0;
        public static int clflsz = 0;
        public static int clsz = 0;
        public static int khsz = 0;
        public static int jqsz = 0;
        public static int gdxjzlsz = 0;
        public static int szzlsz = 0;
        public static int xkgd = 0;
        public static int gdsc = 0;
        public static int gdjz = 0;
        public static int gdtc = 0;
        public static int shgd = 0;
        public static int dygd = 0;
        public static int gdcx = 0;
        public static int xggd = 0;
        public static int scgd = 0;
        public static int xsecx = 0;
        public static int ywytccx = 0;
        public static int khqkcx = 0;
        public static int czyczcx = 0;
        public static int gdshcx = 0;
        public static int jsjqds = 0;
        public static int sggl = 0;
        public static int sjjqds = 0;
        public static int rkgl = 0;
        public static int rksh = 0;
        public static int ckgl = 0;
        public static int cksh = 0;
        public static int kcpd = 0;
        public static int kcbj = 0;
        public static int gdclxh = 0;
        public static int szgl = 0;
        public static int szsh = 0;
        public static int sztj = 0;
        public static int gdskcx = 0;
        public static int kqgl = 0;
        public static int kqsh = 0;
        public static int jcgl = 0;
        public static int aqsj = 0;
        public static int zccp = 0;
        public static int jbxxsz = 0;
        public static int gdxszs = 0;
        public static int xzkhzs = 0;
        public static int zdkhxsebz = 0;
        public static int jjsz = 0;
        public static int jjrb = 0;
        public static int jjtj = 0;
        public static int sjbfhf = 0;
        public static int ddqkcx = 0;
        public static int ddxjzl = 0;
        public static int ddxjcc = 0;
        public static int gxjjsz = 0;
        public static int wxgl = 0;
        public static int ddxjcl = 0;
        public static int jqds = 0;
        public static int cpjgb = 0;
        public static int khtdcpjgb = 0;
        public static int qtcssz = 0;
        public static int cpxltj = 0;
        public static int fsgd =0 ;
        // 报价单权限（报价单各窗体读取）
        public static int xkbjd = 0;
        public static int xgbjd = 0;
        public static int scbjd = 0;
        public static int shbjd = 0;
        public static int fsbjd = 0;
        public static int dybjd = 0;
        public static string MD5(string str)
        {
            // The digest depends on the bytes Encoding.Default gives for str, so a stored hash
            // matches only when it was made with the same encoding.
            MD5 md5 = new MD5CryptoServiceProvider();
            
            byte[] bytes = Encoding.Default.GetBytes(str);

            byte[] hash = md5.ComputeHash(bytes);

            string md5post = "";
            // ToString("x") drops a leading zero, so PadLeft restores two digits per byte: 0x0A
            // gives "a" and then "0a", and the 16-byte digest becomes 32 lowercase hex characters.
            for (int i = 0; i < hash.Length; i++)
                md5post += hash[i].ToString("x").PadLeft(2, '0'); 

            return md5post;
        }

        internal static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. ab'c
            // becomes ab''c. A null value becomes an empty string, so a null key is compared with
            // ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void grantuser(string username)
        {
            DBFactory gzfactory12 = new DBFactory();
            DBConnect gzconnection12 = gzfactory12.CreatConnect();
            DataSet gzqxset = new DataSet();


            // Rows land in table "qxb". SqlEscape doubles any quote in the name before it is
            // placed inside the literal.
            gzconnection12.FillDataset("select * from SOLROTIAGrant where 用户名='" + SqlEscape(username) + "'", "qxb", gzqxset);
            // When there is no row for the user, nothing is assigned, so flags set by an earlier
            // call, for example for another user, are not cleared.
            if (gzqxset.Tables["qxb"].Rows.Count > 0)
            {
                // Only row 0 is read if several rows share the user name. Each cast needs a
                // non-null bit column; a DBNull value throws InvalidCastException and leaves the
                // flags before it already updated.
                yhsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["用户设置"]).CompareTo(false);
                qxsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["权限设置"]).CompareTo(false);
                khsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["客户设置"]).CompareTo(false);
                szzlsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["收支种类设置"]).CompareTo(false);
                xkgd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["新开工单"]).CompareTo(false);
                shgd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["审核工单"]).CompareTo(false);
                dygd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["打印工单"]).CompareTo(false);
                gdcx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["工单查询"]).CompareTo(false);
                xggd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["修改工单"]).CompareTo(false);
                scgd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["删除工单"]).CompareTo(false);
                xsecx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["销售额查询"]).CompareTo(false);
                ywytccx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["业务员提成查询"]).CompareTo(false);
                khqkcx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["客户欠款查询"]).CompareTo(false);
                gdshcx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["工单送货查询"]).CompareTo(false);
                szgl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["收支管理"]).CompareTo(false);
                sztj = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["收支统计"]).CompareTo(false);
                gdskcx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["工单收款查询"]).CompareTo(false);
                kqgl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["考勤管理"]).CompareTo(false);
                jcgl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["奖惩管理"]).CompareTo(false);
                aqsj = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["安全审计"]).CompareTo(false);
                jbxxsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["基本信息设置"]).CompareTo(false);
                gdxszs = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["工单销售走势"]).CompareTo(false);
                xzkhzs = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["新增客户走势"]).CompareTo(false);
                zdkhxsebz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["重点客户销售额比重"]).CompareTo(false);
                sjbfhf = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["数据备份恢复"]).CompareTo(false);
                ddqkcx = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["订单欠款查询"]).CompareTo(false);
                ddxjzl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["订单细节种类"]).CompareTo(false);
                ddxjcc = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["订单细节尺寸"]).CompareTo(false);
                gxjjsz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["工序计件设置"]).CompareTo(false);
                jjrb = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["计件日报"]).CompareTo(false);
                jjtj = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["计件统计"]).CompareTo(false);
                wxgl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["外协管理"]).CompareTo(false);
                ddxjcl = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["订单细节材料"]).CompareTo(false);
                // jqds comes from 实际机器读数; the similarly named sjjqds and jsjqds are not set here.
                jqds = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["实际机器读数"]).CompareTo(false);
                cpjgb = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["产品价格表"]).CompareTo(false);
                khtdcpjgb = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["客户特定产品价格表"]).CompareTo(false);
                qtcssz = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["其他参数设置"]).CompareTo(false);
                cpxltj = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["产品销量统计"]).CompareTo(false);
                // fsgd is the last mapped column. Every column name read above must exist in
                // SOLROTIAGrant, because a missing one makes the DataRow indexer throw
                // ArgumentException.
                fsgd = ((Boolean)gzqxset.Tables["qxb"].Rows[0]["反审订单"]).CompareTo(false);
            }

        
        }
    }
}
