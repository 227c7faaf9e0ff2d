/*
 * Main window that builds one menu per area. Each item is enabled only when its GrantSOLROTIA
 * value is 1, and every click creates a new instance of its form and shows it without blocking.
 */
using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 主窗体：每项功能一个菜单项，按登录用户的权限启用
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;

        public FormMain()
        {
            InitializeComponent();
        }

        private ToolStripMenuItem AddMenu(string text)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            this.menuStrip1.Items.Add(menu);
            return menu;
        }

        private void AddItem(ToolStripMenuItem menu, string text, int grant, Func<Form> open)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Name = text;
            // Any other grant value, such as 0 or 2, leaves the item disabled.
            item.Enabled = grant == 1;
            item.Click += delegate { open().Show(); };
            menu.DropDownItems.Add(item);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            ToolStripMenuItem xt = AddMenu("系统设置");
            AddItem(xt, "用户设置", GrantSOLROTIA.yhsz, () => new FormYhgl());
            AddItem(xt, "权限设置", GrantSOLROTIA.qxsz, () => new FormQxgl());
            AddItem(xt, "客户设置", GrantSOLROTIA.khsz, () => new FormKhgl());
            AddItem(xt, "收支种类设置", GrantSOLROTIA.szzlsz, () => new ExpenseCategoryForm());
            AddItem(xt, "产品价格表", GrantSOLROTIA.cpjgb, () => new Formcpjgb());
            AddItem(xt, "客户特定产品价格表", GrantSOLROTIA.khtdcpjgb, () => new CustomerPricesForm());
            AddItem(xt, "订单细节尺寸", GrantSOLROTIA.ddxjcc, () => new FormDetailSize());
            AddItem(xt, "订单细节材料", GrantSOLROTIA.ddxjcl, () => new FormOrderDetailStuff());
            AddItem(xt, "其他参数设置", GrantSOLROTIA.qtcssz, () => new FormOption());
            ToolStripMenuItem gd = AddMenu("工单管理");
            AddItem(gd, "新开工单", GrantSOLROTIA.xkgd, () => new FormAddgd());
            AddItem(gd, "工单查询", GrantSOLROTIA.gdcx, () => new OrderQueryForm());
            AddItem(gd, "工单送货查询", GrantSOLROTIA.gdshcx, () => new FormGdsh());
            AddItem(gd, "外协管理", GrantSOLROTIA.wxgl, () => new FormOutOrder());
            AddItem(gd, "计件日报", GrantSOLROTIA.jjrb, () => new FormJjrb());
            ToolStripMenuItem rs = AddMenu("财务人事");
            AddItem(rs, "收支管理", GrantSOLROTIA.szgl, () => new Formszgl());
            AddItem(rs, "考勤管理", GrantSOLROTIA.kqgl, () => new FormKaoqin());
            AddItem(rs, "奖惩管理", GrantSOLROTIA.jcgl, () => new FormJiangcheng());
            ToolStripMenuItem tj = AddMenu("统计分析");
            AddItem(tj, "工单销售走势", GrantSOLROTIA.gdxszs, () => new OrderTrendForm());
            AddItem(tj, "新增客户走势", GrantSOLROTIA.xzkhzs, () => new FormCustomerzs());
            AddItem(tj, "重点客户销售额比重", GrantSOLROTIA.zdkhxsebz, () => new KeyCustomerSalesForm());
            AddItem(tj, "产品销量统计", GrantSOLROTIA.cpxltj, () => new FormCpxltj());
            ToolStripMenuItem bz = AddMenu("帮助");
            AddItem(bz, "注册产品", 1, () => new Formreg());
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印务管理系统 - " + connection.curusername + " " + connection.curbb;
        }
    }
}
