/*
 * Declares the state of one Windows Forms form: its controls and, at the end, a set of data fields
 * (a DBConnect, DataSets, DataRows, a DataTable, a string and a flag). The controls fall into
 * parallel groups marked by the suffixes _pre, _print, _plate and _after. Each group pairs a
 * DataGridView with cmdadd_, cmddel_ and cmdmod_ buttons and a set of combo boxes, text boxes and
 * a check box. Because the class is partial, every field here is shared with every other part of
 * FormOrderAdd, and all are reached through the same form instance.
 */
using System.Data;
using System.Windows.Forms;


using SOLROTIA;
namespace Pricing 
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Five TabPage fields are declared in this list, three here and two further down
		/// (tabPage2印前 and tabPage制版). Where a field sits in the list fixes nothing about which
		/// page a tab appears on or in what order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage基本信息;
		private System.Windows.Forms.TabPage tabPage印刷;
		private System.Windows.Forms.TabPage tabPage印后;
		/// <summary>
		/// These three buttons are private, so only code inside FormOrderAdd can touch them or
		/// attach handlers to them.
		/// </summary>
		private System.Windows.Forms.Button PrintOrderButton;
		private System.Windows.Forms.Button ReviewButton;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox SalesmanCommissionBox;
		private System.Windows.Forms.Button buttonsuan1;
		private System.Windows.Forms.TextBox txttcje;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox combjzzt;
		private System.Windows.Forms.DateTimePicker dtsjrq;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox combfkfs;
		private System.Windows.Forms.TextBox txtsjje;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.ComboBox combjhzt;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox txtsjbl;
		private System.Windows.Forms.TextBox txtshuijin;
		private System.Windows.Forms.Label label47;
		/// <summary>
		/// This is the first public field. From here on, access mixes private and public. Any class
		/// holding a reference to the form can read or assign public ones such as txthykh, txtzk,
		/// txtbjzj, txtbjdj, txtddzj and txtkhmc. Renaming one or making it private can therefore
		/// break callers outside this class.
		/// </summary>
		public System.Windows.Forms.TextBox txthykh;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtzk;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox txtbjzj;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox SalesmanComboBox;
		public System.Windows.Forms.TextBox txtbjdj;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtshr;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtcpcc;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox combsdzl;
		private System.Windows.Forms.TextBox txtypmc;
		private System.Windows.Forms.DateTimePicker DeliveryDatePicker;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker OrderDatePicker;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox txtddzj;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combjhfs;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.GroupBox groupBox11;
		/// <summary>
		/// The _print group starts here and holds more controls than the other groups: extra combo
		/// boxes and text boxes, and two check boxes (ckbzdz_print, ckbdz_print). Nearly all of
		/// them are public.
		/// </summary>
		public System.Windows.Forms.ComboBox combbs_print;
		private System.Windows.Forms.Label label112;
		public System.Windows.Forms.ComboBox combzs_print;
		private System.Windows.Forms.Label label113;
		public System.Windows.Forms.ComboBox combysfs_print;
		public System.Windows.Forms.Label label114;
		public System.Windows.Forms.ComboBox combgj_print;
		public System.Windows.Forms.CheckBox ckbzdz_print;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.Label label126;
		public System.Windows.Forms.ComboBox combks_print;
		private System.Windows.Forms.Label label127;
		public System.Windows.Forms.TextBox txtjqbh_print;
		public System.Windows.Forms.TextBox txtzzbh_print;
		public System.Windows.Forms.CheckBox ckbdz_print;
		public System.Windows.Forms.TextBox txtysdj_print;
		public System.Windows.Forms.Label label130;
		public System.Windows.Forms.TextBox txtdj_print;
		public System.Windows.Forms.Label label131;
		private System.Windows.Forms.Label label132;
		public System.Windows.Forms.ComboBox combysdw_print;
		public System.Windows.Forms.ComboBox combysgg_print;
		public System.Windows.Forms.ComboBox combjqmc_print;
		private System.Windows.Forms.Label label133;
		public System.Windows.Forms.ComboBox combdw_print;
		public System.Windows.Forms.ComboBox combkz_print;
		public System.Windows.Forms.ComboBox combgg_print;
		public System.Windows.Forms.ComboBox combzzmc_print;
		private System.Windows.Forms.TabPage tabPage2印前;
		private System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.Label label155;
		public System.Windows.Forms.Label label165;
		public System.Windows.Forms.Label label175;
		public System.Windows.Forms.Label label185;
		/// <summary>
		/// The _pre group follows a layout that _plate and _after repeat: a txtcpbh_ box, a ckbdz_
		/// check box, a txtdj_ box, and combdw_, combys_, combgg_ and combcpmc_ combo boxes. Code
		/// written for one group can usually be checked against the others by swapping the suffix.
		/// </summary>
		public System.Windows.Forms.TextBox txtcpbh_pre;
		public System.Windows.Forms.CheckBox ckbdz_pre;
		public System.Windows.Forms.TextBox txtdj_pre;
		public System.Windows.Forms.Label label199;
		private System.Windows.Forms.Label label205;
		public System.Windows.Forms.ComboBox combdw_pre;
		public System.Windows.Forms.ComboBox combys_pre;
		public System.Windows.Forms.ComboBox combgg_pre;
		public System.Windows.Forms.ComboBox combcpmc_pre;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// There are four grids in all: dataGridView_pre here, then dataGridView_print,
		/// dataGridView_plate and dataGridView_after. Each has its own add, delete and modify
		/// buttons, declared separately from the grid.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView_pre;
		private System.Windows.Forms.TabPage tabPage制版;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.DataGridView dataGridView_print;
		/// <summary>
		/// The button sets for _pre and _print are declared together here. The sets for _plate and
		/// _after sit next to their own grids below.
		/// </summary>
		private System.Windows.Forms.Button cmdmod_pre;
		private System.Windows.Forms.Button cmddel_pre;
		private System.Windows.Forms.Button cmdadd_pre;
		private System.Windows.Forms.Button cmdmod_print;
		private System.Windows.Forms.Button cmddel_print;
		private System.Windows.Forms.Button cmdadd_print;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.DataGridView dataGridView_plate;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button cmdmod_plate;
		private System.Windows.Forms.Button cmddel_plate;
		private System.Windows.Forms.Button cmdadd_plate;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.Label label23;
		public System.Windows.Forms.TextBox txtcpbh_plate;
		public System.Windows.Forms.CheckBox ckbdz_plate;
		public System.Windows.Forms.TextBox txtdj_plate;
		public System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		public System.Windows.Forms.ComboBox combdw_plate;
		public System.Windows.Forms.ComboBox combys_plate;
		public System.Windows.Forms.ComboBox combgg_plate;
		public System.Windows.Forms.ComboBox combcpmc_plate;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.DataGridView dataGridView_after;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button cmdmod_after;
		private System.Windows.Forms.Button cmddel_after;
		private System.Windows.Forms.Button cmdadd_after;
		public System.Windows.Forms.Label label28;
		public System.Windows.Forms.Label label29;
		public System.Windows.Forms.Label label30;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.TextBox txtcpbh_after;
		public System.Windows.Forms.CheckBox ckbdz_after;
		public System.Windows.Forms.TextBox txtdj_after;
		public System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		public System.Windows.Forms.ComboBox combdw_after;
		public System.Windows.Forms.ComboBox combys_after;
		public System.Windows.Forms.ComboBox combgg_after;
		public System.Windows.Forms.ComboBox combcpmc_after;
		/// <summary>
		/// These text boxes (txtzbfy, txtzzfy, txtyqfy, and txtyhfy below) are public. txtysfy,
		/// declared among them, is private, so it cannot be reached from outside the class as its
		/// neighbours can.
		/// </summary>
		public System.Windows.Forms.TextBox txtzbfy;
		private System.Windows.Forms.Label label36;
		public System.Windows.Forms.TextBox txtzzfy;
		private System.Windows.Forms.Label label38;
		public System.Windows.Forms.TextBox txtyqfy;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox combyjzl;
		public System.Windows.Forms.TextBox txtyhfy;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox txtysfy;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.ComboBox combwczt;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox combsfxy;
		public System.Windows.Forms.TextBox txtbzyq;
		private System.Windows.Forms.Label label42;
		/// <summary>
		/// dtfkqx and dtwcrq are further DateTimePicker fields. Together with dtsjrq,
		/// DeliveryDatePicker and OrderDatePicker, the form declares five date pickers in total.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtfkqx;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.DateTimePicker dtwcrq;
		/// <summary>
		/// Some members of the suffix groups are declared here, away from the rest of their group:
		/// a txtsl_ box for each suffix, cmdcp_ buttons for _pre, _plate and _after, and
		/// cmdys_print and cmdzz_print. Searching by suffix is the reliable way to find every
		/// control in a group.
		/// </summary>
		public System.Windows.Forms.TextBox txtsl_pre;
		public System.Windows.Forms.Button cmdcp_pre;
		public System.Windows.Forms.Button cmdcp_plate;
		public System.Windows.Forms.Button cmdcp_after;
		public System.Windows.Forms.Button cmdys_print;
		public System.Windows.Forms.Button cmdzz_print;
		public System.Windows.Forms.TextBox txtypsl;
		public System.Windows.Forms.TextBox txtym;
		public System.Windows.Forms.TextBox txtzj_print;
		public System.Windows.Forms.TextBox txtyj_print;
		public System.Windows.Forms.TextBox txtsl_print;
		public System.Windows.Forms.TextBox txtyssl_print;
		public System.Windows.Forms.TextBox txtsl_plate;
		public System.Windows.Forms.TextBox txtsl_after;
		public System.Windows.Forms.TextBox txtzs_print;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// The context menu strip is followed by five ToolStripMenuItem fields. Several of these
		/// names contain non-ASCII characters, which C# allows in identifiers. combpp_print, which
		/// belongs to the _print group, is declared among them.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem A4尺寸;
		private System.Windows.Forms.ToolStripMenuItem mm240140;
		public System.Windows.Forms.ComboBox combpp_print;
		private System.Windows.Forms.ToolStripMenuItem B5尺寸;
		private System.Windows.Forms.ToolStripMenuItem A5横向精简;
		private System.Windows.Forms.ToolStripMenuItem A5纵向精简;

		/// <summary>
		/// The explicit false matches the default a C# bool field already has, so every new form
		/// instance starts with isproduct false either way.
		/// </summary>
		private bool isproduct=false;
		/// <summary>
		/// DBConnect comes through the SOLROTIA using directive. As a field with no initializer,
		/// Database is null until something assigns it.
		/// </summary>
		private DBConnect Database;
		/// <summary>
		/// All four DataSets are declared in one statement with no initializer, so each starts null
		/// and must be assigned before any member is used.
		/// </summary>
		private DataSet dataset,dataset1,dataset2,dataset3;
		/// <summary>
		/// datarow5 is declared on its own line with the fully qualified System.Data.DataRow.
		/// Because of the using System.Data directive, that is the same type as datarow1 through
		/// datarow3, and all four start null.
		/// </summary>
		private DataRow datarow1,datarow2,datarow3;
		private System.Data.DataRow datarow5;
		/// <summary>
		/// datatable has no initializer, so it is null until assigned.
		/// </summary>
		private System.Data.DataTable datatable;
		/// <summary>
		/// curselsqlstr starts as null, not as an empty string. Code that reads it before
		/// assignment gets null.
		/// </summary>
		private string curselsqlstr;

	}
}
