namespace SOLROTIA
{
    partial class KeyCustomerSalesForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.ComboBox combkh;
        private System.Windows.Forms.ComboBox combjdr;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.combkh = new System.Windows.Forms.ComboBox();
            this.combjdr = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.combkh);
            this.groupBox7.Controls.Add(this.combjdr);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(463, 71);
            this.groupBox7.TabIndex = 207;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(360, 37);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(86, 25);
            this.cmdfind.TabIndex = 100;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // combkh
            // 
            this.combkh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combkh.Items.AddRange(new object[] {
            "5",
            "10",
            "20"});
            this.combkh.Location = new System.Drawing.Point(82, 19);
            this.combkh.Name = "combkh";
            this.combkh.Size = new System.Drawing.Size(101, 20);
            this.combkh.TabIndex = 99;
            // 
            // combjdr
            // 
            this.combjdr.Location = new System.Drawing.Point(244, 19);
            this.combjdr.Name = "combjdr";
            this.combjdr.Size = new System.Drawing.Size(92, 20);
            this.combjdr.TabIndex = 97;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(194, 42);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(58, 42);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(82, 42);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(101, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(244, 42);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(92, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(26, 19);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 20);
            this.label70.TabIndex = 82;
            this.label70.Text = "客户";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(2, 42);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "接单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(194, 17);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // KeyCustomerSalesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 98);
            this.Controls.Add(this.groupBox7);
            this.Name = "KeyCustomerSalesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重点客户销售额比重";
            this.Load += new System.EventHandler(this.KeyCustomerSalesForm_Load);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
