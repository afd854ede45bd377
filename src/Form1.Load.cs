/*
 * Prepares the main form when it first loads. It makes sure the three workbook files are in the
 * local folder, refreshing them from the server folder when all three are there, then reads one
 * sheet of each workbook into a grid through the ACE OLEDB provider. Rows of the credentials sheet
 * are decrypted with TripleDES, and fixed rows of the result fill the MAIN_ text boxes. Those text
 * boxes then supply the base URLs and the Authorization header for OData GET requests, whose JSON
 * text is scanned by hand to fill the unit-of-measure and user grids, so the credentials step must
 * run before the web calls. Between these steps the sales, email, unit-of-measure and
 * cross-reference grids get their columns, headers and widths.
 */
using RestSharp;
using System;
using System.Data;
using System.Windows.Forms;
using NAV2QC1_Updater;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QC_One_Updater
{
    public partial class Form1 : Form, iNAV2QC1_Updatable
    {
        /// <summary>
        /// Load handler for the form. It runs top to bottom, and the only early end is the process
        /// exit when no complete set of workbooks can be found. Only the folder creation and the
        /// two web-service blocks catch exceptions. A failure while reading a workbook, decoding or
        /// decrypting a credential, or looking up a credential row is not caught here.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Set to 1 only when neither the server folder nor the local folder holds all three
            // workbooks; it is checked after the copy step to end the program.
            int fill_exit = 0;
            // Creates the local folder on first run so the copies and reads below have a target.
            try
            {
                if (!Directory.Exists(localFolder))
                {
                    Directory.CreateDirectory(localFolder);
                }
            }
            catch (IOException ex)
            {
                // An IOException here is only shown to the user and loading carries on, so the
                // later copy or read in the absent folder is what fails.
                MessageBox.Show(ex.Message);
            }

            // The server files are used only if all three workbooks exist there. If any one is
            // absent, the local folder is checked for all three instead, so a partial server set
            // never overwrites the local files.
            if (!File.Exists(serverFolder + "QC-One_Customer_DB.xlsx") || !File.Exists(serverFolder + "QC-One_Items_DB.xlsx") || !File.Exists(serverFolder + "QC-One_Creditials_DB.xlsx"))
            {
                // With no complete set in either place the user is told, and fill_exit is set
                // because there is nothing to load the grids from.
                if (!File.Exists(localFolder + "QC-One_Customer_DB.xlsx") || !File.Exists(localFolder + "QC-One_Items_DB.xlsx") || !File.Exists(localFolder + "QC-One_Creditials_DB.xlsx"))
                {
                    MessageBox.Show("Not connected to the database.\n\nPlus no local database installed.  \nPlease contact your administrator.", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show("You must now exit.", "Must Exit", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    fill_exit = 1;
                }
                else
                {
                    // Falls back to the copies already in the local folder, which may be older
                    // than the server's.
                    MessageBox.Show("Not connected to the database. \n\nRunning off local database.");
                }
            }
            else
            {
                //refresh copy of the local databse
                File.Copy(serverFolder + "QC-One_Customer_DB.xlsx", localFolder + "QC-One_Customer_DB.xlsx", true);
                // Overwrite is true, so each run replaces the local workbooks. Every read below
                // uses the local path, even when the server is reachable.
                File.Copy(serverFolder + "QC-One_Items_DB.xlsx", localFolder + "QC-One_Items_DB.xlsx", true);
                File.Copy(serverFolder + "QC-One_Creditials_DB.xlsx", localFolder + "QC-One_Creditials_DB.xlsx", true);
            }

            //if error on screen - exit
            if (fill_exit == 1)
            {
                // Environment.Exit(0) ends the process at once with exit code 0, so none of the
                // setup below runs. Close and Application.Exit only ask the form and message loop
                // to shut down and would let this handler keep running.
                Close();
                Application.Exit();
                Environment.Exit(0);
            }

            // Only radioButton1 and rad_RESPONSE start bold. Each new Font copies the family and
            // size of an existing font and changes only the style.
            radioButton1.Font = new System.Drawing.Font(radioButton1.Font, System.Drawing.FontStyle.Bold);
            radioButton2.Font = new System.Drawing.Font(radioButton2.Font, System.Drawing.FontStyle.Regular);
            radioButton3.Font = new System.Drawing.Font(radioButton3.Font, System.Drawing.FontStyle.Regular);
            radioButton4.Font = new System.Drawing.Font(radioButton4.Font, System.Drawing.FontStyle.Regular);
            radioButton6.Font = new System.Drawing.Font(radioButton6.Font, System.Drawing.FontStyle.Regular);
            // rad_RESPONSE, rad_XML and rad_OpenInspections take their family and size from
            // radioButton3, 4 and 6, not from their own fonts.
            rad_RESPONSE.Font = new System.Drawing.Font(radioButton3.Font, System.Drawing.FontStyle.Bold);
            rad_XML.Font = new System.Drawing.Font(radioButton4.Font, System.Drawing.FontStyle.Regular);
            rad_OpenInspections.Font = new System.Drawing.Font(radioButton6.Font, System.Drawing.FontStyle.Regular);

            //QC part querying
            dgv_QueryQCInspections.ColumnCount = 2;
            dgv_QueryQCInspections.Columns[0].HeaderText = "ID";
            dgv_QueryQCInspections.Columns[1].HeaderText = "SHIPMENTID";

            // Two unnamed columns, which the credentials loop below fills with the decrypted text.
            dgv_CreditialEncrypt.ColumnCount = 2;

            //QC part credentials
            dataGridView1.ColumnCount = 2;
            // dataGridView1 receives the credential cells exactly as stored in the sheet, still
            // Base64 encoded.
            dataGridView1.Columns[0].HeaderText = "para";
            dataGridView1.Columns[1].HeaderText = "value";

            //QC part sales header
            dgv_SalesHeader.ColumnCount = 43;
            // The column indexes 0 to 42 carry the same headers as dgv_SalesLines below, so a
            // column index means the same field in both grids.
            dgv_SalesHeader.Columns[0].HeaderText = "ShipperID";
            dgv_SalesHeader.Columns[1].HeaderText = "ConsigneeID";
            dgv_SalesHeader.Columns[2].HeaderText = "PrincipalID";
            dgv_SalesHeader.Columns[3].HeaderText = "Shipper Reference";
            dgv_SalesHeader.Columns[4].HeaderText = "Consignee Reference";
            dgv_SalesHeader.Columns[5].HeaderText = "Inspection Type";
            dgv_SalesHeader.Columns[6].HeaderText = "Instructions";
            dgv_SalesHeader.Columns[7].HeaderText = "High Priority";
            dgv_SalesHeader.Columns[8].HeaderText = "Is Waiting For Arival";
            dgv_SalesHeader.Columns[9].HeaderText = "ETA";
            dgv_SalesHeader.Columns[10].HeaderText = "Inspector";
            dgv_SalesHeader.Columns[11].HeaderText = "Location";
            dgv_SalesHeader.Columns[12].HeaderText = "Inspection Point";
            dgv_SalesHeader.Columns[13].HeaderText = "Vessel";
            dgv_SalesHeader.Columns[14].HeaderText = "ProductName";
            dgv_SalesHeader.Columns[15].HeaderText = "VarietyName";
            dgv_SalesHeader.Columns[16].HeaderText = "Brand";
            dgv_SalesHeader.Columns[17].HeaderText = "Product Class";
            dgv_SalesHeader.Columns[18].HeaderText = "Pack Type";
            dgv_SalesHeader.Columns[19].HeaderText = "Pallet Code";
            dgv_SalesHeader.Columns[20].HeaderText = "Grower Code";
            dgv_SalesHeader.Columns[21].HeaderText = "Count Size";
            dgv_SalesHeader.Columns[22].HeaderText = "Sample Size";
            dgv_SalesHeader.Columns[23].HeaderText = "Country Of Origin";
            dgv_SalesHeader.Columns[24].HeaderText = "Pack House";
            dgv_SalesHeader.Columns[25].HeaderText = "Organic";
            dgv_SalesHeader.Columns[26].HeaderText = "Color";
            dgv_SalesHeader.Columns[27].HeaderText = "GGN";
            dgv_SalesHeader.Columns[28].HeaderText = "GLN";
            dgv_SalesHeader.Columns[29].HeaderText = "ItemNo";
            dgv_SalesHeader.Columns[30].HeaderText = "Description";
            dgv_SalesHeader.Columns[31].HeaderText = "Lot";
            dgv_SalesHeader.Columns[32].HeaderText = "Carton";
            dgv_SalesHeader.Columns[33].HeaderText = "Orchard";
            dgv_SalesHeader.Columns[34].HeaderText = "Carrier";
            dgv_SalesHeader.Columns[35].HeaderText = "URL";
            dgv_SalesHeader.Columns[36].HeaderText = "Additional";
            dgv_SalesHeader.Columns[37].HeaderText = "Product Specs";
            dgv_SalesHeader.Columns[38].HeaderText = "Date Code";
            dgv_SalesHeader.Columns[39].HeaderText = "Net Weight";
            dgv_SalesHeader.Columns[40].HeaderText = "Gross Weight";
            dgv_SalesHeader.Columns[41].HeaderText = "ParameterID";
            dgv_SalesHeader.Columns[42].HeaderText = "ParameterValue";
            string sheetName2 = "Items";
            string link_Database2;
            link_Database2 = localFolder + "QC-One_Items_DB.xlsx";
            // The path is joined by plain concatenation, so localFolder must end with a path
            // separator, as the File.Exists checks above also need. Excel 12.0 selects the .xlsx
            // format.
            string excelConnectionString2 = @"Provider=Microsoft.ACE.OLEDB.12.0;" +
            "Data Source=" + link_Database2 + ";Extended Properties=Excel 12.0;";
            //Create Connection to Excel Workbook
            OleDbConnection connection2 =
                    new OleDbConnection(excelConnectionString2);

            // The dollar sign after the sheet name is how the OLEDB Excel provider addresses a
            // worksheet. With the default header setting, the first row of the sheet supplies the
            // column names.
            OleDbDataAdapter adapter2 = new OleDbDataAdapter("Select * From [" + sheetName2 + "$]", connection2);
            DataTable dataTable2 = new DataTable();
            // Fill opens the connection itself when it is closed and closes it again afterwards. A
            // missing file, sheet or provider throws here, and nothing in this method catches it.
            adapter2.Fill(dataTable2);
            // Binding to the DataTable makes the grid's columns follow the sheet's own header row.
            dgv_ITEMS.DataSource = dataTable2;
            connection2.Close();

            //do the connections to the DB
            string sheetName1 = "Customers";
            string link_Database1;
            link_Database1 = localFolder + "QC-One_Customer_DB.xlsx";
            string excelConnectionString1 = @"Provider=Microsoft.ACE.OLEDB.12.0;" +
            "Data Source=" + link_Database1 + ";Extended Properties=Excel 12.0;";
            //Create Connection to Excel Workbook
            OleDbConnection connection1 =
                    new OleDbConnection(excelConnectionString1);

            // Same read pattern as the items workbook, here for the Customers sheet.
            OleDbDataAdapter adapter1 = new OleDbDataAdapter("Select * From [" + sheetName1 + "$]", connection1);
            DataTable dataTable1 = new DataTable();
            adapter1.Fill(dataTable1);
            dgv_CustomerIDS.DataSource = dataTable1;
            connection1.Close();

            // The Creditials sheet holds rows of two Base64 cells, both encrypted under the same
            // derived key.
            string sheetName3 = "Creditials";
            string link_Database3;
            link_Database3 = localFolder + "QC-One_Creditials_DB.xlsx";
            string excelConnectionString3 = @"Provider=Microsoft.ACE.OLEDB.12.0;" +
            "Data Source=" + link_Database3 + ";Extended Properties=Excel 12.0;";
            //Create Connection to Excel Workbook
            OleDbConnection connection3 =
                    new OleDbConnection(excelConnectionString3);

            OleDbDataAdapter adapter3 = new OleDbDataAdapter("Select * From [" + sheetName3 + "$]", connection3);
            DataTable dataTable3 = new DataTable();
            adapter3.Fill(dataTable3);
            dgv_Creditials.DataSource = dataTable3;
            connection3.Close();

            //data section
            string key1 = "";
            string key2 = "";
            // The last grid row is left out of the loop; it is the blank new row when the grid
            // lets users add rows. A sheet with no data rows gives zero passes.
            int cou_gridview = dgv_Creditials.RowCount - 1;

            //loop through grid
            for (int counter = 0; counter < cou_gridview; counter++)
            {
                //decrypt
                byte[] data1 = Convert.FromBase64String(dgv_Creditials.Rows[counter].Cells[0].Value.ToString());
                // Values go through ToString, so a blank cell gives an empty string rather than
                // null. Text that is not valid Base64 throws a FormatException, and nothing here
                // catches it.
                byte[] data2 = Convert.FromBase64String(dgv_Creditials.Rows[counter].Cells[1].Value.ToString());
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    // The 3DES key is the 16-byte MD5 digest of the UTF-8 bytes of the hash field,
                    // and a 16-byte key is the two-key form of TripleDES. The same key is derived
                    // again on every row.
                    byte[] keys = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(hash));
                    // ECB uses no IV, so each 8-byte block decrypts on its own. PKCS7 padding is
                    // removed from the final block, and a wrong key normally shows up as a
                    // CryptographicException for invalid padding.
                    using (TripleDESCryptoServiceProvider tripDes = new TripleDESCryptoServiceProvider() { Key = keys, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
                    {
                        ICryptoTransform transform = tripDes.CreateDecryptor();
                        // One decryptor serves both cells, and each cell is decrypted as a
                        // complete message.
                        byte[] results1 = transform.TransformFinalBlock(data1, 0, data1.Length);
                        byte[] results2 = transform.TransformFinalBlock(data2, 0, data2.Length);
                        // The decrypted bytes are read back as UTF-8 text.
                        key1 = UTF8Encoding.UTF8.GetString(results1);
                        key2 = UTF8Encoding.UTF8.GetString(results2);
                    }
                }
                //pass to screen
                dataGridView1.Rows.Add(new[] { dgv_Creditials.Rows[counter].Cells[0].Value.ToString(), dgv_Creditials.Rows[counter].Cells[1].Value.ToString() });
                // Despite its name, dgv_CreditialEncrypt gets the decrypted pair, row for row
                // alongside the encoded pair in dataGridView1. key1 and key2 are overwritten on
                // each pass.
                dgv_CreditialEncrypt.Rows.Add(new[] { key1, key2 });
            }
            // Each setting is read from a fixed row, 0 through 10, always from column 1 of the
            // decrypted grid, so the row order of the sheet is part of its format. With fewer
            // credential rows these lookups fail. MAIN_AUTHO, MAIN_UOM and MAIN_USERSET feed the
            // web requests below.
            MAIN_AUTHO.Text = dgv_CreditialEncrypt.Rows[0].Cells[1].Value.ToString();
            MAIN_UOM.Text = dgv_CreditialEncrypt.Rows[1].Cells[1].Value.ToString();
            MAIN_USERSET.Text = dgv_CreditialEncrypt.Rows[2].Cells[1].Value.ToString();
            MAIN_SALEHEADER.Text = dgv_CreditialEncrypt.Rows[3].Cells[1].Value.ToString();
            MAIN_SALESLINE.Text = dgv_CreditialEncrypt.Rows[4].Cells[1].Value.ToString();
            MAIN_PRODUCTIONHEADER.Text = dgv_CreditialEncrypt.Rows[5].Cells[1].Value.ToString();
            MAIN_PRODUCTIONLINES.Text = dgv_CreditialEncrypt.Rows[6].Cells[1].Value.ToString();
            MAIN_PURCHASEHEADER.Text = dgv_CreditialEncrypt.Rows[7].Cells[1].Value.ToString();
            MAIN_PURCHASELINE.Text = dgv_CreditialEncrypt.Rows[8].Cells[1].Value.ToString();
            MAIN_ITEMS.Text = dgv_CreditialEncrypt.Rows[9].Cells[1].Value.ToString();
            MAIN_QCONEKEY.Text = dgv_CreditialEncrypt.Rows[10].Cells[1].Value.ToString();

            // Description (column 30) gets 280 pixels, ETA (column 9) gets 120, columns 2 and 3
            // get 100, and every other column gets 80. dgv_SalesLines below uses the same widths.
            dgv_SalesHeader.Columns[0].Width = 80;
            dgv_SalesHeader.Columns[1].Width = 80;
            dgv_SalesHeader.Columns[2].Width = 100;
            dgv_SalesHeader.Columns[3].Width = 100;
            dgv_SalesHeader.Columns[4].Width = 80;
            dgv_SalesHeader.Columns[5].Width = 80;
            dgv_SalesHeader.Columns[6].Width = 80;
            dgv_SalesHeader.Columns[7].Width = 80;
            dgv_SalesHeader.Columns[8].Width = 80;
            dgv_SalesHeader.Columns[9].Width = 120;
            dgv_SalesHeader.Columns[10].Width = 80;
            dgv_SalesHeader.Columns[11].Width = 80;
            dgv_SalesHeader.Columns[12].Width = 80;
            dgv_SalesHeader.Columns[13].Width = 80;
            dgv_SalesHeader.Columns[14].Width = 80;
            dgv_SalesHeader.Columns[15].Width = 80;
            dgv_SalesHeader.Columns[16].Width = 80;
            dgv_SalesHeader.Columns[17].Width = 80;
            dgv_SalesHeader.Columns[18].Width = 80;
            dgv_SalesHeader.Columns[19].Width = 80;
            dgv_SalesHeader.Columns[20].Width = 80;
            dgv_SalesHeader.Columns[21].Width = 80;
            dgv_SalesHeader.Columns[22].Width = 80;
            dgv_SalesHeader.Columns[23].Width = 80;
            dgv_SalesHeader.Columns[24].Width = 80;
            dgv_SalesHeader.Columns[25].Width = 80;
            dgv_SalesHeader.Columns[26].Width = 80;
            dgv_SalesHeader.Columns[27].Width = 80;
            dgv_SalesHeader.Columns[28].Width = 80;
            dgv_SalesHeader.Columns[29].Width = 80;
            dgv_SalesHeader.Columns[30].Width = 280;
            dgv_SalesHeader.Columns[31].Width = 80;
            dgv_SalesHeader.Columns[32].Width = 80;
            dgv_SalesHeader.Columns[33].Width = 80;
            dgv_SalesHeader.Columns[34].Width = 80;
            dgv_SalesHeader.Columns[35].Width = 80;
            dgv_SalesHeader.Columns[36].Width = 80;
            dgv_SalesHeader.Columns[37].Width = 80;
            dgv_SalesHeader.Columns[38].Width = 80;
            dgv_SalesHeader.Columns[39].Width = 80;
            dgv_SalesHeader.Columns[40].Width = 80;
            dgv_SalesHeader.Columns[41].Width = 80;
            dgv_SalesHeader.Columns[42].Width = 80;

            // Same 43 columns as dgv_SalesHeader, but only 15 stay visible: Shipper Reference,
            // Instructions, ETA, Inspector, Vessel, ProductName, VarietyName, Brand, Product
            // Class, Count Size, Pack House, ItemNo, Description, Carton and Carrier. Hidden
            // columns keep their indexes and any values.
            dgv_SalesLines.ColumnCount = 43;
            // Visibility can be set before the headers because setting ColumnCount has already
            // created all 43 columns.
            dgv_SalesLines.Columns[0].Visible = false;
            dgv_SalesLines.Columns[1].Visible = false;
            dgv_SalesLines.Columns[2].Visible = false;
            dgv_SalesLines.Columns[4].Visible = false;
            dgv_SalesLines.Columns[5].Visible = false;
            dgv_SalesLines.Columns[7].Visible = false;
            dgv_SalesLines.Columns[8].Visible = false;
            dgv_SalesLines.Columns[12].Visible = false;
            dgv_SalesLines.Columns[18].Visible = false;
            dgv_SalesLines.Columns[19].Visible = false;
            dgv_SalesLines.Columns[20].Visible = false;
            dgv_SalesLines.Columns[22].Visible = false;
            dgv_SalesLines.Columns[11].Visible = false;
            dgv_SalesLines.Columns[23].Visible = false;
            dgv_SalesLines.Columns[25].Visible = false;
            dgv_SalesLines.Columns[26].Visible = false;
            dgv_SalesLines.Columns[27].Visible = false;
            dgv_SalesLines.Columns[28].Visible = false;
            dgv_SalesLines.Columns[31].Visible = false;
            dgv_SalesLines.Columns[33].Visible = false;
            dgv_SalesLines.Columns[35].Visible = false;
            dgv_SalesLines.Columns[36].Visible = false;
            dgv_SalesLines.Columns[37].Visible = false;
            dgv_SalesLines.Columns[38].Visible = false;
            dgv_SalesLines.Columns[39].Visible = false;
            dgv_SalesLines.Columns[40].Visible = false;
            dgv_SalesLines.Columns[41].Visible = false;
            dgv_SalesLines.Columns[42].Visible = false;
            dgv_SalesLines.Columns[0].HeaderText = "ShipperID";
            dgv_SalesLines.Columns[1].HeaderText = "ConsigneeID";
            dgv_SalesLines.Columns[2].HeaderText = "PrincipalID";
            dgv_SalesLines.Columns[3].HeaderText = "Shipper Reference";
            dgv_SalesLines.Columns[4].HeaderText = "Consignee Reference";
            dgv_SalesLines.Columns[5].HeaderText = "Inspection Type";
            dgv_SalesLines.Columns[6].HeaderText = "Instructions";
            dgv_SalesLines.Columns[7].HeaderText = "High Priority";
            dgv_SalesLines.Columns[8].HeaderText = "Is Waiting For Arival";
            dgv_SalesLines.Columns[9].HeaderText = "ETA";
            dgv_SalesLines.Columns[10].HeaderText = "Inspector";
            dgv_SalesLines.Columns[11].HeaderText = "Location";
            dgv_SalesLines.Columns[12].HeaderText = "Inspection Point";
            dgv_SalesLines.Columns[13].HeaderText = "Vessel";
            dgv_SalesLines.Columns[14].HeaderText = "ProductName";
            dgv_SalesLines.Columns[15].HeaderText = "VarietyName";
            dgv_SalesLines.Columns[16].HeaderText = "Brand";
            dgv_SalesLines.Columns[17].HeaderText = "Product Class";
            dgv_SalesLines.Columns[18].HeaderText = "Pack Type";
            dgv_SalesLines.Columns[19].HeaderText = "Pallet Code";
            dgv_SalesLines.Columns[20].HeaderText = "Grower Code";
            dgv_SalesLines.Columns[21].HeaderText = "Count Size";
            dgv_SalesLines.Columns[22].HeaderText = "Sample Size";
            dgv_SalesLines.Columns[23].HeaderText = "Country Of Origin";
            dgv_SalesLines.Columns[24].HeaderText = "Pack House";
            dgv_SalesLines.Columns[25].HeaderText = "Organic";
            dgv_SalesLines.Columns[26].HeaderText = "Color";
            dgv_SalesLines.Columns[27].HeaderText = "GGN";
            dgv_SalesLines.Columns[28].HeaderText = "GLN";
            dgv_SalesLines.Columns[29].HeaderText = "ItemNo";
            dgv_SalesLines.Columns[30].HeaderText = "Description";
            dgv_SalesLines.Columns[31].HeaderText = "Lot";
            dgv_SalesLines.Columns[32].HeaderText = "Carton";
            dgv_SalesLines.Columns[33].HeaderText = "Orchard";
            dgv_SalesLines.Columns[34].HeaderText = "Carrier";
            dgv_SalesLines.Columns[35].HeaderText = "URL";
            dgv_SalesLines.Columns[36].HeaderText = "Additional";
            dgv_SalesLines.Columns[37].HeaderText = "Product Specs";
            dgv_SalesLines.Columns[38].HeaderText = "Date Code";
            dgv_SalesLines.Columns[39].HeaderText = "Net Weight";
            dgv_SalesLines.Columns[40].HeaderText = "Gross Weight";
            dgv_SalesLines.Columns[41].HeaderText = "ParameterID";
            dgv_SalesLines.Columns[42].HeaderText = "ParameterValue";
            dgv_SalesLines.Columns[0].Width = 80;
            dgv_SalesLines.Columns[1].Width = 80;
            dgv_SalesLines.Columns[2].Width = 100;
            dgv_SalesLines.Columns[3].Width = 100;
            dgv_SalesLines.Columns[4].Width = 80;
            dgv_SalesLines.Columns[5].Width = 80;
            dgv_SalesLines.Columns[6].Width = 80;
            dgv_SalesLines.Columns[7].Width = 80;
            dgv_SalesLines.Columns[8].Width = 80;
            dgv_SalesLines.Columns[9].Width = 120;
            dgv_SalesLines.Columns[10].Width = 80;
            dgv_SalesLines.Columns[11].Width = 80;
            dgv_SalesLines.Columns[12].Width = 80;
            dgv_SalesLines.Columns[13].Width = 80;
            dgv_SalesLines.Columns[14].Width = 80;
            dgv_SalesLines.Columns[15].Width = 80;
            dgv_SalesLines.Columns[16].Width = 80;
            dgv_SalesLines.Columns[17].Width = 80;
            dgv_SalesLines.Columns[18].Width = 80;
            dgv_SalesLines.Columns[19].Width = 80;
            dgv_SalesLines.Columns[20].Width = 80;
            dgv_SalesLines.Columns[21].Width = 80;
            dgv_SalesLines.Columns[22].Width = 80;
            dgv_SalesLines.Columns[23].Width = 80;
            dgv_SalesLines.Columns[24].Width = 80;
            dgv_SalesLines.Columns[25].Width = 80;
            dgv_SalesLines.Columns[26].Width = 80;
            dgv_SalesLines.Columns[27].Width = 80;
            dgv_SalesLines.Columns[28].Width = 80;
            dgv_SalesLines.Columns[29].Width = 80;
            dgv_SalesLines.Columns[30].Width = 280;
            dgv_SalesLines.Columns[31].Width = 80;
            dgv_SalesLines.Columns[32].Width = 80;
            dgv_SalesLines.Columns[33].Width = 80;
            dgv_SalesLines.Columns[34].Width = 80;
            dgv_SalesLines.Columns[35].Width = 80;
            dgv_SalesLines.Columns[36].Width = 80;
            dgv_SalesLines.Columns[37].Width = 80;
            dgv_SalesLines.Columns[38].Width = 80;
            dgv_SalesLines.Columns[39].Width = 80;
            dgv_SalesLines.Columns[40].Width = 80;
            dgv_SalesLines.Columns[41].Width = 80;
            dgv_SalesLines.Columns[42].Width = 80;

            // This grid is filled by the user query at the end of this method.
            dgv_EMAIL.ColumnCount = 2;
            dgv_EMAIL.Columns[0].HeaderText = "USER";
            dgv_EMAIL.Columns[1].HeaderText = "EMAIL";
            dgv_EMAIL.Columns[0].Width = 80;
            dgv_EMAIL.Columns[1].Width = 280;

            // Each row holds an item number and its PLT quantity as a whole-number string, both
            // taken from the unit-of-measure queries below.
            dgv_UOM.ColumnCount = 2;
            dgv_UOM.Columns[0].HeaderText = "No";
            dgv_UOM.Columns[1].HeaderText = "Cases Per";
            dgv_UOM.Columns[0].Width = 80;
            dgv_UOM.Columns[1].Width = 280;

            //CROSSREF
            dgv_CROSSREF.ColumnCount = 4;
            // This method only lays out dgv_CROSSREF's columns and adds no rows to it.
            dgv_CROSSREF.Columns[0].HeaderText = "No";
            dgv_CROSSREF.Columns[1].HeaderText = "Bar Code Type";
            dgv_CROSSREF.Columns[2].HeaderText = "Cross Ref Type";
            dgv_CROSSREF.Columns[3].HeaderText = "Cross Ref No";
            dgv_CROSSREF.Columns[0].Width = 80;
            dgv_CROSSREF.Columns[1].Width = 280;
            dgv_CROSSREF.Columns[2].Width = 100;
            dgv_CROSSREF.Columns[3].Width = 100;

            //set up UOM data for calculations
            string qc_Item_No;
            // Shared by all four unit-of-measure loops and reset at the top of each pass, so a
            // value from one record cannot carry over to the next.
            string qc_QTY_UNIT_MEASURE;
            string holding_string3;
            try
            {
                string responseString3 = "";
                // The base URL comes from MAIN_UOM. The OData query selects three fields and keeps
                // records whose Code equals 'PLT' and whose Item_No starts with A00 through A04.
                // %20 and %27 are a URL-encoded space and single quote.
                var client = new RestClient(MAIN_UOM.Text +
                "?$select=Item_No,Code,Qty_per_Unit_of_Measure" +
                "&$filter=Code%20eq%20%27PLT%27%20and%20" +
                "(startswith(Item_No,'A00')%20" +
                "or%20startswith(Item_No,'A01')%20" +
                "or%20startswith(Item_No,'A02')" +
                "%20or%20startswith(Item_No,'A03')" +
                "%20or%20startswith(Item_No,'A04'))");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                // The MAIN_AUTHO text is sent unchanged after "Basic ", so it must already hold
                // the Base64 user:password form that HTTP Basic expects.
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                // Execute reports a failed call in the response object instead of throwing.
                // Whatever content comes back is scanned the same way, and text without the field
                // names adds no rows.
                IRestResponse response = client.Execute(request);
                responseString3 = response.Content;
                // loop3 starts at 1 because element 0 of each Split is the text before the first
                // field name; element n is the text after the nth occurrence.
                int loop3 = 1;
                // loop3 only grows, so this loop ends only through a break.
                while (loop3 != 0)
                {
                    qc_Item_No = "";
                    qc_QTY_UNIT_MEASURE = "";
                    try
                    {
                        // Example: for text containing "Item_No":"A001","Code":..., splitting on
                        // the field name and its opening quote leaves A001","Code"... in the
                        // chosen element, and splitting that on a double quote puts A001 in
                        // element 0. Once loop3 passes the last occurrence, the index throws and
                        // the catch ends the loop. The whole response is split again on every
                        // pass.
                        holding_string3 = responseString3.Split(new string[] { "\"Item_No\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_Item_No = pn_string[0];
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        // The nth quantity is paired with the nth item number purely by position,
                        // so both fields must appear once per record in the same order. The
                        // pattern ends with an opening quote, so it only matches a value written
                        // as a JSON string.
                        holding_string3 = responseString3.Split(new string[] { "\"Qty_per_Unit_of_Measure\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        // Parsed with the current culture and formatted with no decimals. Where
                        // '.' is the decimal separator, "40.00000" becomes "40" and "40.6" becomes
                        // "41".
                        qc_QTY_UNIT_MEASURE = Convert.ToDecimal(pn_string[0]).ToString("0");
                    }
                    catch
                    {
                        // In the first two queries, a quantity that cannot be found or parsed ends
                        // the loop, so any later records in that response are not added.
                        break;
                    }
                    dgv_UOM.Rows.Add(new[] { qc_Item_No, qc_QTY_UNIT_MEASURE });//add to grid
                    loop3++;
                }
                responseString3 = "";
                // Second query: same fields and PLT filter for item prefixes A05 through A09,
                // parsed the same way and appended to dgv_UOM.
                client = new RestClient(MAIN_UOM.Text +
                    "?$select=Item_No,Code,Qty_per_Unit_of_Measure" +
                    "&$filter=Code%20eq%20%27PLT%27%20and%20" +
                    "(startswith(Item_No,'A05')%20" +
                    "or%20startswith(Item_No,'A06')" +
                    "%20or%20startswith(Item_No,'A07')" +
                    "%20or%20startswith(Item_No,'A08')" +
                    "%20or%20startswith(Item_No,'A09'))");
                client.Timeout = -1;
                request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                response = client.Execute(request);
                responseString3 = response.Content;
                // Reset to 1 so the scan of the new response starts at its first occurrence.
                loop3 = 1;
                while (loop3 != 0)
                {
                    qc_Item_No = "";
                    qc_QTY_UNIT_MEASURE = "";
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Item_No\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_Item_No = pn_string[0];
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Qty_per_Unit_of_Measure\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_QTY_UNIT_MEASURE = Convert.ToDecimal(pn_string[0]).ToString("0");
                    }
                    catch
                    {
                        break;
                    }
                    dgv_UOM.Rows.Add(new[] { qc_Item_No, qc_QTY_UNIT_MEASURE });//add to grid
                    loop3++;
                }
                responseString3 = "";
                // Third query covers prefixes A1 through A4. Together with the A00–A09 queries and
                // the A5 query below, it covers items starting A0 through A5.
                client = new RestClient(MAIN_UOM.Text +
                    "?$select=Item_No,Code,Qty_per_Unit_of_Measure" +
                    "&$filter=Code%20eq%20%27PLT%27%20" +
                    "and%20(startswith(Item_No,'A1')" +
                    "%20or%20startswith(Item_No,'A2')" +
                    "%20or%20startswith(Item_No,'A3')" +
                    "%20or%20startswith(Item_No,'A4'))");
                client.Timeout = -1;
                request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                response = client.Execute(request);
                responseString3 = response.Content;
                loop3 = 1;
                while (loop3 != 0)
                {
                    qc_Item_No = "";
                    qc_QTY_UNIT_MEASURE = "";
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Item_No\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_Item_No = pn_string[0];
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Qty_per_Unit_of_Measure\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_QTY_UNIT_MEASURE = Convert.ToDecimal(pn_string[0]).ToString("0");
                    }
                    catch
                    {
                    }
                    // Unlike the first two loops, a quantity that cannot be read is ignored here,
                    // and the row is still added with an empty quantity. Only running out of item
                    // numbers ends this loop.
                    dgv_UOM.Rows.Add(new[] { qc_Item_No, qc_QTY_UNIT_MEASURE });//add to grid
                    loop3++;
                }
                responseString3 = "";
                // Fourth query: prefix A5 only, handled like the third, with unreadable quantities
                // giving empty cells.
                client = new RestClient(MAIN_UOM.Text +
                    "?$select=Item_No,Code,Qty_per_Unit_of_Measure" +
                    "&$filter=Code%20eq%20%27PLT%27%20and%20(startswith(Item_No,'A5'))");
                client.Timeout = -1;
                request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                response = client.Execute(request);
                responseString3 = response.Content;
                loop3 = 1;
                while (loop3 != 0)
                {
                    qc_Item_No = "";
                    qc_QTY_UNIT_MEASURE = "";
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Item_No\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_Item_No = pn_string[0];
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"Qty_per_Unit_of_Measure\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_QTY_UNIT_MEASURE = Convert.ToDecimal(pn_string[0]).ToString("0");
                    }
                    catch
                    {
                    }
                    dgv_UOM.Rows.Add(new[] { qc_Item_No, qc_QTY_UNIT_MEASURE });//add to grid
                    loop3++;
                }
            }
            catch
            {
                // Any exception that escapes the four queries lands here, for example from
                // building a client or request from the MAIN_ text. comboBox1 is emptied,
                // gro_OrderList is hidden and gro_SERVERSETUP is shown. Rows added before the
                // failure stay in dgv_UOM.
                comboBox1.Items.Clear();
                gro_OrderList.Visible = false;
                gro_SERVERSETUP.Visible = true;
            }

            //set up USER data for user comparison
            try
            {
                string responseString3 = "";
                holding_string3 = "";
                // User query: User_ID and Email for users whose Email is not empty (ne ''), read
                // with the same scan by occurrence as the unit-of-measure queries.
                var client = new RestClient(MAIN_USERSET.Text +
                    "?$select=User_ID,Email" +
                    "&$filter=Email%20ne%20%27%27");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                IRestResponse response = client.Execute(request);
                responseString3 = response.Content;
                int loop3 = 1;
                string qc_EMAIL = "";
                string qc_User = "";
                // As above, loop3 only grows, so the loop ends when indexing past the last User_ID
                // occurrence throws.
                while (loop3 != 0)
                {
                    qc_EMAIL = "";
                    qc_User = "";
                    try
                    {
                        holding_string3 = responseString3.Split(new string[] { "\"User_ID\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_User = pn_string[0];
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        // An email that cannot be read leaves qc_EMAIL empty and the row is still
                        // added; only User_ID decides when the loop stops.
                        holding_string3 = responseString3.Split(new string[] { "\"Email\":\"" }, StringSplitOptions.None)[loop3];
                        string[] pn_string = holding_string3.Split(new string[] { "\"" }, StringSplitOptions.None);
                        qc_EMAIL = pn_string[0];
                    }
                    catch
                    {
                    }
                    // Pairs the nth User_ID with the nth Email by position in the response text.
                    dgv_EMAIL.Rows.Add(new[] { qc_User, qc_EMAIL });//add to grid
                    loop3++;
                }
            }
            catch
            {
                // Same fallback as the unit-of-measure block. It runs on its own, so it can switch
                // to the server setup panel even when those queries succeeded.
                comboBox1.Items.Clear();
                gro_OrderList.Visible = false;
                gro_SERVERSETUP.Visible = true;
            }
        }
    }
}
