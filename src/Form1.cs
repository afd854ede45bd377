/*
 * A Windows Forms window that also describes this program to an updater through the
 * iNAV2QC1_Updatable interface. The constructor builds the form's controls and then writes the
 * executing assembly's version into label26, so the version on screen comes from the same assembly
 * that ApplicationAssembly returns. The interface members are read-only properties: fixed name and
 * ID strings, a fixed update XML address, the form's current icon, and the form instance itself as
 * Context. The class also keeps two folder path strings and a hash string as private state.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Security.Cryptography;
using NAV2QC1_Updater;
using System.Data.SqlTypes;

namespace QC_One_Updater
{
    public partial class Form1 : Form, iNAV2QC1_Updatable
    {
        private ComboBox comboBox1;
        private DataGridView dgv_SalesHeader;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem selectAssignedUserToolStripMenuItem;
        private GroupBox groupBox2;
        private Button button2;
        private Button but_AssignedUserID_Save;
        private Button but_AssignedUserID_Remove;
        private TextBox tex_AssignedUserID_Add;
        private Button but_AssignedUserID_Add;
        private ListBox lis_AssignedUserID_Active;
        private Label lab_Date;
        private ComboBox comboBox3;
        private ListBox listBox1;
        private DataGridView dgv_SalesLines;
        private DataGridView dgv_ITEMS;
        private DataGridView dgv_UOM;
        private DataGridView dgv_CROSSREF;
        private GroupBox gro_DataSets;
        private Label label1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Button button3;
        private Label label2;
        private Button button4;
        private RichTextBox ric_POSTRESPONSE;
        private RadioButton radioButton4;
        private DataGridView dgv_EMAIL;
        private GroupBox gro_ServerResponse;
        private Label label3;
        private Label label4;
        private Button button5;
        private ToolStripMenuItem developerToolStripMenuItem;
        private Button but_UpdateItems;
        private GroupBox gro_OrderList;
        private Label label5;
        private Label lab_HEADER;
        private Label lab_Headerfade;
        private Label label6;
        private Label label10;
        private Label label8;
        private Label label7;
        private ListBox lis_UniqueSalesOrder;
        private ListBox lis_QueryQCInspectionID;
        private Label label11;
        private RadioButton rad_XML;
        private RadioButton rad_RESPONSE;
        private RichTextBox ric_XML;
        private DataGridView dgv_QueryQCInspections;
        private RadioButton rad_OpenInspections;
        private DataGridView dgv_CustomerIDS;
        private RadioButton radioButton6;
        private DataGridView dgv_Creditials;
        private DataGridView dgv_CreditialEncrypt;
        private GroupBox groupBox1;
        private Label MAIN_ITEMS;
        private Label MAIN_PURCHASELINE;
        private Label MAIN_PURCHASEHEADER;
        private Label MAIN_SALESLINE;
        private Label MAIN_SALEHEADER;
        private Label MAIN_USERSET;
        private Label MAIN_UOM;
        private Label MAIN_AUTHO;
        private Label MAIN_PRODUCTIONLINES;
        private Label MAIN_PRODUCTIONHEADER;
        private Label MAIN_QCONEKEY;
        private Label lab_cb1;
        private Label lab_c3;
        private Label label9;
        private TextBox textBox1;
        private GroupBox gro_SERVERSETUP;
        private Button button1;
        private DataGridView dataGridView1;
        private Label label25;
        private Label label24;
        private Label label23;
        private TextBox _PURCL;
        private Label label20;
        private TextBox _PURCH;
        private Label label21;
        private TextBox _PRODL;
        private Label label22;
        private TextBox _PRODH;
        private Label label17;
        private TextBox _SALESL;
        private Label label18;
        private TextBox _SALESH;
        private Label label19;
        private TextBox _UOM;
        private Label label16;
        private TextBox _ITEMS;
        private Label label15;
        private TextBox _USERSETUP;
        private Label label14;
        private TextBox _QC1API;
        private Label label13;
        private TextBox _NAVAPI;
        private Label label12;
        private Button button6;
        private Label label26;
        private Button button7;

        /// <summary>
        /// Built from the current user's Personal (Documents) folder plus a QC-One subfolder. It
        /// ends in a backslash so a file name can be appended directly: the Documents path, then
        /// "\QC-One\", then the file name.
        /// </summary>
        private string localFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\QC-One\\";
        /// <summary>
        /// Fixed mapped-drive path with a trailing backslash, like localFolder. It only resolves on
        /// machines where that drive letter is mapped.
        /// </summary>
        private string serverFolder = @"X:\PowerBI\QC-One\";
        private string hash = "YOUR_HASH_KEY";
        public Form1()
        {
            InitializeComponent();
            label26.Text = ApplicationAssembly.GetName().Version.ToString();
        }



        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Part of iNAV2QC1_Updatable. It holds the same text as ApplicationID.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return "QC-One Updater";
            }
        }

        /// <summary>
        /// Returns the same literal as ApplicationName, so changing one name without the other
        /// makes the two properties disagree.
        /// </summary>
        public string ApplicationID
        {
            get
            {
                return "QC-One Updater";
            }
        }

        public Assembly ApplicationAssembly
        {
            get
            {
                // GetExecutingAssembly returns the assembly that contains this code, so the
                // version shown in the constructor is this program's own version.
                return Assembly.GetExecutingAssembly();
            }
        }

        public Icon ApplicationIcon
        {
            get
            {
                // Reads the form's Icon each time it is called, so a later change to the form's
                // icon shows up here.
                return this.Icon;
            }
        }

        public Uri UpdateXmlLocation
        {
            get
            {
                // A new Uri is built on every read from a fixed absolute string, so changing the
                // update address means changing this literal.
                return new Uri("https://updates.example/Repo/update.xml");
                
            }
        }

        public Form Context
        {
            get
            {
                // Hands out this form instance itself rather than a separate window.
                return this;
            }
        }

    }
}
