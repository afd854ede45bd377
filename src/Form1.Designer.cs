namespace QC_One_Updater
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gro_OrderList = new System.Windows.Forms.GroupBox();
            this.gro_DataSets = new System.Windows.Forms.GroupBox();
            this.gro_ServerResponse = new System.Windows.Forms.GroupBox();
            this.gro_SERVERSETUP = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.lab_Date = new System.Windows.Forms.Label();
            this.lab_c3 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dgv_SalesHeader = new System.Windows.Forms.DataGridView();
            this.dgv_SalesLines = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.dgv_ITEMS = new System.Windows.Forms.DataGridView();
            this.dgv_UOM = new System.Windows.Forms.DataGridView();
            this.dgv_CROSSREF = new System.Windows.Forms.DataGridView();
            this.dgv_EMAIL = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerIDS = new System.Windows.Forms.DataGridView();
            this.but_UpdateItems = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.rad_XML = new System.Windows.Forms.RadioButton();
            this.rad_RESPONSE = new System.Windows.Forms.RadioButton();
            this.rad_OpenInspections = new System.Windows.Forms.RadioButton();
            this.ric_XML = new System.Windows.Forms.RichTextBox();
            this.ric_POSTRESPONSE = new System.Windows.Forms.RichTextBox();
            this.dgv_QueryQCInspections = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.dgv_Creditials = new System.Windows.Forms.DataGridView();
            this.dgv_CreditialEncrypt = new System.Windows.Forms.DataGridView();
            this.MAIN_AUTHO = new System.Windows.Forms.Label();
            this.MAIN_UOM = new System.Windows.Forms.Label();
            this.MAIN_USERSET = new System.Windows.Forms.Label();
            this.MAIN_SALEHEADER = new System.Windows.Forms.Label();
            this.MAIN_SALESLINE = new System.Windows.Forms.Label();
            this.MAIN_PRODUCTIONHEADER = new System.Windows.Forms.Label();
            this.MAIN_PRODUCTIONLINES = new System.Windows.Forms.Label();
            this.MAIN_PURCHASEHEADER = new System.Windows.Forms.Label();
            this.MAIN_PURCHASELINE = new System.Windows.Forms.Label();
            this.MAIN_ITEMS = new System.Windows.Forms.Label();
            this.MAIN_QCONEKEY = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAssignedUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gro_OrderList.SuspendLayout();
            this.gro_DataSets.SuspendLayout();
            this.gro_ServerResponse.SuspendLayout();
            this.gro_SERVERSETUP.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SalesHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SalesLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ITEMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_UOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CROSSREF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_EMAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryQCInspections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Creditials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CreditialEncrypt)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gro_OrderList
            // 
            this.gro_OrderList.Controls.Add(this.label5);
            this.gro_OrderList.Controls.Add(this.comboBox1);
            this.gro_OrderList.Controls.Add(this.comboBox3);
            this.gro_OrderList.Controls.Add(this.lab_Date);
            this.gro_OrderList.Controls.Add(this.lab_c3);
            this.gro_OrderList.Controls.Add(this.listBox1);
            this.gro_OrderList.Controls.Add(this.dgv_SalesHeader);
            this.gro_OrderList.Controls.Add(this.dgv_SalesLines);
            this.gro_OrderList.Location = new System.Drawing.Point(12, 12);
            this.gro_OrderList.Name = "gro_OrderList";
            this.gro_OrderList.Size = new System.Drawing.Size(1000, 560);
            this.gro_OrderList.TabIndex = 0;
            this.gro_OrderList.TabStop = false;
            this.gro_OrderList.Text = "Order List";
            // 
            // gro_DataSets
            // 
            this.gro_DataSets.Controls.Add(this.label2);
            this.gro_DataSets.Controls.Add(this.radioButton1);
            this.gro_DataSets.Controls.Add(this.radioButton2);
            this.gro_DataSets.Controls.Add(this.radioButton3);
            this.gro_DataSets.Controls.Add(this.radioButton4);
            this.gro_DataSets.Controls.Add(this.radioButton6);
            this.gro_DataSets.Controls.Add(this.dgv_ITEMS);
            this.gro_DataSets.Controls.Add(this.dgv_UOM);
            this.gro_DataSets.Controls.Add(this.dgv_CROSSREF);
            this.gro_DataSets.Controls.Add(this.dgv_EMAIL);
            this.gro_DataSets.Controls.Add(this.dgv_CustomerIDS);
            this.gro_DataSets.Controls.Add(this.but_UpdateItems);
            this.gro_DataSets.Controls.Add(this.button3);
            this.gro_DataSets.Location = new System.Drawing.Point(12, 12);
            this.gro_DataSets.Name = "gro_DataSets";
            this.gro_DataSets.Size = new System.Drawing.Size(1000, 560);
            this.gro_DataSets.TabIndex = 1;
            this.gro_DataSets.TabStop = false;
            this.gro_DataSets.Text = "Data Sets";
            this.gro_DataSets.Visible = false;
            this.gro_DataSets.Enter += new System.EventHandler(this.gro_DataSets_Enter);
            // 
            // gro_ServerResponse
            // 
            this.gro_ServerResponse.Controls.Add(this.label4);
            this.gro_ServerResponse.Controls.Add(this.rad_XML);
            this.gro_ServerResponse.Controls.Add(this.rad_RESPONSE);
            this.gro_ServerResponse.Controls.Add(this.rad_OpenInspections);
            this.gro_ServerResponse.Controls.Add(this.ric_XML);
            this.gro_ServerResponse.Controls.Add(this.ric_POSTRESPONSE);
            this.gro_ServerResponse.Controls.Add(this.dgv_QueryQCInspections);
            this.gro_ServerResponse.Location = new System.Drawing.Point(12, 578);
            this.gro_ServerResponse.Name = "gro_ServerResponse";
            this.gro_ServerResponse.Size = new System.Drawing.Size(1000, 180);
            this.gro_ServerResponse.TabIndex = 2;
            this.gro_ServerResponse.TabStop = false;
            this.gro_ServerResponse.Text = "Server";
            // 
            // gro_SERVERSETUP
            // 
            this.gro_SERVERSETUP.Controls.Add(this.dataGridView1);
            this.gro_SERVERSETUP.Controls.Add(this.button1);
            this.gro_SERVERSETUP.Controls.Add(this.button7);
            this.gro_SERVERSETUP.Location = new System.Drawing.Point(12, 578);
            this.gro_SERVERSETUP.Name = "gro_SERVERSETUP";
            this.gro_SERVERSETUP.Size = new System.Drawing.Size(1000, 180);
            this.gro_SERVERSETUP.TabIndex = 3;
            this.gro_SERVERSETUP.TabStop = false;
            this.gro_SERVERSETUP.Text = "Server Setup";
            this.gro_SERVERSETUP.Visible = false;
            this.gro_SERVERSETUP.Enter += new System.EventHandler(this.gro_SERVERSETUP_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1020, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Setup";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(1020, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(1020, 740);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "0.0.0.0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv_Creditials);
            this.groupBox1.Controls.Add(this.dgv_CreditialEncrypt);
            this.groupBox1.Controls.Add(this.MAIN_AUTHO);
            this.groupBox1.Controls.Add(this.MAIN_UOM);
            this.groupBox1.Controls.Add(this.MAIN_USERSET);
            this.groupBox1.Controls.Add(this.MAIN_SALEHEADER);
            this.groupBox1.Controls.Add(this.MAIN_SALESLINE);
            this.groupBox1.Controls.Add(this.MAIN_PRODUCTIONHEADER);
            this.groupBox1.Controls.Add(this.MAIN_PRODUCTIONLINES);
            this.groupBox1.Controls.Add(this.MAIN_PURCHASEHEADER);
            this.groupBox1.Controls.Add(this.MAIN_PURCHASELINE);
            this.groupBox1.Controls.Add(this.MAIN_ITEMS);
            this.groupBox1.Controls.Add(this.MAIN_QCONEKEY);
            this.groupBox1.Location = new System.Drawing.Point(1020, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 520);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hidden";
            this.groupBox1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Order List";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "Outbound",
            "Production",
            "Inbound"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(162, 40);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(150, 21);
            this.comboBox3.TabIndex = 2;
            this.comboBox3.DropDownClosed += new System.EventHandler(this.comboBox3_DropDownClosed);
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // lab_Date
            // 
            this.lab_Date.AutoSize = true;
            this.lab_Date.Location = new System.Drawing.Point(318, 43);
            this.lab_Date.Name = "lab_Date";
            this.lab_Date.Size = new System.Drawing.Size(65, 13);
            this.lab_Date.TabIndex = 3;
            this.lab_Date.Text = "Date";
            // 
            // lab_c3
            // 
            this.lab_c3.AutoSize = true;
            this.lab_c3.Location = new System.Drawing.Point(440, 43);
            this.lab_c3.Name = "lab_c3";
            this.lab_c3.Size = new System.Drawing.Size(21, 13);
            this.lab_c3.TabIndex = 4;
            this.lab_c3.Text = "";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(880, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(114, 82);
            this.listBox1.TabIndex = 5;
            // 
            // dgv_SalesHeader
            // 
            this.dgv_SalesHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_SalesHeader.Location = new System.Drawing.Point(6, 104);
            this.dgv_SalesHeader.Name = "dgv_SalesHeader";
            this.dgv_SalesHeader.Size = new System.Drawing.Size(988, 200);
            this.dgv_SalesHeader.TabIndex = 6;
            // 
            // dgv_SalesLines
            // 
            this.dgv_SalesLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_SalesLines.Location = new System.Drawing.Point(6, 310);
            this.dgv_SalesLines.Name = "dgv_SalesLines";
            this.dgv_SalesLines.Size = new System.Drawing.Size(988, 244);
            this.dgv_SalesLines.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Item List";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(90, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Item List";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(120, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(90, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "UOM";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(220, 40);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(90, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "Cross Reference List";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(400, 40);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(90, 17);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "User Email";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(520, 40);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(90, 17);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Text = "Customer List";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // dgv_ITEMS
            // 
            this.dgv_ITEMS.AllowUserToAddRows = false;
            this.dgv_ITEMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ITEMS.Location = new System.Drawing.Point(6, 70);
            this.dgv_ITEMS.Name = "dgv_ITEMS";
            this.dgv_ITEMS.Size = new System.Drawing.Size(988, 440);
            this.dgv_ITEMS.TabIndex = 6;
            // 
            // dgv_UOM
            // 
            this.dgv_UOM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_UOM.Location = new System.Drawing.Point(6, 70);
            this.dgv_UOM.Name = "dgv_UOM";
            this.dgv_UOM.Size = new System.Drawing.Size(988, 440);
            this.dgv_UOM.TabIndex = 7;
            this.dgv_UOM.Visible = false;
            // 
            // dgv_CROSSREF
            // 
            this.dgv_CROSSREF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_CROSSREF.Location = new System.Drawing.Point(6, 70);
            this.dgv_CROSSREF.Name = "dgv_CROSSREF";
            this.dgv_CROSSREF.Size = new System.Drawing.Size(988, 440);
            this.dgv_CROSSREF.TabIndex = 8;
            this.dgv_CROSSREF.Visible = false;
            // 
            // dgv_EMAIL
            // 
            this.dgv_EMAIL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_EMAIL.Location = new System.Drawing.Point(6, 70);
            this.dgv_EMAIL.Name = "dgv_EMAIL";
            this.dgv_EMAIL.Size = new System.Drawing.Size(988, 440);
            this.dgv_EMAIL.TabIndex = 9;
            this.dgv_EMAIL.Visible = false;
            // 
            // dgv_CustomerIDS
            // 
            this.dgv_CustomerIDS.AllowUserToAddRows = false;
            this.dgv_CustomerIDS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_CustomerIDS.Location = new System.Drawing.Point(6, 70);
            this.dgv_CustomerIDS.Name = "dgv_CustomerIDS";
            this.dgv_CustomerIDS.Size = new System.Drawing.Size(988, 440);
            this.dgv_CustomerIDS.TabIndex = 10;
            this.dgv_CustomerIDS.Visible = false;
            // 
            // but_UpdateItems
            // 
            this.but_UpdateItems.Location = new System.Drawing.Point(6, 520);
            this.but_UpdateItems.Name = "but_UpdateItems";
            this.but_UpdateItems.Size = new System.Drawing.Size(100, 23);
            this.but_UpdateItems.TabIndex = 11;
            this.but_UpdateItems.Text = "Update Items";
            this.but_UpdateItems.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(894, 520);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "Back";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Server Response";
            // 
            // rad_XML
            // 
            this.rad_XML.AutoSize = true;
            this.rad_XML.Location = new System.Drawing.Point(200, 14);
            this.rad_XML.Name = "rad_XML";
            this.rad_XML.Size = new System.Drawing.Size(47, 17);
            this.rad_XML.TabIndex = 1;
            this.rad_XML.Text = "XML";
            this.rad_XML.UseVisualStyleBackColor = true;
            this.rad_XML.CheckedChanged += new System.EventHandler(this.rad_XML_CheckedChanged);
            // 
            // rad_RESPONSE
            // 
            this.rad_RESPONSE.AutoSize = true;
            this.rad_RESPONSE.Checked = true;
            this.rad_RESPONSE.Location = new System.Drawing.Point(260, 14);
            this.rad_RESPONSE.Name = "rad_RESPONSE";
            this.rad_RESPONSE.Size = new System.Drawing.Size(73, 17);
            this.rad_RESPONSE.TabIndex = 2;
            this.rad_RESPONSE.TabStop = true;
            this.rad_RESPONSE.Text = "Response";
            this.rad_RESPONSE.UseVisualStyleBackColor = true;
            this.rad_RESPONSE.CheckedChanged += new System.EventHandler(this.rad_RESPONSE_CheckedChanged);
            // 
            // rad_OpenInspections
            // 
            this.rad_OpenInspections.AutoSize = true;
            this.rad_OpenInspections.Location = new System.Drawing.Point(360, 14);
            this.rad_OpenInspections.Name = "rad_OpenInspections";
            this.rad_OpenInspections.Size = new System.Drawing.Size(106, 17);
            this.rad_OpenInspections.TabIndex = 3;
            this.rad_OpenInspections.Text = "Open Inspections";
            this.rad_OpenInspections.UseVisualStyleBackColor = true;
            this.rad_OpenInspections.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // ric_XML
            // 
            this.ric_XML.Location = new System.Drawing.Point(6, 40);
            this.ric_XML.Name = "ric_XML";
            this.ric_XML.Size = new System.Drawing.Size(988, 134);
            this.ric_XML.TabIndex = 4;
            this.ric_XML.Text = "";
            this.ric_XML.Visible = false;
            // 
            // ric_POSTRESPONSE
            // 
            this.ric_POSTRESPONSE.Location = new System.Drawing.Point(6, 40);
            this.ric_POSTRESPONSE.Name = "ric_POSTRESPONSE";
            this.ric_POSTRESPONSE.Size = new System.Drawing.Size(988, 134);
            this.ric_POSTRESPONSE.TabIndex = 5;
            this.ric_POSTRESPONSE.Text = "";
            // 
            // dgv_QueryQCInspections
            // 
            this.dgv_QueryQCInspections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryQCInspections.Location = new System.Drawing.Point(6, 40);
            this.dgv_QueryQCInspections.Name = "dgv_QueryQCInspections";
            this.dgv_QueryQCInspections.Size = new System.Drawing.Size(988, 134);
            this.dgv_QueryQCInspections.TabIndex = 6;
            this.dgv_QueryQCInspections.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(880, 158);
            this.dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(892, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(892, 46);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 23);
            this.button7.TabIndex = 2;
            this.button7.Text = "Save";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // dgv_Creditials
            // 
            this.dgv_Creditials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Creditials.Location = new System.Drawing.Point(6, 16);
            this.dgv_Creditials.Name = "dgv_Creditials";
            this.dgv_Creditials.Size = new System.Drawing.Size(248, 100);
            this.dgv_Creditials.TabIndex = 0;
            // 
            // dgv_CreditialEncrypt
            // 
            this.dgv_CreditialEncrypt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_CreditialEncrypt.Location = new System.Drawing.Point(6, 122);
            this.dgv_CreditialEncrypt.Name = "dgv_CreditialEncrypt";
            this.dgv_CreditialEncrypt.Size = new System.Drawing.Size(248, 100);
            this.dgv_CreditialEncrypt.TabIndex = 1;
            // 
            // MAIN_AUTHO
            // 
            this.MAIN_AUTHO.AutoSize = true;
            this.MAIN_AUTHO.Location = new System.Drawing.Point(6, 230);
            this.MAIN_AUTHO.Name = "MAIN_AUTHO";
            this.MAIN_AUTHO.Size = new System.Drawing.Size(240, 13);
            this.MAIN_AUTHO.TabIndex = 2;
            this.MAIN_AUTHO.Text = "MAIN_AUTHO";
            // 
            // MAIN_UOM
            // 
            this.MAIN_UOM.AutoSize = true;
            this.MAIN_UOM.Location = new System.Drawing.Point(6, 254);
            this.MAIN_UOM.Name = "MAIN_UOM";
            this.MAIN_UOM.Size = new System.Drawing.Size(240, 13);
            this.MAIN_UOM.TabIndex = 3;
            this.MAIN_UOM.Text = "MAIN_UOM";
            // 
            // MAIN_USERSET
            // 
            this.MAIN_USERSET.AutoSize = true;
            this.MAIN_USERSET.Location = new System.Drawing.Point(6, 278);
            this.MAIN_USERSET.Name = "MAIN_USERSET";
            this.MAIN_USERSET.Size = new System.Drawing.Size(240, 13);
            this.MAIN_USERSET.TabIndex = 4;
            this.MAIN_USERSET.Text = "MAIN_USERSET";
            // 
            // MAIN_SALEHEADER
            // 
            this.MAIN_SALEHEADER.AutoSize = true;
            this.MAIN_SALEHEADER.Location = new System.Drawing.Point(6, 302);
            this.MAIN_SALEHEADER.Name = "MAIN_SALEHEADER";
            this.MAIN_SALEHEADER.Size = new System.Drawing.Size(240, 13);
            this.MAIN_SALEHEADER.TabIndex = 5;
            this.MAIN_SALEHEADER.Text = "MAIN_SALEHEADER";
            // 
            // MAIN_SALESLINE
            // 
            this.MAIN_SALESLINE.AutoSize = true;
            this.MAIN_SALESLINE.Location = new System.Drawing.Point(6, 326);
            this.MAIN_SALESLINE.Name = "MAIN_SALESLINE";
            this.MAIN_SALESLINE.Size = new System.Drawing.Size(240, 13);
            this.MAIN_SALESLINE.TabIndex = 6;
            this.MAIN_SALESLINE.Text = "MAIN_SALESLINE";
            // 
            // MAIN_PRODUCTIONHEADER
            // 
            this.MAIN_PRODUCTIONHEADER.AutoSize = true;
            this.MAIN_PRODUCTIONHEADER.Location = new System.Drawing.Point(6, 350);
            this.MAIN_PRODUCTIONHEADER.Name = "MAIN_PRODUCTIONHEADER";
            this.MAIN_PRODUCTIONHEADER.Size = new System.Drawing.Size(240, 13);
            this.MAIN_PRODUCTIONHEADER.TabIndex = 7;
            this.MAIN_PRODUCTIONHEADER.Text = "MAIN_PRODUCTIONHEADER";
            // 
            // MAIN_PRODUCTIONLINES
            // 
            this.MAIN_PRODUCTIONLINES.AutoSize = true;
            this.MAIN_PRODUCTIONLINES.Location = new System.Drawing.Point(6, 374);
            this.MAIN_PRODUCTIONLINES.Name = "MAIN_PRODUCTIONLINES";
            this.MAIN_PRODUCTIONLINES.Size = new System.Drawing.Size(240, 13);
            this.MAIN_PRODUCTIONLINES.TabIndex = 8;
            this.MAIN_PRODUCTIONLINES.Text = "MAIN_PRODUCTIONLINES";
            // 
            // MAIN_PURCHASEHEADER
            // 
            this.MAIN_PURCHASEHEADER.AutoSize = true;
            this.MAIN_PURCHASEHEADER.Location = new System.Drawing.Point(6, 398);
            this.MAIN_PURCHASEHEADER.Name = "MAIN_PURCHASEHEADER";
            this.MAIN_PURCHASEHEADER.Size = new System.Drawing.Size(240, 13);
            this.MAIN_PURCHASEHEADER.TabIndex = 9;
            this.MAIN_PURCHASEHEADER.Text = "MAIN_PURCHASEHEADER";
            // 
            // MAIN_PURCHASELINE
            // 
            this.MAIN_PURCHASELINE.AutoSize = true;
            this.MAIN_PURCHASELINE.Location = new System.Drawing.Point(6, 422);
            this.MAIN_PURCHASELINE.Name = "MAIN_PURCHASELINE";
            this.MAIN_PURCHASELINE.Size = new System.Drawing.Size(240, 13);
            this.MAIN_PURCHASELINE.TabIndex = 10;
            this.MAIN_PURCHASELINE.Text = "MAIN_PURCHASELINE";
            // 
            // MAIN_ITEMS
            // 
            this.MAIN_ITEMS.AutoSize = true;
            this.MAIN_ITEMS.Location = new System.Drawing.Point(6, 446);
            this.MAIN_ITEMS.Name = "MAIN_ITEMS";
            this.MAIN_ITEMS.Size = new System.Drawing.Size(240, 13);
            this.MAIN_ITEMS.TabIndex = 11;
            this.MAIN_ITEMS.Text = "MAIN_ITEMS";
            // 
            // MAIN_QCONEKEY
            // 
            this.MAIN_QCONEKEY.AutoSize = true;
            this.MAIN_QCONEKEY.Location = new System.Drawing.Point(6, 470);
            this.MAIN_QCONEKEY.Name = "MAIN_QCONEKEY";
            this.MAIN_QCONEKEY.Size = new System.Drawing.Size(240, 13);
            this.MAIN_QCONEKEY.TabIndex = 12;
            this.MAIN_QCONEKEY.Text = "MAIN_QCONEKEY";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAssignedUserToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // selectAssignedUserToolStripMenuItem
            // 
            this.selectAssignedUserToolStripMenuItem.Name = "selectAssignedUserToolStripMenuItem";
            this.selectAssignedUserToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.selectAssignedUserToolStripMenuItem.Text = "Select Assigned User";
            this.selectAssignedUserToolStripMenuItem.Click += new System.EventHandler(this.selectAssignedUserToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 770);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.gro_OrderList);
            this.Controls.Add(this.gro_DataSets);
            this.Controls.Add(this.gro_SERVERSETUP);
            this.Controls.Add(this.gro_ServerResponse);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "QC-One Updater";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CreditialEncrypt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Creditials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryQCInspections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_EMAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CROSSREF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_UOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ITEMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SalesLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SalesHeader)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gro_OrderList.ResumeLayout(false);
            this.gro_OrderList.PerformLayout();
            this.gro_DataSets.ResumeLayout(false);
            this.gro_DataSets.PerformLayout();
            this.gro_ServerResponse.ResumeLayout(false);
            this.gro_ServerResponse.PerformLayout();
            this.gro_SERVERSETUP.ResumeLayout(false);
            this.gro_SERVERSETUP.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
