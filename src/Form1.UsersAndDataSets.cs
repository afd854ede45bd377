/*
 * Fills the choice list of assigned users and locations for the order screen, and switches which
 * data-set grid and panel the form shows. Picking a mode in comboBox1 clears the order grids and
 * listBox1. It then sends one or two blocking GET requests with OData query options to base URLs
 * and a Basic credential read from text controls. Each Assigned_User_ID or Location_Code value is
 * cut out of the raw response text by string splitting and added to both listBox1 and comboBox3,
 * after a leading "UNASSIGNED" entry. The Outbound queries are narrowed by the customer numbers in
 * dgv_CustomerIDS, so that grid should be filled before the mode is picked.
 */
using NAV2QC1_Updater;
using RestSharp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QC_One_Updater
{
    public partial class Form1 : Form, iNAV2QC1_Updatable
    {
        /// <summary>
        /// Runs on every change of comboBox1. Both combo boxes stay disabled while the requests
        /// block the UI thread. Any text other than the three handled modes only resets comboBox3
        /// and leaves listBox1 and the grids as they were.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            label5.Text = "Order List";
            comboBox3.Enabled = false;
            comboBox1.Enabled = false;
            comboBox3.Items.Clear();
            // "UNASSIGNED" is always the first entry, ahead of any values found below.
            comboBox3.Items.Add("UNASSIGNED");
            if (comboBox1.Text == "Outbound")
            {
                dgv_SalesHeader.Rows.Clear();
                dgv_SalesLines.Rows.Clear();
                listBox1.Items.Clear();


                // The window runs from midnight today to midnight five days ahead. The dates are
                // yyyy-MM-dd strings spliced into DateTime'...' literals in both Outbound queries.
                lab_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
                string date1 = lab_Date.Text;
                string date2 = DateTime.Now.AddDays(5).ToString("yyyy-MM-dd");
                string temp = "";
                string lineContent = "";
                string assignedUser = "";
                string custDownload = "";
                int custCounter = 0;
                int custRowcount = dgv_CustomerIDS.RowCount;
                dgv_SalesHeader.Rows.Clear();
                // With no customer rows, custDownload stays empty and neither query is limited by
                // customer. For rows A, B and C the loop builds " and (Sell_to_Customer_No eq 'A'
                // or Sell_to_Customer_No eq 'B' or Sell_to_Customer_No eq 'C')", encoded with %20
                // for spaces and %27 for apostrophes. Cell values from column 0 go in as they are,
                // without further encoding.
                if (custRowcount > 0)

                {
                    while (custCounter < custRowcount)
                    {
                        // A single customer row gives a plain filter, with no parenthesis.
                        if (custCounter == 0 && custRowcount == 1)
                        {
                            custDownload = "%20and%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[custCounter].Cells[0].Value.ToString() + "%27";
                        }
                        else if (custCounter == 0 && custRowcount > 1)
                        {
                            // When there are several rows, the first one opens a parenthesis so
                            // that the or-chain stays grouped under the single "and".
                            custDownload = "%20and%20(Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[custCounter].Cells[0].Value.ToString() + "%27";
                        }
                        else if (custCounter > 0 && custCounter < custRowcount - 1)
                        {
                            custDownload = custDownload + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[custCounter].Cells[0].Value.ToString() + "%27";
                        }
                        else if (custCounter > 0 && custCounter == custRowcount - 1)
                        {
                            // The last of several rows closes the parenthesis opened by the first.
                            custDownload = custDownload + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[custCounter].Cells[0].Value.ToString() + "%27)";

                        }

                        custCounter++;
                    }
                }

                // Asks only for Assigned_User_ID on headers whose IBNAT_Appoint_Date is in the
                // window, whose Completely_Shipped36869 is false and whose user is not empty, plus
                // the customer filter.
                var client = new RestClient(MAIN_SALEHEADER.Text + "?$select=Assigned_User_ID&$filter=(IBNAT_Appoint_Date%20ge%20DateTime%27" + date1 + "T00:00:00.0000000%27%20and%20IBNAT_Appoint_Date%20le%20DateTime%27" + date2 + "T00:00:00.0000000%27)%20and%20Completely_Shipped36869%20eq%20false%20and%20Assigned_User_ID%20ne%20%27%27" + custDownload);

                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                // MAIN_AUTHO.Text is appended unchanged after "Basic ", so it must already hold
                // the encoded credential string.
                request.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                IRestResponse response = client.Execute(request);
                var content = response.Content;
                // Starts at 1 because piece 0 of each split is the text before the first key. The
                // index only grows, so the while condition never fails, and the loop ends through
                // the catch.
                int index = 1;

                while (index != 0)
                {

                    try
                    {
                        // The split is done on the whole response each pass. For a response with
                        // two records, pieces has three entries: indexes 1 and 2 yield users, and
                        // index 3 throws, which ends the scan. The value is the text up to the
                        // next double quote.
                        String[] pieces = content.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                        temp = pieces[index];
                        String[] parts = temp.Split(new string[] { "\"" }, StringSplitOptions.None);
                        assignedUser = parts[0];


                    }
                    catch
                    {
                        // Any exception ends the scan. A response with no matching key gives no
                        // entries, so a failed or empty response leaves only "UNASSIGNED".
                        break;
                    }

                    // Duplicates are found with Items.Contains, an ordinal, case-sensitive string
                    // comparison, so names differing only in case are both listed.
                    if (listBox1.Items.Contains(assignedUser) == true)
                    {

                    }
                    else
                    {
                        // "DONE" and empty values are never listed.
                        if (assignedUser == "DONE" || assignedUser == "")
                        {

                        }
                        else
                        {
                            // Every new value goes into both controls, so comboBox3 mirrors
                            // listBox1 after its "UNASSIGNED" entry.
                            listBox1.Items.Add(assignedUser);
                            comboBox3.Items.Add(assignedUser);
                        }
                    }

                    index++;
                }

                // Asks for sales lines with Location_Code other than 'NFFSALESDC', outstanding
                // quantity above zero, No starting with 'A' and Shipment_Date in the same window.
                // It applies the same customer filter and orders by Line_No. Only Location_Code is
                // read from the result.
                var client1 = new RestClient(MAIN_SALESLINE.Text + "?$select=Location_Code,Outstanding_Quantity,Shipment_Date,Sell_to_Customer_No&$filter=Location_Code%20ne%20%27NFFSALESDC%27%20and%20Outstanding_Quantity%20gt%200%20and%20startswith(No,'A')%20and%20(Shipment_Date%20ge%20DateTime%27" + date1 + "T00:00:00.0000000%27%20and%20Shipment_Date%20le%20DateTime%27" + date2 + "T00:00:00.0000000%27)" + custDownload + "&$orderby=Line_No");
                client1.Timeout = -1;
                var request1 = new RestRequest(Method.GET);
                request1.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                IRestResponse response1 = client1.Execute(request1);
                lineContent = response1.Content;
                int lineIndex = 1;
                while (lineIndex != 0)
                {
                    {
                        string locationCode = "";
                        try
                        {
                            String[] pieces = lineContent.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                            temp = pieces[lineIndex];
                            // The code is cut at the first quote followed by a comma after the
                            // key.
                            String[] parts = temp.Split(new string[] { "\"," }, StringSplitOptions.None);
                            locationCode = parts[0];
                        }
                        catch
                        {
                            break;
                        }

                        // Location codes share the list with the users found above. Only
                        // duplicates are skipped here; there is no check for "DONE" or empty
                        // values.
                        if (listBox1.Items.Contains(locationCode) == true)
                        {
                        }
                        else
                        {
                            listBox1.Items.Add(locationCode);
                            comboBox3.Items.Add(locationCode);
                        }

                        lineIndex++;


                    }
                }
            }

            else if (comboBox1.Text == "Production")
            {
                dgv_SalesHeader.Rows.Clear();
                dgv_SalesLines.Rows.Clear();
                listBox1.Items.Clear();


                lab_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
                string date1 = lab_Date.Text;
                string temp = "";
                string assignedUser = "";

                // Production headers need a non-empty user and a Starting_Date of today or later,
                // with no upper bound and no customer filter. The other selected fields are not
                // read.
                var client2 = new RestClient(MAIN_PRODUCTIONHEADER.Text + "?$select=No,Location_Code,Starting_Time,Starting_Date,Assigned_User_ID&$filter=Assigned_User_ID%20ne%20%27%27%20and%20Starting_Date%20ge%20DateTime%27" + date1 + "T00:00:00.0000000%27");
                client2.Timeout = -1;
                var request2 = new RestRequest(Method.GET);
                request2.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                IRestResponse response2 = client2.Execute(request2);
                var content = response2.Content;
                int index = 1;

                while (index != 0)
                {

                    try
                    {
                        // Same scan as the Outbound headers: the index walks the split pieces
                        // until one is missing.
                        String[] pieces = content.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                        temp = pieces[index];
                        String[] parts = temp.Split(new string[] { "\"" }, StringSplitOptions.None);
                        assignedUser = parts[0];


                    }
                    catch
                    {
                        break;
                    }

                    if (listBox1.Items.Contains(assignedUser) == true)
                    {

                    }
                    else
                    {
                        if (assignedUser == "DONE" || assignedUser == "")
                        {

                        }
                        else
                        {
                            listBox1.Items.Add(assignedUser);
                            comboBox3.Items.Add(assignedUser);
                        }
                    }

                    index++;
                }

            }

            else if (comboBox1.Text == "Inbound")
            {
                dgv_SalesHeader.Rows.Clear();
                dgv_SalesLines.Rows.Clear();
                listBox1.Items.Clear();

                // The date label is refreshed, but the Inbound query uses no date.
                lab_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
                string temp = "";
                string assignedUser = "";

                // Purchase headers are filtered only by user: empty and 'USER01' are excluded. No
                // date or customer limit applies.
                var client2 = new RestClient(MAIN_PURCHASEHEADER.Text + "?$select=Assigned_User_ID&$filter=Assigned_User_ID%20ne%20%27%27%20and%20Assigned_User_ID%20ne%20%27USER01%27");
                client2.Timeout = -1;
                var request2 = new RestRequest(Method.GET);
                request2.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                IRestResponse response2 = client2.Execute(request2);
                var content = response2.Content;
                int index = 1;

                while (index != 0)
                {

                    try
                    {
                        String[] pieces = content.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                        temp = pieces[index];
                        String[] parts = temp.Split(new string[] { "\"" }, StringSplitOptions.None);
                        assignedUser = parts[0];


                    }
                    catch
                    {
                        break;
                    }

                    if (listBox1.Items.Contains(assignedUser) == true)
                    {

                    }
                    else
                    {
                        if (assignedUser == "DONE" || assignedUser == "")
                        {

                        }
                        else
                        {
                            listBox1.Items.Add(assignedUser);
                            comboBox3.Items.Add(assignedUser);
                        }
                    }

                    index++;
                }

            }
            // Re-enabled only after every request and scan in the chosen branch has finished.
            comboBox3.Enabled = true;
            comboBox1.Enabled = true;
        }

        /// <summary>
        /// Shows the data-set group and hides the server-response and order-list groups, so only
        /// one of them is on screen.
        /// </summary>
        private void selectAssignedUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gro_DataSets.Visible = true;
            gro_ServerResponse.Visible = false;
            gro_OrderList.Visible = false;
        }

        /// <summary>
        /// Returns from the data sets to the order list. gro_ServerResponse is left as it was.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            gro_DataSets.Visible = false;
            gro_OrderList.Visible = true;
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing its check and the one gaining it, so
        /// each handler acts only when its own button is now checked. Only the item view shows
        /// but_UpdateItems.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                label2.Text = "Item List";
                dgv_ITEMS.Visible = true;
                dgv_UOM.Visible = false;
                dgv_CROSSREF.Visible = false;
                dgv_EMAIL.Visible = false;
                but_UpdateItems.Visible = true;
                dgv_CustomerIDS.Visible = false;
                // Each button gets a new Font built from its current one with the wanted style, so
                // exactly one of the five buttons is bold.
                radioButton6.Font = new Font(radioButton6.Font, FontStyle.Regular);
                radioButton1.Font = new Font(radioButton1.Font, FontStyle.Bold);
                radioButton2.Font = new Font(radioButton2.Font, FontStyle.Regular);
                radioButton3.Font = new Font(radioButton3.Font, FontStyle.Regular);
                radioButton4.Font = new Font(radioButton4.Font, FontStyle.Regular);

            }
        }

        /// <summary>
        /// Shows the customer grid that supplies the Outbound customer filter, and hides the item
        /// update button.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                label2.Text = "Customer List";
                dgv_ITEMS.Visible = false;
                dgv_UOM.Visible = false;
                dgv_CROSSREF.Visible = false;
                dgv_EMAIL.Visible = false;
                dgv_CustomerIDS.Visible = true;
                radioButton6.Font = new Font(radioButton6.Font, FontStyle.Bold);
                but_UpdateItems.Visible = false;
                radioButton1.Font = new Font(radioButton1.Font, FontStyle.Regular);
                radioButton2.Font = new Font(radioButton2.Font, FontStyle.Regular);
                radioButton3.Font = new Font(radioButton3.Font, FontStyle.Regular);
                radioButton4.Font = new Font(radioButton4.Font, FontStyle.Regular);

            }
        }

        /// <summary>
        /// Shows the unit-of-measure grid alone and bolds its own button.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                label2.Text = "UOM";
                dgv_ITEMS.Visible = false;
                dgv_UOM.Visible = true;
                dgv_CROSSREF.Visible = false;
                dgv_EMAIL.Visible = false;
                but_UpdateItems.Visible = false;
                dgv_CustomerIDS.Visible = false;
                radioButton6.Font = new Font(radioButton6.Font, FontStyle.Regular);
                radioButton1.Font = new Font(radioButton1.Font, FontStyle.Regular);
                radioButton2.Font = new Font(radioButton2.Font, FontStyle.Bold);
                radioButton3.Font = new Font(radioButton3.Font, FontStyle.Regular);
                radioButton4.Font = new Font(radioButton4.Font, FontStyle.Regular);

            }
        }

        /// <summary>
        /// Shows the cross-reference grid alone and bolds its own button.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                label2.Text = "Cross Reference List";
                dgv_ITEMS.Visible = false;
                dgv_UOM.Visible = false;
                dgv_CROSSREF.Visible = true;
                dgv_EMAIL.Visible = false;
                but_UpdateItems.Visible = false;
                dgv_CustomerIDS.Visible = false;
                radioButton6.Font = new Font(radioButton6.Font, FontStyle.Regular);
                radioButton1.Font = new Font(radioButton1.Font, FontStyle.Regular);
                radioButton2.Font = new Font(radioButton2.Font, FontStyle.Regular);
                radioButton3.Font = new Font(radioButton3.Font, FontStyle.Bold);
                radioButton4.Font = new Font(radioButton4.Font, FontStyle.Regular);

            }
        }

        /// <summary>
        /// Shows the user e-mail grid alone and bolds its own button.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                label2.Text = "User Email";
                dgv_ITEMS.Visible = false;
                dgv_UOM.Visible = false;
                dgv_CROSSREF.Visible = false;
                dgv_EMAIL.Visible = true;
                but_UpdateItems.Visible = false;
                dgv_CustomerIDS.Visible = false;
                radioButton6.Font = new Font(radioButton6.Font, FontStyle.Regular);
                radioButton1.Font = new Font(radioButton1.Font, FontStyle.Regular);
                radioButton2.Font = new Font(radioButton2.Font, FontStyle.Regular);
                radioButton3.Font = new Font(radioButton3.Font, FontStyle.Regular);
                radioButton4.Font = new Font(radioButton4.Font, FontStyle.Bold);


            }
        }
    }
}
