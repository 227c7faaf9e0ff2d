/*
 * Login dialog that looks up the entered name and password in SOLROTIAUser. On a match it stores
 * the name and the 职务 value in connection, loads the user's permissions through
 * GrantSOLROTIA.grantuser and closes with DialogResult.OK, which Program needs before it starts
 * FormMain. The settings button edits the database settings and reloads them, so the next login
 * attempt uses the new connection string.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 用户登录窗体
    /// </summary>
    public class FormLogin : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox txtuser;
        private System.Windows.Forms.TextBox txtpass;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdset;
        private System.Windows.Forms.Button cmdcancel;

        public FormLogin()
        {
            InitializeComponent();
        }

        private void cmdok_Click(object sender, System.EventArgs e)
        {
            // The name is trimmed for the check and the query, but the password is not, so leading
            // or trailing spaces count as part of it.
            if (txtuser.Text.Trim() == "" || txtpass.Text == "")
            {
                MessageBox.Show("请输入用户名和密码！");
                return;
            }
            try
            {
                object zw;
                using (SqlConnection conn = new SqlConnection(connection.sqlconnectionstring))
                using (SqlCommand cmd = new SqlCommand("select 职务 from SOLROTIAUser where 姓名=@姓名 and 密码=@密码", conn))
                {
                    cmd.Parameters.AddWithValue("@姓名", txtuser.Text.Trim());
                    // The stored password is compared with GrantSOLROTIA.MD5 of the typed text, so
                    // the table must hold that form of it.
                    cmd.Parameters.AddWithValue("@密码", GrantSOLROTIA.MD5(txtpass.Text));
                    conn.Open();
                    // ExecuteScalar gives null when no row matches. A matching row whose 职务 is
                    // NULL gives DBNull instead, which passes the check below and sets curzw to
                    // "".
                    zw = cmd.ExecuteScalar();
                }
                if (zw == null)
                {
                    MessageBox.Show("用户名或密码错误！");
                    return;
                }
                // Both values must be set before FormMain is built, because its constructor reads
                // curusername for the title and the grant values for the menu.
                connection.curusername = txtuser.Text.Trim();
                connection.curzw = zw.ToString();
                GrantSOLROTIA.grantuser(connection.curusername);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接数据库失败！" + ex.Message);
            }
        }

        private void cmdset_Click(object sender, System.EventArgs e)
        {
            new FormLoginSet().ShowDialog();
            // Reloading rebuilds connection.sqlconnectionstring from config.ini, so settings take
            // effect without a restart.
            Program.LoadSettings();
        }

        private void cmdcancel_Click(object sender, System.EventArgs e)
        {
            // Closing a modal dialog this way makes ShowDialog return Cancel, and Main then exits
            // without opening FormMain.
            this.Close();
        }

        /// <summary>
        /// AcceptButton is cmdok, so Enter in either box submits the login.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_user = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.txtuser = new System.Windows.Forms.TextBox();
            this.txtpass = new System.Windows.Forms.TextBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdset = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_user
            // 
            this.label_user.Location = new System.Drawing.Point(20, 24);
            this.label_user.Size = new System.Drawing.Size(70, 24);
            this.label_user.Text = "用户名";
            this.label_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_password
            // 
            this.label_password.Location = new System.Drawing.Point(20, 60);
            this.label_password.Size = new System.Drawing.Size(70, 24);
            this.label_password.Text = "密　码";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtuser
            // 
            this.txtuser.Location = new System.Drawing.Point(100, 24);
            this.txtuser.Name = "txtuser";
            this.txtuser.Size = new System.Drawing.Size(160, 21);
            this.txtuser.TabIndex = 1;
            // 
            // txtpass
            // 
            this.txtpass.Location = new System.Drawing.Point(100, 60);
            this.txtpass.Name = "txtpass";
            this.txtpass.PasswordChar = '*';
            this.txtpass.Size = new System.Drawing.Size(160, 21);
            this.txtpass.TabIndex = 2;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(20, 100);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(72, 24);
            this.cmdok.TabIndex = 3;
            this.cmdok.Text = "登　录";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdset
            // 
            this.cmdset.Location = new System.Drawing.Point(104, 100);
            this.cmdset.Name = "cmdset";
            this.cmdset.Size = new System.Drawing.Size(72, 24);
            this.cmdset.TabIndex = 4;
            this.cmdset.Text = "数据库设置";
            this.cmdset.Click += new System.EventHandler(this.cmdset_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(188, 100);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(72, 24);
            this.cmdcancel.TabIndex = 5;
            this.cmdcancel.Text = "退　出";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.cmdok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.label_user);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.txtuser);
            this.Controls.Add(this.txtpass);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.cmdset);
            this.Controls.Add(this.cmdcancel);
            this.MaximizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
