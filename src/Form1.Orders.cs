/*
 * When the comboBox3 drop-down closes, the handler reloads dgv_SalesHeader and dgv_SalesLines from
 * a REST service that takes OData-style query options. It sends RestSharp GET requests with a
 * Basic Authorization header, and comboBox1 chooses between the sales, production and purchase
 * endpoints whose base URLs sit in the MAIN_ text controls. Each branch runs in two phases. The
 * first fetches order headers, pulls fields out of the raw JSON text by splitting on key markers,
 * and adds one header row per kept record. The second reads those header rows back by cell
 * position, fetches each order's lines, joins each line's item number against dgv_ITEMS, and adds
 * one wide row per line. dgv_CustomerIDS supplies the outbound customer filter and lookup. All
 * requests run synchronously on the UI thread, and lab_c3 shows progress while they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Http;
using RestSharp;
using NAV2QC1_Updater;
using System.Data.SqlClient;
using System.Threading;

namespace QC_One_Updater
{
    public partial class Form1 : Form, iNAV2QC1_Updatable
    {
        /// <summary>
        /// The handler disables both combo boxes while loading and re-enables them when it ends,
        /// also when an exception stops it.
        /// </summary>
        private void comboBox3_DropDownClosed(object sender, EventArgs e)
        {
            // Clears any highlighted text in comboBox3 and locks both selectors, so the user
            // cannot pick another type or value while the blocking requests below run. The finally
            // block at the end is what unlocks them.
            comboBox3.SelectionLength = 0;
            comboBox3.Enabled = false;
            comboBox1.Enabled = false;
            try
            {
                // Refresh repaints the controls at once. The handler runs on the UI thread and the
                // synchronous Execute calls below block it, so without these repaints the disabled
                // state and the 0% label would not show until the handler returned.
                comboBox3.Refresh();
                lab_c3.Text = "0%";
                lab_c3.Refresh();

                // qc1 holds the raw body of the header request. i is the record index used to pick
                // the i-th occurrence of each key in that body. All three branches reuse both
                // variables.
                string qc1;
                int i;

                // The branch is chosen by an exact, case-sensitive match of comboBox1.Text against
                // Outbound, Production and Inbound. Any other text skips all loading: only the
                // finally block runs, and both grids keep their old rows.
                if (comboBox1.Text == "Outbound")
                {
                    //outbound
                    string type1 = comboBox3.Text;


                    // UNASSIGNED loads outbound orders that have no assigned user. Any other
                    // comboBox3 value goes to the else branch further down, where it is compared
                    // with a user or a location code.
                    if (type1 == "UNASSIGNED")
                    {

                        //unassigned SALES
                        label5.Text = "Order List - " + type1;
                        // Both grids are cleared before loading, so rows from the previous
                        // selection never mix with the new ones. The line grid is filled only from
                        // header rows built in this call.
                        dgv_SalesHeader.Rows.Clear();
                        dgv_SalesLines.Rows.Clear();
                        // Today's date is shown in lab_Date and read back as the start of the
                        // appointment window. date_to is five days later, so the header filter
                        // covers appointments from today at 00:00 through the fifth day at 00:00,
                        // with both ends included.
                        lab_Date.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                        string date = lab_Date.Text;
                        string date_to = System.DateTime.Now.AddDays(5).ToString("yyyy-MM-dd");
                        string q1 = "";
                        string q2 = "";
                        string q3 = "";
                        string q4 = "";
                        string q5 = "";
                        string q6 = "";
                        string q7 = "";
                        string q8 = "";
                        string q9 = "";
                        string q10 = "";
                        string nowdate = System.DateTime.Today.ToString("yyyy-MM-dd");
                        string nowtime = System.DateTime.Now.ToString("hh:mm:ss");
                        string nowbatch = System.DateTime.Now.ToString("yyMMDDhhmmss");
                        string customerids = "";
                        int k = 0;
                        // param_rows is the number of customer rows. With zero rows customerids
                        // stays empty, and the header request then carries no customer condition
                        // at all.
                        int param_rows = dgv_CustomerIDS.RowCount;
                    

                        dgv_SalesHeader.Rows.Clear();

                        // The customer filter is built when the grid has any row. With rows A, B and C
                        // it appends: and (Sell_to_Customer_No eq 'A' or
                        // Sell_to_Customer_No eq 'B' or Sell_to_Customer_No eq 'C').
                        if (param_rows > 0)
                        {
                            while (k < param_rows)
                            {
                                // A single row is written without parentheses: row A gives and
                                // Sell_to_Customer_No eq 'A'. With two or more rows the first-row
                                // branch opens the parenthesis and the last-row branch closes it,
                                // so the or-chain stays grouped under the and.
                                if (k == 0 && param_rows == 1)
                                {
                                    // Cell 0 of each customer row must hold a value. A null there
                                    // throws NullReferenceException, which nothing in this handler
                                    // catches, so the exception leaves the handler after the
                                    // finally block has re-enabled the combo boxes.
                                    customerids = "%20and%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k == 0 && param_rows > 1)
                                {
                                    customerids = "%20and%20(Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k > 0 && k < param_rows - 1)
                                {
                                    customerids = customerids + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k > 0 && k == param_rows - 1)
                                {
                                    customerids = customerids + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27)";
                                }
                                k = k + 1;
                            }
                        }

                        // The URL carries the whole query already escaped: %20 is a space and %27
                        // an apostrophe. $select limits the returned fields to the nine parsed
                        // below. $filter keeps appointments inside the date window, orders whose
                        // Completely_Shipped36869 flag is false, orders whose Assigned_User_ID is
                        // empty and, when present, the customer condition appended last.
                        var client1 = new RestSharp.RestClient(MAIN_SALEHEADER.Text + "?$select=No,Shipping_Agent_Code95469,Sell_to_Customer_No,IBNAT_Load_No,Ship_to_City,External_Document_No,Assigned_User_ID,"
                                + "IBNAT_Appoint_Time,IBNAT_Appoint_Date&$filter=(IBNAT_Appoint_Date%20ge%20DateTime%27" + date + "T00:00:00.0000000%27"
                                    + "%20and%20IBNAT_Appoint_Date%20le%20DateTime%27" + date_to + "T00:00:00.0000000%27)%20and%20Completely_Shipped36869"
                                    + "%20eq%20false%20and%20Assigned_User_ID%20eq%20%27%27" + customerids);

                        client1.Timeout = -1;
                        var request1 = new RestSharp.RestRequest(RestSharp.Method.GET);
                        // The text of MAIN_AUTHO is sent after the word Basic as the Authorization
                        // header. Every request in this handler uses it as typed, with no encoding
                        // done here.
                        request1.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                        // Execute runs synchronously and only Content is read afterwards. The
                        // status code is not checked, so an error body that lacks the key markers
                        // produces no header rows and shows no message.
                        RestSharp.IRestResponse response1 = client1.Execute(request1);
                        qc1 = response1.Content;

                        // Records are read by splitting the whole body on a key marker. Piece 0 is
                        // the text before the first occurrence and piece i the text after the
                        // i-th, so i starts at 1. For a body with two records, splitting on
                        // Sell_to_Customer_No gives three pieces: i = 1 and i = 2 read the
                        // records, and i = 3 throws, which ends the loop.
                        i = 1;
                        while (i != 0)
                        {
                            // Every field is reset to empty at the start of each record, so a key
                            // that is not found for this record leaves its field empty instead of
                            // holding the previous record's value.
                            q2 = "";
                            q3 = "";
                            q4 = "";
                            q5 = "";
                            q6 = "";
                            q7 = "";
                            q8 = "";
                            q9 = "";
                            q1 = "";
                            string q10a = "";
                            string q10aa = "";
                            try
                            {
                                // Sell_to_Customer_No decides when the records run out: when piece
                                // i does not exist, the index throws and the catch breaks the
                                // loop. The value is the text up to the next quote followed by a
                                // comma, so a customer written as C1 followed by that pair gives
                                // q8 = C1.
                                string[] q1a = qc1.Split(new string[] { "\"Sell_to_Customer_No\":\"" }, StringSplitOptions.None);
                                q1 = q1a[i];
                                string[] q1aa = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q8 = q1aa[0];
                            }
                            catch
                            {
                                break;
                            }

                            try
                            {
                                // Fields are paired by position: the i-th occurrence of each key
                                // is taken to belong to the same record as the i-th customer
                                // number. A failure in this read or in any read below is ignored
                                // and leaves that field empty.
                                string[] q1b = qc1.Split(new string[] { "\"External_Document_No\":\"" }, StringSplitOptions.None);
                                q1 = q1b[i];
                                string[] q1bb = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q7 = q1bb[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The marker includes the quote that opens the key, so it matches
                                // the key No itself. It does not match Sell_to_Customer_No or
                                // External_Document_No, where an underscore comes before No.
                                string[] q1c = qc1.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                                q1 = q1c[i];
                                string[] q1cc = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q6 = q1cc[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The city ends at the first quote. This read must come after the
                                // customer read because q5 combines the two: customer C1 with city
                                // TOWN gives C1-TOWN, which becomes cell 6 of the header row.
                                string[] q1d = qc1.Split(new string[] { "\"Ship_to_City\":\"" }, StringSplitOptions.None);
                                q1 = q1d[i];
                                string[] q1dd = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q5 = q8 + "-" + q1dd[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // q3 is the assigned user. In this branch the request already
                                // asked for empty users, and the test further down keeps a record
                                // only when this read gives an empty string.
                                string[] q1e = qc1.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                                q1 = q1e[i];
                                string[] q1ee = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q3 = q1ee[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The time is read before the date because the date read below
                                // builds q2 from q4. A blank time becomes 23:59:59. When the key
                                // is not found for this record, q4 stays empty.
                                string[] q1f = qc1.Split(new string[] { "\"IBNAT_Appoint_Time\":\"" }, StringSplitOptions.None);
                                q1 = q1f[i];
                                string[] q1ff = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q4 = q1ff[0];
                                try
                                {
                                    if (q4 == "")
                                    {
                                        q4 = "23:59:59";
                                    }
                                }
                                catch
                                {
                                    q4 = "23:59:59";
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Only the part of the date before its first T is kept, then T,
                                // the time from q4 and a fixed -4:00 suffix are added. A record
                                // with time 08:30:00 gives the date part followed by
                                // T08:30:00-4:00. With q4 empty the result ends in T-4:00.
                                string[] q1g = qc1.Split(new string[] { "\"IBNAT_Appoint_Date\":\"" }, StringSplitOptions.None);
                                q1 = q1g[i];
                                string[] q1gg = q1.Split(new string[] { "T" }, StringSplitOptions.None);
                                q2 = q1gg[0] + "T" + q4 + "-4:00";
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The carrier code ends at the first quote and is kept in q10aa.
                                // It is later joined with the load number into the last cell of
                                // the header row.
                                string[] q1h = qc1.Split(new string[] { "\"Shipping_Agent_Code95469\":\"" }, StringSplitOptions.None);
                                q1 = q1h[i];
                                string[] q1hh = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q10aa = q1hh[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The load number ends at the first quote. Together with the
                                // carrier it forms the text copied into every line row of this
                                // order.
                                string[] q1i = qc1.Split(new string[] { "\"IBNAT_Load_No\":\"" }, StringSplitOptions.None);
                                q1 = q1i[i];
                                string[] q1ii = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q9 = q1ii[0];
                            }
                            catch
                            {
                            }

                            // Only records whose assigned user is empty become header rows. A
                            // record with any user is skipped, and i still advances to the next
                            // record.
                            if (q3 != "")
                            {
                            }
                            else
                            {
                                // a1 starts at 844288 and is replaced by cell 2 of the first
                                // customer row whose cell 0 equals this record's customer number.
                                // The scan stops at that match, so a later duplicate row is never
                                // used. Convert.ToInt32 throws on non-numeric text in cell 2, and
                                // nothing here catches that.
                                int s1 = 0;
                                int param_rows1 = dgv_CustomerIDS.RowCount;
                                int a1 = 844288;
                                while (s1 < param_rows1)
                                {
                                    if (dgv_CustomerIDS.Rows[s1].Cells[0].Value.ToString() == q8)
                                    {
                                        a1 = Convert.ToInt32(dgv_CustomerIDS.Rows[s1].Cells[2].Value);
                                        break;
                                    }
                                    s1 = s1 + 1;
                                }
                                // This branch fills blanks with readable texts. Load L1 with no
                                // carrier gives L1-No Carrier Booked, and a record with neither
                                // gives No Load#-No Carrier Booked.
                                if (q9 == "")
                                {
                                    q9 = "No Load#";
                                }
                                if (q10aa == "")
                                {
                                    q10aa = "No Carrier Booked";
                                }


                                // The header row is the hand-off to the line phase below. That
                                // phase reads cell 3 as the order number and cell 10 as the user,
                                // copies cells 0 to 9, 12 and 13, and copies cell 34, the last of
                                // the 35 values, as the load-carrier text. Cell 1 gets a1, cell 6
                                // the customer-city text and cell 9 the appointment date-time.
                                // Moving a value here means changing every read below.
                                dgv_SalesHeader.Rows.Add(new object[] { "844287", a1, "844287", q6, q7, "exitControl", q5, "false",
                        "false", q2, q3, "", "departure", "Shipment", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", q9 + "-" + q10aa });
                            } // END IF

                            i = i + 1;
                        } // WEND
                        // The line phase visits every header row. r1 is taken before the loop, and
                        // the loop only adds to dgv_SalesLines, so the header count does not
                        // change while it runs.
                        int r1 = dgv_SalesHeader.RowCount;
                        int t1 = 0;
                        string param1 = "";
                        while (t1 < r1)
                        {
                            // Progress is t1 divided by r1, shown as a percentage before each
                            // order is fetched. With four headers the label reads 0%, 25%, 50% and
                            // 75%, then is cleared, so it never shows 100%. With no headers the
                            // loop body never runs, so there is no division by zero.
                            lab_c3.Text = (Convert.ToDecimal(t1) / Convert.ToDecimal(r1)).ToString("0%");
                            lab_c3.Refresh();
                            try
                            {
                                // A null order number cell throws here, and the catch stops the
                                // whole line phase instead of skipping just that row.
                                param1 = dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString();
                            }
                            catch
                            {
                                break;
                            }
                            int u1 = 0;
                            string q11 = "";
                            string qc2 = "";
                            string q18 = "";
                            string q19 = "";
                            string q20 = "";
                            string q21 = "";
                            string q22 = "";
                            string q23 = "";
                            string q24 = "";
                            string q25 = "";
                            string cust = "";
                            // Lines are requested one order at a time. Document_No must equal the
                            // order number from cell 3, Outstanding_Quantity must be above zero
                            // and the item number must start with A. Results are ordered by
                            // Line_No, which is also the order in which lines are added to the
                            // grid.
                            var client4 = new RestSharp.RestClient(MAIN_SALESLINE.Text + "?$select=Document_No,Sell_to_Customer_No,No,Location_Code,Quantity,Line_No&$filter=Document_No%20eq%20%27"
                                + param1 + "%27%20and%20Outstanding_Quantity%20gt%200%20and%20startswith(No,'A')&$orderby=Line_No");
                            client4.Timeout = -1;
                            {
                                var request4 = new RestSharp.RestRequest(RestSharp.Method.GET);
                                request4.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                                // This request blocks the UI thread once per header row, so the
                                // total wait grows with the number of orders in the list.
                                RestSharp.IRestResponse response4 = client4.Execute(request4);
                                qc2 = response4.Content;
                            }
                            // The piece index works as in the header loop: u1 = 1 is the first
                            // line, and the loop ends when Document_No has no u1-th occurrence in
                            // this order's body.
                            u1 = 1;
                            while (u1 != 0)
                            {
                                q18 = "";
                                q19 = "";
                                q20 = "";
                                q21 = "";
                                q22 = "";
                                cust = "";
                                try
                                {
                                    // Document_No is the key that ends the line loop. Its value
                                    // ends at the first quote.
                                    string[] q17a = qc2.Split(new string[] { "\"Document_No\":\"" }, StringSplitOptions.None);
                                    q11 = q17a[u1];
                                    string[] q17aa = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q18 = q17aa[0];
                                }
                                catch
                                {
                                    break;
                                }

                                try
                                {
                                    // The item number is trimmed so that it can equal the trimmed
                                    // item codes in dgv_ITEMS below. Because the marker starts
                                    // with a quote, keys that only end in _No are not matched.
                                    string[] q17b = qc2.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                                    q11 = q17b[u1];
                                    string[] q17bb = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q22 = q17bb[0].Trim();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    string[] q17c = qc2.Split(new string[] { "\"Sell_to_Customer_No\":\"" }, StringSplitOptions.None);
                                    q11 = q17c[u1];
                                    string[] q17cc = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    cust = q17cc[0];
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // q20 is the line's location code. It drives the user override
                                    // below and fills two location columns of the line row.
                                    string[] q17d = qc2.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                                    q11 = q17d[u1];
                                    string[] q17dd = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q20 = q17dd[0];
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // The marker ends with an opening quote, so Quantity is read
                                    // only when its value is written as a quoted string. When
                                    // there are fewer occurrences than u1, the catch leaves q21
                                    // empty.
                                    string[] q17e = qc2.Split(new string[] { "\"Quantity\":\"" }, StringSplitOptions.None);
                                    q11 = q17e[u1];
                                    string[] q17ee = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q21 = q17ee[0];
                                }
                                catch
                                {
                                }

                                // The item lookup scans dgv_ITEMS for the first row whose trimmed
                                // cell 0 equals the line's item number, and copies cells 1 to 11
                                // from it. With no match every attribute stays empty and the line
                                // is still added with those blanks. A null in cell 0 of a scanned
                                // row, or in cells 1 to 11 of the matching row, throws outside any
                                // catch.
                                int s3 = dgv_ITEMS.RowCount;
                                int r3 = 0;
                                q23 = "";
                                q24 = "";
                                q25 = "";
                                string q26 = "";
                                string q27 = "";
                                string q28 = "";
                                string q29 = "";
                                string q30 = "";
                                string q31 = "";
                                string q32 = "";
                                string q13 = "";

                                while (r3 < s3)
                                {
                                    if (dgv_ITEMS.Rows[r3].Cells[0].Value.ToString().Trim() == q22)
                                    {
                                        q23 = dgv_ITEMS.Rows[r3].Cells[1].Value.ToString();
                                        q24 = dgv_ITEMS.Rows[r3].Cells[2].Value.ToString();
                                        q25 = dgv_ITEMS.Rows[r3].Cells[3].Value.ToString();
                                        q26 = dgv_ITEMS.Rows[r3].Cells[4].Value.ToString();
                                        q27 = dgv_ITEMS.Rows[r3].Cells[5].Value.ToString();
                                        q28 = dgv_ITEMS.Rows[r3].Cells[6].Value.ToString();
                                        q29 = dgv_ITEMS.Rows[r3].Cells[7].Value.ToString();
                                        q30 = dgv_ITEMS.Rows[r3].Cells[8].Value.ToString();
                                        q31 = dgv_ITEMS.Rows[r3].Cells[9].Value.ToString();
                                        q32 = dgv_ITEMS.Rows[r3].Cells[10].Value.ToString();
                                        q13 = dgv_ITEMS.Rows[r3].Cells[11].Value.ToString();
                                        break;
                                    }
                                    r3 = r3 + 1;
                                }

                                // q12 becomes ii when the item's cell 1 text contains NO2, and i
                                // otherwise, which includes lines whose item was not found.
                                string q12 = "i";
                                if (q23.Contains("NO2"))
                                {
                                    q12 = "ii";
                                }
                                string q17 = "PACK";
                                if (q13.Contains("BU"))
                                {
                                    q17 = "BULK";
                                }
                                // The line's user starts as the header's assigned user. In this
                                // branch that cell is empty for every header row, so q10 ends up
                                // as one of the listed location codes or as an empty string.
                                q10 = dgv_SalesHeader.Rows[t1].Cells[10].Value.ToString(); // user
                                // Each listed location code sets q10 to the same text. An unlisted
                                // code such as X leaves q10 at the header user. The three chains
                                // in this handler list the same codes, so adding a location means
                                // adding a branch to each of them.
                                if (q20 == "NFFDELTA") // these assign sales to users based on DC
                                {
                                    q10 = "NFFDELTA";
                                }
                                else if (q20 == "DC2")
                                {
                                    q10 = "DC2";
                                }
                                else if (q20 == "DC3")
                                {
                                    q10 = "DC3";
                                }
                                else if (q20 == "DC4")
                                {
                                    q10 = "DC4";
                                }
                                else if (q20 == "DC5")
                                {
                                    q10 = "DC5";
                                }
                                else if (q20 == "DC6")
                                {
                                    q10 = "DC6";
                                }
                                else if (q20 == "DC7")
                                {
                                    q10 = "DC7";
                                }
                                else if (q20 == "DC8")
                                {
                                    q10 = "DC8";
                                }
                                else if (q20 == "NFFPH3")
                                {
                                    q10 = "NFFPH3";
                                }
                                else if (q20 == "NFFPH4")
                                {
                                    q10 = "NFFPH4";
                                }
                                else if (q20 == "NFFPH5")
                                {
                                    q10 = "NFFPH5";
                                }
                                else if (q20 == "NFFPH6")
                                {
                                    q10 = "NFFPH6";
                                }
                                else if (q20 == "NFFPH7")
                                {
                                    q10 = "NFFPH7";
                                }
                                else if (q20 == "NFFPH8")
                                {
                                    q10 = "NFFPH8";
                                }
                                else if (q20 == "NFFPH9")
                                {
                                    q10 = "NFFPH9";
                                }
                                else if (q20 == "NFFPH10")
                                {
                                    q10 = "NFFPH10";
                                }
                                else if (q20 == "NFFPH11")
                                {
                                    q10 = "NFFPH11";
                                }
                                else if (q20 == "NFFPH12")
                                {
                                    q10 = "NFFPH12";
                                }

                                // Each line row copies header cells 0 to 9, puts q10 in the user
                                // column and the line location where the header had cell 11, then
                                // copies header cells 12 and 13. After that come the item
                                // attributes, fixed placeholder texts, the item number, the
                                // quantity and the header's load-carrier text from cell 34. In
                                // this branch every parsed line is added, with no check against
                                // comboBox3.
                                dgv_SalesLines.Rows.Add(new object[] { dgv_SalesHeader.Rows[t1].Cells[0].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[1].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[2].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[4].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[5].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[6].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[7].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[8].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[9].Value.ToString(), q10, q20, dgv_SalesHeader.Rows[t1].Cells[12].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[13].Value.ToString(), q28, q29, q27, q12, "packtype", "palletcode", "growercode", q31, "samplesize", q26, q20, q32, q30, "ggn", "gln", q22, q23, "lot", q21, "orchard", dgv_SalesHeader.Rows[t1].Cells[34].Value.ToString(), "url", "addition", "PRODUCTSPECS", "Datacode", q24, q25, "paraid", "paravalue" });

                                u1 = u1 + 1;
                            } // wend

                            t1 = t1 + 1;

                        } // wend

                        // The progress label is cleared when the line phase ends, including when
                        // it stopped early on a null order number cell.
                        lab_c3.Text = "";
                        lab_c3.Refresh();
                    }
                    else //regular for outbound
                    {

                        // This branch repeats the unassigned steps with three differences. The
                        // header filter asks for a non-empty Assigned_User_ID, DONE users are
                        // skipped as well, and a line is kept only when its derived user equals
                        // the comboBox3 value.
                        label5.Text = "Order List - " + type1;
                        dgv_SalesHeader.Rows.Clear();
                        dgv_SalesLines.Rows.Clear();
                        lab_Date.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                        string date = lab_Date.Text;
                        string date_to = System.DateTime.Now.AddDays(5).ToString("yyyy-MM-dd");
                        string q1 = "";
                        string q2 = "";
                        string q3 = "";
                        string q4 = "";
                        string q5 = "";
                        string q6 = "";
                        string q7 = "";
                        string q8 = "";
                        string q9 = "";
                        string q10 = "";
                        string nowdate = System.DateTime.Today.ToString("yyyy-MM-dd");
                        string nowtime = System.DateTime.Now.ToString("hh:mm:ss");
                        string nowbatch = System.DateTime.Now.ToString("yyMMDDhhmmss");
                        string customerids = "";
                        int k = 0;
                        int param_rows = dgv_CustomerIDS.RowCount;

                        dgv_SalesHeader.Rows.Clear();

                        // The customer filter is built exactly as in the unassigned branch, so the
                        // same grid limits both lists.
                        if (param_rows > 0)
                        {
                            while (k < param_rows)
                            {
                                if (k == 0 && param_rows == 1)
                                {
                                    customerids = "%20and%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k == 0 && param_rows > 1)
                                {
                                    customerids = "%20and%20(Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k > 0 && k < param_rows - 1)
                                {
                                    customerids = customerids + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27";
                                }
                                else if (k > 0 && k == param_rows - 1)
                                {
                                    customerids = customerids + "%20or%20Sell_to_Customer_No%20eq%20%27" + dgv_CustomerIDS.Rows[k].Cells[0].Value.ToString() + "%27)";
                                }
                                k = k + 1;
                            }
                        }


                        // This request uses the same fields and date window as the unassigned
                        // query, but Assigned_User_ID ne '' keeps only orders that already have a
                        // user. The header list is not limited by the comboBox3 value; the line
                        // test further down makes that selection.
                        var client1 = new RestSharp.RestClient(MAIN_SALEHEADER.Text + "?$select=No,Shipping_Agent_Code95469,Sell_to_Customer_No,IBNAT_Load_No,Ship_to_City,External_Document_No,Assigned_User_ID,IBNAT_Appoint_Time,IBNAT_Appoint_Date&$filter=(IBNAT_Appoint_Date%20ge%20DateTime%27" + date + "T00:00:00.0000000%27%20and%20IBNAT_Appoint_Date%20le%20DateTime%27" + date_to + "T00:00:00.0000000%27)%20and%20Completely_Shipped36869%20eq%20false%20and%20Assigned_User_ID%20ne%20%27%27" + customerids);


                        client1.Timeout = -1;
                        var request1 = new RestSharp.RestRequest(RestSharp.Method.GET);
                        request1.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                        RestSharp.IRestResponse response1 = client1.Execute(request1);
                        qc1 = response1.Content;

                        // The piece index starts at 1 for the same reason as in the unassigned
                        // branch. Each field read again splits the whole body for every record.
                        i = 1;
                        while (i != 0)
                        {
                            q2 = "";
                            q3 = "";
                            q4 = "";
                            q5 = "";
                            q6 = "";
                            q7 = "";
                            q8 = "";
                            q9 = "";
                            q1 = "";
                            string q10a = "";
                            string q10aa = "";
                            try
                            {
                                // The customer read again sets the record count: the loop runs
                                // once for each occurrence of the Sell_to_Customer_No marker.
                                string[] q1a = qc1.Split(new string[] { "\"Sell_to_Customer_No\":\"" }, StringSplitOptions.None);
                                q1 = q1a[i];
                                string[] q1aa = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q8 = q1aa[0];
                            }
                            catch
                            {
                                break;
                            }

                            try
                            {
                                string[] q1b = qc1.Split(new string[] { "\"External_Document_No\":\"" }, StringSplitOptions.None);
                                q1 = q1b[i];
                                string[] q1bb = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q7 = q1bb[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The quote-prefixed marker matches only the key No. Its value is
                                // the order number, stored in cell 3 and used by the line request.
                                string[] q1c = qc1.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                                q1 = q1c[i];
                                string[] q1cc = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q6 = q1cc[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q1d = qc1.Split(new string[] { "\"Ship_to_City\":\"" }, StringSplitOptions.None);
                                q1 = q1d[i];
                                string[] q1dd = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                // Customer and city are joined with a dash, as in the unassigned
                                // branch.
                                q5 = q8 + "-" + q1dd[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q1e = qc1.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                                q1 = q1e[i];
                                string[] q1ee = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                // The assigned user read here decides below whether the record is
                                // kept. It then becomes cell 10, the fallback user for every line
                                // of this order.
                                q3 = q1ee[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The time is read before the date again: a blank time becomes
                                // 23:59:59, and the date read below joins it with the -4:00
                                // suffix.
                                string[] q1f = qc1.Split(new string[] { "\"IBNAT_Appoint_Time\":\"" }, StringSplitOptions.None);
                                q1 = q1f[i];
                                string[] q1ff = q1.Split(new string[] { "\"," }, StringSplitOptions.None);
                                q4 = q1ff[0];
                                try
                                {
                                    if (q4 == "")
                                    {
                                        q4 = "23:59:59";
                                    }
                                }
                                catch
                                {
                                    q4 = "23:59:59";
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q1g = qc1.Split(new string[] { "\"IBNAT_Appoint_Date\":\"" }, StringSplitOptions.None);
                                q1 = q1g[i];
                                string[] q1gg = q1.Split(new string[] { "T" }, StringSplitOptions.None);
                                q2 = q1gg[0] + "T" + q4 + "-4:00";
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q1h = qc1.Split(new string[] { "\"Shipping_Agent_Code95469\":\"" }, StringSplitOptions.None);
                                q1 = q1h[i];
                                string[] q1hh = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q10aa = q1hh[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q1i = qc1.Split(new string[] { "\"IBNAT_Load_No\":\"" }, StringSplitOptions.None);
                                q1 = q1i[i];
                                string[] q1ii = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q9 = q1ii[0];
                            }
                            catch
                            {
                            }

                            // Records whose user is DONE or empty are dropped. Every other user is
                            // kept, whatever the comboBox3 value.
                            if (q3 == "DONE" || q3 == "")
                            {
                            }
                            else
                            {
                                int s1 = 0;
                                int param_rows1 = dgv_CustomerIDS.RowCount;
                                // The customer lookup uses the same 844288 starting value and the
                                // same first-match rule as the unassigned branch.
                                int a1 = 844288;
                                while (s1 < param_rows1)
                                {
                                    if (dgv_CustomerIDS.Rows[s1].Cells[0].Value.ToString() == q8)
                                    {
                                        a1 = Convert.ToInt32(dgv_CustomerIDS.Rows[s1].Cells[2].Value);
                                        break;
                                    }
                                    s1 = s1 + 1;
                                }


                                // This row takes q9 and q10aa without the No Load# and No Carrier
                                // Booked defaults. A record with neither value gives just a dash
                                // in cell 34.
                                dgv_SalesHeader.Rows.Add(new object[] { "844287", a1, "844287", q6, q7, "exitControl", q5, "false", "false", q2, q3, "", "departure", "Shipment", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", q9 + "-" + q10aa });
                            } // END IF


                            i = i + 1;
                        } // WEND
                        // Line phase: as in the unassigned branch, there is one lines request per
                        // header row, with progress shown in lab_c3.
                        int r1 = dgv_SalesHeader.RowCount;
                        int t1 = 0;
                        string param1 = "";
                        while (t1 < r1)
                        {
                            lab_c3.Text = (Convert.ToDecimal(t1) / Convert.ToDecimal(r1)).ToString("0%");
                            lab_c3.Refresh();
                            try
                            {
                                param1 = dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString();
                            }
                            catch
                            {
                                break;
                            }
                            int u1 = 0;
                            string q11 = "";
                            string qc2 = "";
                            string q18 = "";
                            string q19 = "";
                            string q20 = "";
                            string q21 = "";
                            string q22 = "";
                            string q23 = "";
                            string q24 = "";
                            string q25 = "";
                            string cust = "";
                            // The line filter is the same: outstanding quantity above zero, item
                            // numbers starting with A, ordered by Line_No.
                            var client4 = new RestSharp.RestClient(MAIN_SALESLINE.Text + "?$select=Document_No,Sell_to_Customer_No,No,Location_Code,Quantity,Line_No&$filter=Document_No%20eq%20%27" + param1 + "%27%20and%20Outstanding_Quantity%20gt%200%20and%20startswith(No,'A')&$orderby=Line_No");
                            client4.Timeout = -1;
                            {
                                var request4 = new RestSharp.RestRequest(RestSharp.Method.GET);
                                request4.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                                RestSharp.IRestResponse response4 = client4.Execute(request4);
                                qc2 = response4.Content;
                            }
                            u1 = 1;
                            while (u1 != 0)
                            {
                                q18 = "";
                                q19 = "";
                                q20 = "";
                                q21 = "";
                                q22 = "";
                                cust = "";
                                try
                                {
                                    // Document_No again ends the line loop when it has no u1-th
                                    // occurrence.
                                    string[] q17a = qc2.Split(new string[] { "\"Document_No\":\"" }, StringSplitOptions.None);
                                    q11 = q17a[u1];
                                    string[] q17aa = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q18 = q17aa[0];
                                }
                                catch
                                {
                                    break;
                                }

                                try
                                {
                                    string[] q17b = qc2.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                                    q11 = q17b[u1];
                                    string[] q17bb = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    // The trimmed item number is the key into dgv_ITEMS and goes
                                    // into the item column of the line row.
                                    q22 = q17bb[0].Trim();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    string[] q17c = qc2.Split(new string[] { "\"Sell_to_Customer_No\":\"" }, StringSplitOptions.None);
                                    q11 = q17c[u1];
                                    string[] q17cc = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    cust = q17cc[0];
                                }
                                catch
                                {
                                }

                                try
                                {
                                    string[] q17d = qc2.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                                    q11 = q17d[u1];
                                    string[] q17dd = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    // The line location feeds the user override below. A location
                                    // outside the listed codes leaves the order's assigned user in
                                    // place.
                                    q20 = q17dd[0];
                                }
                                catch
                                {
                                }

                                try
                                {
                                    string[] q17e = qc2.Split(new string[] { "\"Quantity\":\"" }, StringSplitOptions.None);
                                    q11 = q17e[u1];
                                    string[] q17ee = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                    q21 = q17ee[0];
                                }
                                catch
                                {
                                }

                                // The item lookup takes the first trimmed match and copies cells 1
                                // to 11, with the same null rules as in the unassigned branch.
                                int s3 = dgv_ITEMS.RowCount;
                                int r3 = 0;
                                q23 = "";
                                q24 = "";
                                q25 = "";
                                string q26 = "";
                                string q27 = "";
                                string q28 = "";
                                string q29 = "";
                                string q30 = "";
                                string q31 = "";
                                string q32 = "";
                                string q13 = "";

                                while (r3 < s3)
                                {
                                    if (dgv_ITEMS.Rows[r3].Cells[0].Value.ToString().Trim() == q22)
                                    {
                                        q23 = dgv_ITEMS.Rows[r3].Cells[1].Value.ToString();
                                        q24 = dgv_ITEMS.Rows[r3].Cells[2].Value.ToString();
                                        q25 = dgv_ITEMS.Rows[r3].Cells[3].Value.ToString();
                                        q26 = dgv_ITEMS.Rows[r3].Cells[4].Value.ToString();
                                        q27 = dgv_ITEMS.Rows[r3].Cells[5].Value.ToString();
                                        q28 = dgv_ITEMS.Rows[r3].Cells[6].Value.ToString();
                                        q29 = dgv_ITEMS.Rows[r3].Cells[7].Value.ToString();
                                        q30 = dgv_ITEMS.Rows[r3].Cells[8].Value.ToString();
                                        q31 = dgv_ITEMS.Rows[r3].Cells[9].Value.ToString();
                                        q32 = dgv_ITEMS.Rows[r3].Cells[10].Value.ToString();
                                        q13 = dgv_ITEMS.Rows[r3].Cells[11].Value.ToString();
                                        break;
                                    }
                                    r3 = r3 + 1;
                                }
                                string q12 = "i";
                                if (q23.Contains("NO2"))
                                {
                                    q12 = "ii";
                                }
                                string q17 = "PACK";
                                if (q13.Contains("BU"))
                                {
                                    q17 = "BULK";
                                }
                                // Here the header user is a real assigned user, so q10 keeps that
                                // user unless the line's location is one of the codes below. For
                                // example, user U1 with location DC3 gives DC3, and with location
                                // X gives U1.
                                q10 = dgv_SalesHeader.Rows[t1].Cells[10].Value.ToString(); // user
                                // This is the same location-to-code chain as in the unassigned
                                // branch and lists the same codes.
                                if (q20 == "NFFDELTA")
                                {
                                    q10 = "NFFDELTA";
                                }
                                else if (q20 == "DC2")
                                {
                                    q10 = "DC2";
                                }
                                else if (q20 == "DC3")
                                {
                                    q10 = "DC3";
                                }
                                else if (q20 == "DC4")
                                {
                                    q10 = "DC4";
                                }
                                else if (q20 == "DC5")
                                {
                                    q10 = "DC5";
                                }
                                else if (q20 == "DC6")
                                {
                                    q10 = "DC6";
                                }
                                else if (q20 == "DC7")
                                {
                                    q10 = "DC7";
                                }
                                else if (q20 == "DC8")
                                {
                                    q10 = "DC8";
                                }
                                else if (q20 == "NFFPH3")
                                {
                                    q10 = "NFFPH3";
                                }
                                else if (q20 == "NFFPH4")
                                {
                                    q10 = "NFFPH4";
                                }
                                else if (q20 == "NFFPH5")
                                {
                                    q10 = "NFFPH5";
                                }
                                else if (q20 == "NFFPH6")
                                {
                                    q10 = "NFFPH6";
                                }
                                else if (q20 == "NFFPH7")
                                {
                                    q10 = "NFFPH7";
                                }
                                else if (q20 == "NFFPH8")
                                {
                                    q10 = "NFFPH8";
                                }
                                else if (q20 == "NFFPH9")
                                {
                                    q10 = "NFFPH9";
                                }
                                else if (q20 == "NFFPH10")
                                {
                                    q10 = "NFFPH10";
                                }
                                else if (q20 == "NFFPH11")
                                {
                                    q10 = "NFFPH11";
                                }
                                else if (q20 == "NFFPH12")
                                {
                                    q10 = "NFFPH12";
                                }


                                // A line is listed only when its derived user equals the
                                // selection. With selection DC2: an order of user U1 whose line is
                                // at DC2 is listed; an order of user DC2 whose line is at DC5 is
                                // not; a line at an unlisted location is listed only if its
                                // order's user is DC2. Header rows whose lines all fail this test
                                // stay in dgv_SalesHeader.
                                if (type1 == q10)
                                {
                                        dgv_SalesLines.Rows.Add(new object[] { dgv_SalesHeader.Rows[t1].Cells[0].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[1].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[2].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[4].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[5].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[6].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[7].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[8].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[9].Value.ToString(), q10, q20, dgv_SalesHeader.Rows[t1].Cells[12].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[13].Value.ToString(), q28, q29, q27, q12, "packtype", "palletcode", "growercode", q31, "samplesize", q26, q20, q32, q30, "ggn", "gln", q22, q23, "lot", q21, "orchard", dgv_SalesHeader.Rows[t1].Cells[34].Value.ToString(), "url", "addition", "PRODUCTSPECS", "Datacode", q24, q25, "paraid", "paravalue" });
                                } // END IF

                                u1 = u1 + 1;
                            } // wend

                            t1 = t1 + 1;

                        } // wend


                        // The progress label is cleared once every header row has been visited or
                        // the loop has stopped early.
                        lab_c3.Text = "";
                        lab_c3.Refresh();
                    }

                }
                else if (comboBox1.Text == "Production")
                {

                    //production
                    string type2 = comboBox3.Text;

                    // Production orders come from the production endpoints. The header filter
                    // below uses only the start of the date window.
                    label5.Text = "Order List - " + type2;
                    dgv_SalesHeader.Rows.Clear();
                    dgv_SalesLines.Rows.Clear();
                    lab_Date.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                    string date = lab_Date.Text;
                    string date_to = System.DateTime.Now.AddDays(2).ToString("yyyy-MM-dd");
                    string q1 = "";
                    string q2 = "";
                    string q3 = "";
                    string q4 = "";
                    string q5 = "";
                    string q6 = "";
                    string q7 = "";

                    string nowdate = System.DateTime.Today.ToString("yyyy-MM-dd");
                    string nowtime = System.DateTime.Now.ToString("hh:mm:ss");
                    string nowbatch = System.DateTime.Now.ToString("yyMMDDhhmmss");


                    // The header filter keeps production orders whose Starting_Date is today at
                    // 00:00 or later and whose Assigned_User_ID equals the comboBox3 value. With
                    // an empty selection, the ne '' and eq '' conditions together exclude every
                    // order.
                    var client1 = new RestSharp.RestClient(MAIN_PRODUCTIONHEADER.Text + "?$select=No,IBNAT_Customer_No,Assigned_User_ID,Starting_Date,Location_Code&$filter=Starting_Date%20ge%20DateTime%27" + date + "T00:00:00.0000000%27%20and%20Assigned_User_ID%20ne%20%27%27%20and%20Assigned_User_ID%20eq%20%27" + type2 + "%27");
                    client1.Timeout = -1;
                    var request1 = new RestSharp.RestRequest(RestSharp.Method.GET);
                    request1.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                    RestSharp.IRestResponse response1 = client1.Execute(request1);
                    qc1 = response1.Content;

                    // Here the records are counted by the No marker: the loop ends when No has no
                    // i-th occurrence.
                    i = 1;
                    while (i != 0)
                    {
                        q2 = "";
                        q3 = "";
                        q4 = "";
                        q5 = "";
                        q6 = "";
                        q7 = "";
                        q1 = "";

                        try
                        {
                            // The No value ends at the first quote and becomes the order number in
                            // cell 3.
                            string[] q1a = qc1.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                            q1 = q1a[i];
                            string[] q1aa = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q2 = q1aa[0];
                        }
                        catch
                        {
                            break;
                        }

                        try
                        {
                            // The user value ends at the first quote. It is tested below and
                            // placed in cell 10.
                            string[] q1b = qc1.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                            q1 = q1b[i];
                            string[] q1bb = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q3 = q1bb[0];
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Starting_Date is kept whole, up to its closing quote, and goes into
                            // cell 9 unchanged, without the -4:00 suffix that the outbound rows
                            // get.
                            string[] q1c = qc1.Split(new string[] { "\"Starting_Date\":\"" }, StringSplitOptions.None);
                            q1 = q1c[i];
                            string[] q1cc = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q4 = q1cc[0];
                        }
                        catch
                        {
                        }

                        try
                        {
                            string[] q1d = qc1.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                            q1 = q1d[i];
                            string[] q1dd = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            // The header's location goes into cell 11 and again into cell 24 of
                            // the header row.
                            q5 = q1dd[0];
                        }
                        catch
                        {
                        }

                        try
                        {
                            // IBNAT_Customer_No goes into cell 6, where outbound rows carry the
                            // customer-city text.
                            string[] q1e = qc1.Split(new string[] { "\"IBNAT_Customer_No\":\"" }, StringSplitOptions.None);
                            q1 = q1e[i];
                            string[] q1ee = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q6 = q1ee[0];
                        }
                        catch
                        {
                        }

                        // DONE and empty users are skipped. The remaining records are the ones the
                        // server matched to the selected user.
                        if (q3 == "DONE" || q3 == "")
                        {
                        }
                        else
                        {
                            // Production header rows use fixed codes in cells 0 to 2 and the texts
                            // stockInspection, distributionCenter and Production. The location q5
                            // fills cell 11 and cell 24, and cell 34 is empty, so these line rows
                            // get an empty load-carrier text.
                            dgv_SalesHeader.Rows.Add(new object[] { "844288", "844287", "844287", q2, "", "stockInspection", q6, "false", "false", q4, q3, q5, "distributionCenter", "Production", "", "", "", "", "", "", "", "", "", "", q5, "", "", "", "", "", "", "", "", "", "" });
                        } // END IF


                        i = i + 1;
                    } // WEND
                    int r1 = dgv_SalesHeader.RowCount;
                    int t1 = 0;
                    string param1 = "";
                    while (t1 < r1)
                    {
                        // Progress works as in the outbound branches: t1 out of r1 header rows, so
                        // the label never reaches 100% before it is cleared.
                        lab_c3.Text = (Convert.ToDecimal(t1) / Convert.ToDecimal(r1)).ToString("0%");
                        lab_c3.Refresh();
                        try
                        {
                            // A null order number ends the line phase for every remaining header
                            // row.
                            param1 = dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString();
                        }
                        catch
                        {
                            break;
                        }
                        string q11 = "";
                        string qc2 = "";
                        string q18 = "";
                        string q19 = "";
                        string q20 = "";
                        string q21 = "";
                        string q22 = "";
                        string q23 = "";
                        string q24 = "";
                        string q25 = "";

                        // Production lines are requested by Prod_Order_No, limited to item numbers
                        // starting with A and to descriptions other than the two texts listed in
                        // the filter.
                        var client4 = new RestSharp.RestClient(MAIN_PRODUCTIONLINES.Text + "?$select=Prod_Order_No,Item_No,Description,Location_Code,Starting_Date_Time,Quantity&$filter=Prod_Order_No%20eq%20%27" + param1 + "%27%20and%20startswith(Item_No,'A')%20and%20Description%20ne%20%27*DUMP*%27%20and%20Description%20ne%20%27*NO2*%27");
                        client4.Timeout = -1;
                        var request4 = new RestSharp.RestRequest(RestSharp.Method.GET);
                        request4.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                        RestSharp.IRestResponse response4 = client4.Execute(request4);
                        qc2 = response4.Content;
                        // u1 is the line index, as in the outbound line loops. Prod_Order_No
                        // decides when the lines run out.
                        int u1 = 1;
                        while (u1 != 0)
                        {
                            q18 = "";
                            q19 = "";
                            q20 = "";
                            q21 = "";
                            q22 = "";
                            try
                            {
                                string[] q17a = qc2.Split(new string[] { "\"Prod_Order_No\":\"" }, StringSplitOptions.None);
                                q11 = q17a[u1];
                                string[] q17aa = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q18 = q17aa[0];
                            }
                            catch
                            {
                                break;
                            }

                            try
                            {
                                // The trimmed Item_No is the key into dgv_ITEMS and is placed in
                                // the line row.
                                string[] q17b = qc2.Split(new string[] { "\"Item_No\":\"" }, StringSplitOptions.None);
                                q11 = q17b[u1];
                                string[] q17bb = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q22 = q17bb[0].Trim();
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The line's Location_Code can replace the order's user below, and
                                // it fills both location columns of the line row.
                                string[] q17c = qc2.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                                q11 = q17c[u1];
                                string[] q17cc = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q20 = q17cc[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // As in the other branches, Quantity is read only when it follows
                                // the key as a quoted string. Otherwise q21 stays empty.
                                string[] q17d = qc2.Split(new string[] { "\"Quantity\":\"" }, StringSplitOptions.None);
                                q11 = q17d[u1];
                                string[] q17dd = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q21 = q17dd[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                string[] q17e = qc2.Split(new string[] { "\"Starting_Date_Time\":\"" }, StringSplitOptions.None);
                                q11 = q17e[u1];
                                string[] q17ee = q11.Split(new string[] { "T" }, StringSplitOptions.None);
                                q19 = q17ee[0];
                            }
                            catch
                            {
                            }

                            int s3 = dgv_ITEMS.RowCount;
                            int r3 = 0;
                            q23 = "";
                            q24 = "";
                            q25 = "";
                            string q26 = "";
                            string q27 = "";
                            string q28 = "";
                            string q29 = "";
                            string q30 = "";
                            string q31 = "";
                            string q32 = "";
                            string q13 = "";
                            // The first dgv_ITEMS row whose trimmed cell 0 equals the item number
                            // supplies cells 1 to 11. With no match, the attributes stay empty.
                            while (r3 < s3)
                            {
                                if (dgv_ITEMS.Rows[r3].Cells[0].Value.ToString().Trim() == q22)
                                {
                                    q23 = dgv_ITEMS.Rows[r3].Cells[1].Value.ToString();
                                    q24 = dgv_ITEMS.Rows[r3].Cells[2].Value.ToString();
                                    q25 = dgv_ITEMS.Rows[r3].Cells[3].Value.ToString();
                                    q26 = dgv_ITEMS.Rows[r3].Cells[4].Value.ToString();
                                    q27 = dgv_ITEMS.Rows[r3].Cells[5].Value.ToString();
                                    q28 = dgv_ITEMS.Rows[r3].Cells[6].Value.ToString();
                                    q29 = dgv_ITEMS.Rows[r3].Cells[7].Value.ToString();
                                    q30 = dgv_ITEMS.Rows[r3].Cells[8].Value.ToString();
                                    q31 = dgv_ITEMS.Rows[r3].Cells[9].Value.ToString();
                                    q32 = dgv_ITEMS.Rows[r3].Cells[10].Value.ToString();
                                    q13 = dgv_ITEMS.Rows[r3].Cells[11].Value.ToString();
                                    break;
                                }
                                r3 = r3 + 1;
                            }
                            // The class value is ii when the item's description cell contains NO2,
                            // and i otherwise.
                            string q12 = "i";
                            if (q23.Contains("NO2"))
                            {
                                q12 = "ii";
                            }
                            string q17 = "PACK";
                            if (q13.Contains("BU"))
                            {
                                q17 = "BULK";
                            }
                            // q3, which held the header user during parsing, is reused here as the
                            // line's derived user: the header's cell 10, unless the location
                            // matches one of the codes below.
                            q3 = dgv_SalesHeader.Rows[t1].Cells[10].Value.ToString();
                            if (q20 == "NFFDELTA")
                            {
                                q3 = "NFFDELTA";
                            }
                            else if (q20 == "DC2")
                            {
                                q3 = "DC2";
                            }
                            else if (q20 == "DC3")
                            {
                                q3 = "DC3";
                            }
                            else if (q20 == "DC4")
                            {
                                q3 = "DC4";
                            }
                            else if (q20 == "DC5")
                            {
                                q3 = "DC5";
                            }
                            else if (q20 == "DC6")
                            {
                                q3 = "DC6";
                            }
                            else if (q20 == "DC7")
                            {
                                q3 = "DC7";
                            }
                            else if (q20 == "DC8")
                            {
                                q3 = "DC8";
                            }
                            else if (q20 == "NFFPH3")
                            {
                                q3 = "NFFPH3";
                            }
                            else if (q20 == "NFFPH4")
                            {
                                q3 = "NFFPH4";
                            }
                            else if (q20 == "NFFPH5")
                            {
                                q3 = "NFFPH5";
                            }
                            else if (q20 == "NFFPH6")
                            {
                                q3 = "NFFPH6";
                            }
                            else if (q20 == "NFFPH7")
                            {
                                q3 = "NFFPH7";
                            }
                            else if (q20 == "NFFPH8")
                            {
                                q3 = "NFFPH8";
                            }
                            else if (q20 == "NFFPH9")
                            {
                                q3 = "NFFPH9";
                            }
                            else if (q20 == "NFFPH10")
                            {
                                q3 = "NFFPH10";
                            }
                            else if (q20 == "NFFPH11")
                            {
                                q3 = "NFFPH11";
                            }
                            else if (q20 == "NFFPH12")
                            {
                                q3 = "NFFPH12";
                            }

                            // The line is kept when its derived user equals the selection. A line
                            // at an unlisted location passes whenever its header's user equals the
                            // selection. A line at a listed location passes only when that code is
                            // the selection.
                            if (type2 == q3)
                            {
                                dgv_SalesLines.Rows.Add(new object[] { dgv_SalesHeader.Rows[t1].Cells[0].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[1].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[2].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[4].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[5].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[6].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[7].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[8].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[9].Value.ToString(), q3, q20, dgv_SalesHeader.Rows[t1].Cells[12].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[13].Value.ToString(), q28, q29, q27, q12, "packtype", "palletcode", "growercode", q31, "samplesize", q26, q20, q32, q30, "ggn", "gln", q22, q23, "lot", q21, "orchard", dgv_SalesHeader.Rows[t1].Cells[34].Value.ToString(), "url", "addition", "PRODUCTSPECS", "Datacode", q24, q25, "paraid", "paravalue" });
                            } // END IF

                            u1 = u1 + 1;
                        } // wend

                        t1 = t1 + 1;

                    } // wend


                    // The progress label is cleared after the last production order.
                    lab_c3.Text = "";
                    lab_c3.Refresh();

                }
                else if (comboBox1.Text == "Inbound")
                {
                    //inbound
                    string type3 = comboBox3.Text;

                    // Purchase orders come from the purchase endpoints. The branch reads no
                    // appointment or starting date from the order.
                    label5.Text = "Order List - " + type3;
                    dgv_SalesHeader.Rows.Clear();
                    dgv_SalesLines.Rows.Clear();
                    lab_Date.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                    string date = lab_Date.Text;
                    string date_to = System.DateTime.Now.AddDays(2).ToString("yyyy-MM-dd");
                    string q1 = "";
                    string q2 = "";
                    string q3 = "";
                    string q4 = "";
                    string q5 = "";
                    string q6 = "";
                    string q7 = "";

                    string nowdate = System.DateTime.Today.ToString("yyyy-MM-dd");
                    string nowtime = System.DateTime.Now.ToString("hh:mm:ss");
                    string nowbatch = System.DateTime.Now.ToString("yyMMDDhhmmss");

                    // Purchase orders are filtered by Assigned_User_ID equal to the selection and
                    // by Completely_Received being false. There is no date condition, so every
                    // open order of that user is listed.
                    var client1 = new RestSharp.RestClient(MAIN_PURCHASEHEADER.Text + "?$select=No,Buy_from_Vendor_No,Assigned_User_ID,Location_Code,Completely_Received"
                                                                                   + "&$filter=Assigned_User_ID"
                                                                                   + "%20ne%20%27%27"
                                                                                   + "%20and%20Assigned_User_ID"
                                                                                   + "%20eq%20%27" + type3 + "%27"
                                                                                   + "%20and%20Completely_Received"
                                                                                   + "%20eq%20false");

                    client1.Timeout = -1;
                    var request1 = new RestSharp.RestRequest(RestSharp.Method.GET);
                    request1.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                    RestSharp.IRestResponse response1 = client1.Execute(request1);
                    qc1 = response1.Content;

                    // begin to parse the .Content
                    i = 1;
                    // Records are counted by the No marker, as in the production branch, and the
                    // loop ends when No has no i-th occurrence.
                    while (i != 0)
                    {
                        q2 = "";
                        q3 = "";
                        q4 = "";
                        q5 = "";
                        q6 = "";
                        q1 = "";
                        // get the order number
                        try
                        {
                            // The order number ends at the first quote and becomes cell 3, which
                            // the line request uses.
                            string[] q1a = qc1.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                            q1 = q1a[i];
                            string[] q1aa = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q2 = q1aa[0];
                        }
                        catch
                        {
                            break;
                        }
                        // get the assigned user
                        try
                        {
                            // This user is compared twice below, once with DONE and empty and once
                            // with the comboBox3 text.
                            string[] q1b = qc1.Split(new string[] { "\"Assigned_User_ID\":\"" }, StringSplitOptions.None);
                            q1 = q1b[i];
                            string[] q1bb = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q3 = q1bb[0];
                        }
                        catch
                        {

                        }


                        // get the location code
                        try
                        {
                            // The location goes into cells 11 and 24 of the header row.
                            string[] q1c = qc1.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                            q1 = q1c[i];
                            string[] q1cc = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q5 = q1cc[0];
                        }
                        catch
                        {

                        }


                        // get the vendor number
                        try
                        {
                            // The vendor number goes into cell 6, where outbound rows hold the
                            // customer-city text.
                            string[] q1d = qc1.Split(new string[] { "\"Buy_from_Vendor_No\":\"" }, StringSplitOptions.None);
                            q1 = q1d[i];
                            string[] q1dd = q1.Split(new string[] { "\"" }, StringSplitOptions.None);
                            q6 = q1dd[0];
                        }
                        catch
                        {

                        }



                        // Records whose user is DONE or empty are dropped before any row is built.
                        if (q3 == "DONE" || q3 == "")
                        {
                        }
                        else
                        {
                            // Inbound rows get the current local time instead of a value from the
                            // order, in 24-hour form with the same -4:00 suffix. At 14:05:09 the
                            // text ends in T14:05:09-4:00.
                            q4 = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "-4:00";

                            // A second check on the client keeps only records whose user equals
                            // the comboBox3 text, on top of the server filter.
                            if (comboBox3.Text == q3)
                            {
                                // Inbound header rows follow the production layout but with
                                // entranceControl, arrival and Receipt, the vendor number in cell
                                // 6, the location in cells 11 and 24, and an empty cell 34.
                                dgv_SalesHeader.Rows.Add(new object[] { "844288", "844287", "844287", q2, "", "entranceControl", q6, "false", "false", q4, q3, q5, "arrival", "Receipt", "", "", "", "", "", "", "", "", "", "", q5, "", "", "", "", "", "", "", "", "", "" });
                            }
                        } // END IF

                        i = i + 1;

                    } // WEND

                    int r1 = dgv_SalesHeader.RowCount;
                    int t1 = 0;
                    string param1 = "";


                    while (t1 < r1)
                    {
                        // Progress is shown as t1 out of r1 header rows, as in the other branches.
                        lab_c3.Text = (Convert.ToDecimal(t1) / Convert.ToDecimal(r1)).ToString("0%");
                        lab_c3.Refresh();
                        try
                        {
                            // A null order number cell stops the line phase here as well.
                            param1 = dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString();
                        }
                        catch
                        {
                            break;
                        }
                        int u1 = 0;
                        string q11 = "";
                        string qc2 = "";
                        string q18 = "";
                        string q19 = "";
                        string q20 = "";
                        string q21 = "";
                        string q22 = "";
                        string q23 = "";
                        string q24 = "";
                        string q25 = "";
                        // q3 is set from the header's cell 10 before the lines are fetched.
                        // Inbound lines have no location override, so this header user is the only
                        // value compared with the selection.
                        q3 = dgv_SalesHeader.Rows[t1].Cells[10].Value.ToString();
                        // Purchase lines are filtered only by order number and by an item number
                        // starting with A. Unlike the sales lines, there is no
                        // outstanding-quantity condition and no ordering.
                        var client4 = new RestSharp.RestClient(MAIN_PURCHASELINE.Text + "?$select=Document_No,No,Location_Code,Quantity&$filter=startswith(No,'A')%20and%20Document_No%20eq%20%27" + param1 + "%27");
                        client4.Timeout = -1;
                        {
                            var request4 = new RestSharp.RestRequest(RestSharp.Method.GET);
                            request4.AddHeader("Authorization", "Basic " + MAIN_AUTHO.Text);
                            RestSharp.IRestResponse response4 = client4.Execute(request4);
                            qc2 = response4.Content;
                        }
                        // The line index starts at 1, and Document_No decides when the lines of
                        // this order run out.
                        u1 = 1;
                        while (u1 != 0)
                        {
                            q18 = "";
                            q19 = "";
                            q20 = "";
                            q21 = "";
                            q22 = "";
                            try
                            {
                                // A missing u1-th Document_No ends this order's lines.
                                string[] q17a = qc2.Split(new string[] { "\"Document_No\":\"" }, StringSplitOptions.None);
                                q11 = q17a[u1];
                                string[] q17aa = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q18 = q17aa[0];
                            }
                            catch
                            {
                                break;
                            }

                            try
                            {
                                // The trimmed item number is used for the dgv_ITEMS lookup and for
                                // the item column.
                                string[] q17b = qc2.Split(new string[] { "\"No\":\"" }, StringSplitOptions.None);
                                q11 = q17b[u1];
                                string[] q17bb = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q22 = q17bb[0].Trim();
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The line location fills the two location columns of the line row
                                // but does not change the user.
                                string[] q17c = qc2.Split(new string[] { "\"Location_Code\":\"" }, StringSplitOptions.None);
                                q11 = q17c[u1];
                                string[] q17cc = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q20 = q17cc[0];
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Quantity is read only when it follows the key as a quoted
                                // string. Otherwise q21 stays empty.
                                string[] q17d = qc2.Split(new string[] { "\"Quantity\":\"" }, StringSplitOptions.None);
                                q11 = q17d[u1];
                                string[] q17dd = q11.Split(new string[] { "\"" }, StringSplitOptions.None);
                                q21 = q17dd[0];
                            }
                            catch
                            {
                            }

                            // The item lookup takes the first trimmed match in dgv_ITEMS and
                            // leaves the attributes empty when nothing matches.
                            int s3 = dgv_ITEMS.RowCount;
                            int r3 = 0;
                            q23 = "";
                            q24 = "";
                            q25 = "";
                            string q26 = "";
                            string q27 = "";
                            string q28 = "";
                            string q29 = "";
                            string q30 = "";
                            string q31 = "";
                            string q32 = "";
                            string q13 = "";
                            while (r3 < s3)
                            {
                                if (dgv_ITEMS.Rows[r3].Cells[0].Value.ToString().Trim() == q22)
                                {
                                    q23 = dgv_ITEMS.Rows[r3].Cells[1].Value.ToString();
                                    q24 = dgv_ITEMS.Rows[r3].Cells[2].Value.ToString();
                                    q25 = dgv_ITEMS.Rows[r3].Cells[3].Value.ToString();
                                    q26 = dgv_ITEMS.Rows[r3].Cells[4].Value.ToString();
                                    q27 = dgv_ITEMS.Rows[r3].Cells[5].Value.ToString();
                                    q28 = dgv_ITEMS.Rows[r3].Cells[6].Value.ToString();
                                    q29 = dgv_ITEMS.Rows[r3].Cells[7].Value.ToString();
                                    q30 = dgv_ITEMS.Rows[r3].Cells[8].Value.ToString();
                                    q31 = dgv_ITEMS.Rows[r3].Cells[9].Value.ToString();
                                    q32 = dgv_ITEMS.Rows[r3].Cells[10].Value.ToString();
                                    q13 = dgv_ITEMS.Rows[r3].Cells[11].Value.ToString();
                                    break;
                                }
                                r3 = r3 + 1;
                            }
                            // The class value is ii when the item's description contains NO2, and
                            // i otherwise.
                            string q12 = "i";
                            if (q23.Contains("NO2"))
                            {
                                q12 = "ii";
                            }
                            string q17 = "PACK";
                            if (q13.Contains("BU"))
                            {
                                q17 = "BULK";
                            }

                            // Header rows were kept only when their user equals the selection, so
                            // this test passes for every line parsed from those orders.
                            if (type3 == q3)
                            {
                                // The inbound line row uses the same column layout as the outbound
                                // and production line rows, with q3 in the user column.
                                dgv_SalesLines.Rows.Add(new object[] { dgv_SalesHeader.Rows[t1].Cells[0].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[1].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[2].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[3].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[4].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[5].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[6].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[7].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[8].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[9].Value.ToString(), q3, q20, dgv_SalesHeader.Rows[t1].Cells[12].Value.ToString(), dgv_SalesHeader.Rows[t1].Cells[13].Value.ToString(), q28, q29, q27, q12, "packtype", "palletcode", "growercode", q31, "samplesize", q26, q20, q32, q30, "ggn", "gln", q22, q23, "lot", q21, "orchard", dgv_SalesHeader.Rows[t1].Cells[34].Value.ToString(), "url", "addition", "PRODUCTSPECS", "Datacode", q24, q25, "paraid", "paravalue" });
                            } // END IF

                            u1 = u1 + 1;
                        } // wend

                        t1 = t1 + 1;
                    } // wend

                    // The progress label is cleared after the last purchase order.
                    lab_c3.Text = "";
                    lab_c3.Refresh();
                }
            }
            finally
            {
                // This runs on every exit, including one caused by an exception from a request, a
                // grid cell or a parse outside the inner catches. The progress label is not reset
                // here, so after an exception it can keep showing the last percentage.
                comboBox1.Enabled = true;
                comboBox3.Enabled = true;
            }
        }
    }
}
