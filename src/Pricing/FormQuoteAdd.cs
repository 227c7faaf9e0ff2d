/*
 * Declares the state and controls of a Windows Forms quote-entry form, and disposes it when it
 * closes. The state is a DBConnect handle, four DataSets, four DataRows, a DataTable and an SQL
 * string, all of which start empty. The controls sit on a TabControl with several tab pages, and
 * each section pairs a DataGridView with add, delete and modify buttons. Many controls are public,
 * so other classes can read or fill them directly. Dispose releases the form's component container
 * and then defers to the base Form.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Management;

using SOLROTIA;
namespace Pricing
{
    public partial class FormQuoteAdd : Form
    {
        /// <summary>
        /// Starts false, and the declaration sets no other value.
        /// </summary>
        private bool isproduct = false;
        /// <summary>
        /// Starts null, so any member access on it before a DBConnect is assigned throws a
        /// NullReferenceException.
        /// </summary>
        private DBConnect databaseConnection = null;
        /// <summary>
        /// Declared together in one statement, so all four DataSet fields start null like any
        /// unassigned reference field; the same holds for the DataRow fields below.
        /// </summary>
        private DataSet dataset, dataset1, dataset2, dataset3;
        private DataRow datarow1, datarow2, datarow3, datarow5;
        private DataTable datatable = null;
        /// <summary>
        /// Has no initializer, so it reads as null until something assigns a query string.
        /// </summary>
        private string currentSelectSql;

        /// <summary>
        /// The control fields from here to the end of the list have no initializers, so each one is
        /// null until it is created and must be built before its properties are touched.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage基本信息;
        private TabPage tabPage印刷;
        private TabPage tabPage印后;
        private Button cmdProof;
        private Button cmdReview;
        private Button cmdSave;
        private GroupBox groupBox2;
        private TextBox salesCommissionRate;
        private Button buttonsuan1;
        private TextBox commissionAmount;
        private Label label19;
        private Label label25;
        private ComboBox settlementStatus;
        private DateTimePicker actualDate;
        private Label label24;
        private ComboBox paymentMethod;
        private TextBox actualAmount;
        private Label label3;
        private Label label20;
        private GroupBox groupBox3;
        private Label label73;
        private ComboBox deliveryStatus;
        private Label label48;
        private TextBox actualRatio;
        private TextBox txtshuijin;
        private Label label47;
        /// <summary>
        /// The public modifier exposes fields such as MemberCardNo, Discount, QuoteTotal and
        /// OrderTotal, so code outside the form can read or overwrite their text without going
        /// through a method of this class.
        /// </summary>
        public TextBox MemberCardNo;
        private Label label17;
        private Label label6;
        public TextBox Discount;
        private Label label5;
        public TextBox QuoteTotal;
        private ComboBox invoiceType;
        private Label label37;
        private Label label4;
        private ComboBox salesperson;
        public TextBox QuoteUnitPrice;
        private Label label22;
        private TextBox consignee;
        private Label label13;
        private TextBox productSize;
        private Label label11;
        private Label label7;
        private ComboBox materialType;
        private TextBox printProductName;
        private DateTimePicker deliveryDate;
        private Label label1;
        private DateTimePicker orderDate;
        private Label label14;
        public TextBox OrderTotal;
        private Label label16;
        private Label label12;
        private ComboBox combjhfs;
        private Label label2;
        public TextBox CustomerName;
        private Label label21;
        private Label label10;
        private Button cmdCustomer;
        private TextBox remark;
        private GroupBox groupBox11;
        /// <summary>
        /// Fields ending in _print share a suffix and mix public ComboBoxes, TextBoxes and
        /// CheckBoxes, all of which other classes can set directly.
        /// </summary>
        public ComboBox combbs_print;
        private Label label112;
        public ComboBox combzs_print;
        private Label label113;
        public ComboBox combysfs_print;
        public Label label114;
        public ComboBox combgj_print;
        public CheckBox ckbzdz_print;
        private Label label115;
        private Label label126;
        public ComboBox combks_print;
        private Label label127;
        public TextBox txtjqbh_print;
        public TextBox txtzzbh_print;
        public CheckBox ckbdz_print;
        public TextBox txtysdj_print;
        public Label label130;
        public TextBox txtdj_print;
        public Label label131;
        private Label label132;
        public ComboBox combysdw_print;
        public ComboBox combysgg_print;
        public ComboBox combjqmc_print;
        private Label label133;
        public ComboBox combdw_print;
        public ComboBox combkz_print;
        public ComboBox combgg_print;
        public ComboBox combzzmc_print;
        private TabPage tabPage2印前;
        private GroupBox groupBox4;
        public Label label155;
        public Label label165;
        public Label label175;
        public Label label185;
        /// <summary>
        /// The PrePress fields and those ending in _pre form one group, with dataGridView_pre and
        /// the cmdadd_pre and cmddel_pre buttons declared next to them.
        /// </summary>
        public TextBox PrePressCode;
        public CheckBox PrePressOption;
        public TextBox PrePressPrice;
        public Label label199;
        private Label label205;
        public ComboBox combdw_pre;
        public ComboBox combys_pre;
        public ComboBox combgg_pre;
        public ComboBox PrePressName;
        private GroupBox groupBox1;
        private DataGridView dataGridView_pre;
        private TabPage tabPage制版;
        private GroupBox groupBox6;
        private DataGridView dataGridView_print;
        private Button cmdEditPrePress;
        private Button cmddel_pre;
        private Button cmdadd_pre;
        private Button cmdmod_print;
        private Button cmddel_print;
        private Button cmdadd_print;
        private GroupBox groupBox5;
        /// <summary>
        /// The fields ending in _plate mirror the _print group: a grid, add, delete and modify
        /// buttons, and public input controls.
        /// </summary>
        private DataGridView dataGridView_plate;
        private GroupBox groupBox7;
        private Button cmdmod_plate;
        private Button cmddel_plate;
        private Button cmdadd_plate;
        public Label label9;
        public Label label15;
        public Label label18;
        public Label label23;
        public TextBox txtcpbh_plate;
        public CheckBox ckbdz_plate;
        public TextBox txtdj_plate;
        public Label label26;
        private Label label27;
        public ComboBox combdw_plate;
        public ComboBox combys_plate;
        public ComboBox combgg_plate;
        public ComboBox combcpmc_plate;
        private GroupBox groupBox8;
        /// <summary>
        /// The fields ending in _after follow the same grid-plus-buttons layout as the _plate
        /// group.
        /// </summary>
        private DataGridView dataGridView_after;
        private GroupBox groupBox9;
        private Button cmdmod_after;
        private Button cmddel_after;
        private Button cmdadd_after;
        public Label label28;
        public Label label29;
        public Label label30;
        public Label label31;
        public TextBox txtcpbh_after;
        public CheckBox ckbdz_after;
        public TextBox txtdj_after;
        public Label label32;
        private Label label33;
        public ComboBox combdw_after;
        public ComboBox combys_after;
        public ComboBox combgg_after;
        public ComboBox combcpmc_after;
        public TextBox BindingFee;
        private Label label36;
        public TextBox ProductionFee;
        private Label label38;
        public TextBox OtherFee;
        private Label label39;
        private Label label35;
        private Label label34;
        private ComboBox sampleType;
        public TextBox FinishingFee;
        private Label label41;
        private TextBox printingFee;
        private Label label40;
        private Label label44;
        private ComboBox completionStatus;
        private Label label43;
        private ComboBox combsfxy;
        public TextBox RemarkRequirement;
        private Label label42;
        private DateTimePicker paymentDeadline;
        private Label label8;
        private Label label45;
        private DateTimePicker completionDate;
        public TextBox PrePressQuantity;
        public Button CopyPrePress;
        public Button cmdcp_plate;
        public Button cmdcp_after;
        public Button cmdys_print;
        public Button cmdzz_print;
        public TextBox PrintProcessQuantity;
        public TextBox PlateNumber;
        public TextBox txtzj_print;
        public TextBox txtyj_print;
        public TextBox txtsl_print;
        public TextBox txtyssl_print;
        public TextBox txtsl_plate;
        public TextBox txtsl_after;
        public TextBox txtzs_print;
        private Label label46;
        /// <summary>
        /// The context menu holds the ToolStripMenuItem fields declared around it, several of which
        /// carry size-style names.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem A4尺寸;
        private ToolStripMenuItem menuSize240x140;
        public ComboBox combpp_print;
        private Button cmdCreateOrder;
        private ToolStripMenuItem B5尺寸;
        private ToolStripMenuItem A5横向精简;
        private ToolStripMenuItem A5纵向精简;

        /// <summary>
        /// Overrides the standard Form disposal pattern. A true disposing flag means the call came
        /// through Dispose(), so managed resources may still be released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // container exists. On the finalizer path, disposing is false and they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every call, whatever the flag, so the base Form can release its own handle
            // and child controls after this class has finished.
            base.Dispose(disposing);
        }
    }
}
