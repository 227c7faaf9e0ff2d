/*
 * Makes dated backups of the application database when a stored option turns them on. The Access
 * route copies the .mdb file into a configured folder, and the SQL route sends a BACKUP DATABASE
 * command so the server writes a .bak file there. Both routes read the folder and the on/off
 * switch from OtherOption, create the folder if it is missing, and report failures in a message
 * box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using SOLROTIA;
namespace Pricing
{
   public  class DatabaseBackup
    {

       /// <summary>
       /// 自动备份access数据库
       /// </summary>
       public static void AutoBackupAccess()
       {
           OtherOption other = new OtherOption();
           string path = other.OptionValue("数据自动备份目录");
           string status=other.OptionValue("数据自动备份");
           // Backup runs only when the stored value matches this exact text; any other value,
           // including null, skips it without a message.
           if (status == "开启")
           {
               try
               {
                   if (Directory.Exists(path))
                   {
                       CopyDataFile(connection.mdbpath, path);
                   }
                   else
                   {
                       Directory.CreateDirectory(path);
                       CopyDataFile(connection.mdbpath, path);
                   }
               }
               catch (Exception s) when (s is IOException || s is ArgumentException)
               {
                   // Only IO and argument errors are caught here, such as an empty folder setting
                   // rejected by CreateDirectory.
                   MessageBox.Show("数据自动备份失败，请到菜单系统设置->其他参数设置中填写数据备份的文件夹！"+s.ToString());
               }
           }
       }
       /// <summary>
       /// 备份整个数据库文件
       /// </summary>
       /// <param name="mdb1">原始数据文件</param>
       /// <param name="mdb2">备份数据文件所保存的文件位置</param>
       public static  void CopyDataFile(string mdb1, string mdb2)
       {
           if (!File.Exists(mdb1))
           {
               // This is a base Exception, so neither caller's IO/argument filter catches it.
               throw (new System.Exception("源数据库不存在"));
           }

           try
           {
        
               // The file is named after today's date, so a folder of C:\bak gives
               // C:\bak\yyyyMMdd.mdb.
               string newPath = mdb2 + "\\"+DateTime.Today.Date.ToString("yyyyMMdd")+".mdb";
             
               // Overwrite is enabled, so a second backup on the same day replaces the first.
               File.Copy(mdb1, newPath, true);
               MessageBox.Show("数据库已经自动备份成功！数据文件存放在" + newPath);
           }
           catch (IOException e)
           {
               MessageBox.Show(e.ToString());
           }
       }
       /// <summary>
       /// 自动备份SQL数据库方法
       /// </summary>
       public static void AutoBackupSql()
       {
           OtherOption other = new OtherOption();
           string path = other.OptionValue("数据自动备份目录");
           string status=other.OptionValue("数据自动备份");
            DBFactory dbFactory = new DBFactory();
               DBConnect dbconnect = dbFactory.CreatConnect();
           if (status == "开启")
           {
               try
               {
                   if (Directory.Exists(path))
                   {
                       // Single quotes in the folder are doubled so the path stays one T-SQL
                       // string literal. The server resolves this path, while the existence check
                       // above runs on this machine.
                       dbconnect.UpdateBySql("BACKUP DATABASE dpssql TO DISK = '" + path.Replace("'", "''") + "\\" + DateTime.Today.Date.ToString("yyyyMMdd") + ".bak '");
                   }
                   else
                   {
                       Directory.CreateDirectory(path);
                       dbconnect.UpdateBySql("BACKUP DATABASE dpssql TO DISK = '" + path.Replace("'", "''") + "\\" + DateTime.Today.Date.ToString("yyyyMMdd") + ".bak '");
                   }
               }
               catch (Exception s) when (s is IOException || s is ArgumentException)
               {
                   MessageBox.Show("数据自动备份失败。解决办法：1、请到菜单系统设置->其他参数设置中修改数据备份的文件夹！2、设置服务器的备份目录访问权限！" + s.ToString());
               }
           }
       }
    }
}
