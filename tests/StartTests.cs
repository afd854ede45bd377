/*
 * Checks what the form does when it starts: copying the workbooks from the share to the local
 * folder, or falling back to a local copy with a message, filling the grids from the three sheets,
 * decrypting addresses into labels, and switching between its views. Each test builds a Window,
 * which creates the workbooks and shows the form, then reads private controls through Window.Get
 * and clicks or checks them to drive the view changes. One test rewrites a workbook before the
 * form loads to force the server setup view.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using NAV2QC1_Updater;
using Xunit;

namespace QC_One_Updater.Tests
{
    /// <summary>
    /// Shares the "window" collection, so these tests never run alongside OrderTests; Window
    /// changes the process-wide working directory and every test talks to the same server.
    /// </summary>
    [Collection("window")]
    public class StartTests
    {
        [Fact]
        public void Share_present_refreshes_the_local_copy_without_a_box()
        {
            using (var window = new Window(share: true))
            {
                // With the share present no message box appears; Window.Boxes collects any that
                // do.
                Assert.Empty(window.Boxes);
                foreach (string book in Window.Books)
                {
                    // The local copy must equal the share copy byte for byte, so starting
                    // refreshes the local folder from the share.
                    Assert.Equal(File.ReadAllBytes(@"X:\PowerBI\QC-One\" + book), File.ReadAllBytes(window.Local + book));
                }
                Assert.True(window.Get<GroupBox>("gro_OrderList").Visible);
            }
        }

        [Fact]
        public void Only_a_local_copy_says_so_and_runs_on_it()
        {
            using (var window = new Window(share: false, local: true))
            {
                // Without the share, exactly one box names the local database, and the grids below
                // are still filled from that local copy.
                Assert.Contains("Running off local database", Assert.Single(window.Boxes));
                Assert.Equal(6, Window.Column(window.Get<DataGridView>("dgv_ITEMS"), 0).Length);
            }
        }

        [Fact]
        public void The_three_sheets_fill_their_grids()
        {
            using (var window = new Window())
            {
                var items = window.Get<DataGridView>("dgv_ITEMS");
                Assert.Equal(12, items.ColumnCount);
                // The fourth code keeps its trailing space as read from the sheet; the line grid
                // still matches it to A0400 in OrderTests.
                Assert.Equal(new[] { "A0100", "A0200", "A0300", "A0400 ", "A1100", "B0100" }, Window.Column(items, 0));
                Assert.Equal("BULK BIN", Window.Column(items, 11)[2]);
                var customers = window.Get<DataGridView>("dgv_CustomerIDS");
                Assert.Equal(new[] { "C100", "C200", "C300" }, Window.Column(customers, 0));
                Assert.Equal(new[] { "1001", "1002", "1003" }, Window.Column(customers, 2));
                Assert.Equal(11, Window.Column(window.Get<DataGridView>("dgv_Creditials"), 0).Length);
            }
        }

        [Fact]
        public void Addresses_are_decrypted_into_the_labels_and_raw_rows_kept_for_setup()
        {
            using (var window = new Window())
            {
                // The label holds the decrypted credential as encoded text, the same text the
                // refused-credential test overwrites.
                Assert.Equal("cWNvbmU6c2VjcmV0", window.Get<Label>("MAIN_AUTHO").Text);
                Assert.Equal("http://127.0.0.1:7048/OData/ItemUnitOfMeasure", window.Get<Label>("MAIN_UOM").Text);
                Assert.Equal("http://127.0.0.1:7048/OData/PurchaseLines", window.Get<Label>("MAIN_PURCHASELINE").Text);
                Assert.Equal("sample-qc-one-key", window.Get<Label>("MAIN_QCONEKEY").Text);
                var raw = window.Get<DataGridView>("dataGridView1");
                // The raw grid keeps the stored values as they are, while the labels hold the
                // decrypted forms; the next line checks that no plain server address shows up
                // among the raw values.
                Assert.Equal(Window.Column(window.Get<DataGridView>("dgv_Creditials"), 1), Window.Column(raw, 1));
                Assert.DoesNotContain("127.0.0.1", string.Join(" ", Window.Column(raw, 1)));
            }
        }

        [Fact]
        public void Data_sets_view_opens_from_the_menu_switches_grids_and_goes_back()
        {
            using (var window = new Window())
            {
                window.Get<ToolStripMenuItem>("selectAssignedUserToolStripMenuItem").PerformClick();
                Assert.True(window.Get<GroupBox>("gro_DataSets").Visible);
                Assert.False(window.Get<GroupBox>("gro_OrderList").Visible);
                Assert.False(window.Get<GroupBox>("gro_ServerResponse").Visible);
                string[] grids = { "dgv_ITEMS", "dgv_UOM", "dgv_CROSSREF", "dgv_EMAIL", "dgv_CustomerIDS" };
                string[] radios = { "radioButton1", "radioButton2", "radioButton3", "radioButton4", "radioButton6" };
                string[] titles = { "Item List", "UOM", "Cross Reference List", "User Email", "Customer List" };
                // Index 0 is visited last, so its radio is checked after the others and raises its
                // change event even if it was the one checked at start.
                foreach (int shown in new[] { 1, 2, 3, 4, 0 })
                {
                    window.Get<RadioButton>(radios[shown]).Checked = true;
                    Assert.Equal(titles[shown], window.Get<Label>("label2").Text);
                    for (int grid = 0; grid < grids.Length; grid++)
                    {
                        Assert.Equal(grid == shown, window.Get<DataGridView>(grids[grid]).Visible);
                    }
                    // The update button appears only with the item list.
                    Assert.Equal(shown == 0, window.Get<Button>("but_UpdateItems").Visible);
                }
                window.Get<Button>("button3").PerformClick();
                Assert.False(window.Get<GroupBox>("gro_DataSets").Visible);
                Assert.True(window.Get<GroupBox>("gro_OrderList").Visible);
            }
        }

        [Fact]
        public void Server_response_radios_show_one_view_each()
        {
            using (var window = new Window())
            {
                Assert.True(window.Get<RichTextBox>("ric_POSTRESPONSE").Visible);
                window.Get<RadioButton>("rad_XML").Checked = true;
                Assert.Equal("XML", window.Get<Label>("label4").Text);
                Assert.True(window.Get<RichTextBox>("ric_XML").Visible);
                Assert.False(window.Get<RichTextBox>("ric_POSTRESPONSE").Visible);
                window.Get<RadioButton>("rad_OpenInspections").Checked = true;
                Assert.True(window.Get<DataGridView>("dgv_QueryQCInspections").Visible);
                Assert.False(window.Get<RichTextBox>("ric_XML").Visible);
                window.Get<RadioButton>("rad_RESPONSE").Checked = true;
                Assert.Equal("Server Response", window.Get<Label>("label4").Text);
                Assert.True(window.Get<RichTextBox>("ric_POSTRESPONSE").Visible);
                Assert.False(window.Get<DataGridView>("dgv_QueryQCInspections").Visible);
            }
        }

        [Fact]
        public void Hidden_server_setup_opens_on_the_code_in_any_case_and_closes()
        {
            using (var window = new Window())
            {
                var code = window.Get<TextBox>("textBox1");
                var setup = window.Get<GroupBox>("gro_SERVERSETUP");
                Assert.False(code.Enabled);
                // A Label has no PerformClick, so its protected OnClick is raised directly to run
                // the form's handler.
                Window.Raise(window.Get<Label>("label9"), "OnClick");
                Assert.True(code.Enabled);
                // A partial code does not open setup; the full code in mixed case does, so the
                // comparison ignores case and needs the whole text.
                code.Text = "qc-2.";
                Assert.False(setup.Visible);
                code.Text = "qC-2.0";
                Assert.True(setup.Visible);
                Assert.False(window.Get<GroupBox>("gro_ServerResponse").Visible);
                // On a match the code box is emptied and disabled again, so the code cannot be
                // typed a second time without another click on the label.
                Assert.Equal("", code.Text);
                Assert.False(code.Enabled);
                window.Get<Button>("button1").PerformClick();
                Assert.False(setup.Visible);
                Assert.True(window.Get<GroupBox>("gro_OrderList").Visible);
            }
        }

        [Fact]
        public void An_unusable_UOM_address_shows_the_server_setup_in_front()
        {
            // The UOM row's value cell (B3) takes the QC-One key row's value (shared string 23).
            Action swap = () =>
            {
                // Opens the workbook in place as a zip archive before the form reads it; the sheet
                // XML is read whole, its entry deleted and a new entry of the same name written
                // with the swapped cell.
                using (var book = ZipFile.Open(@"X:\PowerBI\QC-One\QC-One_Creditials_DB.xlsx", ZipArchiveMode.Update))
                {
                    var entry = book.GetEntry("xl/worksheets/sheet1.xml");
                    string sheet;
                    using (var reader = new StreamReader(entry.Open())) sheet = reader.ReadToEnd();
                    entry.Delete();
                    using (var writer = new StreamWriter(book.CreateEntry("xl/worksheets/sheet1.xml").Open()))
                        writer.Write(sheet.Replace("<c r=\"B3\" t=\"s\"><v>5</v>", "<c r=\"B3\" t=\"s\"><v>23</v>"));
                }
            };
            using (var window = new Window(prepare: swap))
            {
                var setup = window.Get<GroupBox>("gro_SERVERSETUP");
                // The UOM label now holds the key text, which cannot serve as an address, so no
                // order types are offered and the order list stays hidden.
                Assert.Equal("sample-qc-one-key", window.Get<Label>("MAIN_UOM").Text);
                Assert.Empty(window.Get<ComboBox>("comboBox1").Items);
                Assert.False(window.Get<GroupBox>("gro_OrderList").Visible);
                // The setup group must be the visible control at its own position, meaning it is
                // drawn in front of the views that share that area.
                Assert.Same(setup, window.Form.GetChildAtPoint(setup.Location, GetChildAtPointSkip.Invisible));
                // The credential and email grids still fill, so a bad UOM address does not stop
                // those loads.
                Assert.Equal(11, Window.Column(window.Get<DataGridView>("dataGridView1"), 0).Length);
                Assert.Equal(new[] { "USER02", "USER03" }, Window.Column(window.Get<DataGridView>("dgv_EMAIL"), 0));
                window.Get<Button>("button1").PerformClick();
                Assert.True(window.Get<GroupBox>("gro_OrderList").Visible);
            }
        }

        [Fact]
        public void The_updater_reads_the_identity_through_its_interface()
        {
            using (var window = new Window())
            {
                // Form1 itself is the updatable object the self-updater reads.
                iNAV2QC1_Updatable updatable = window.Form;
                Assert.Equal("QC-One Updater", updatable.ApplicationName);
                Assert.Equal("QC-One Updater", updatable.ApplicationID);
                Assert.Same(typeof(Form1).Assembly, updatable.ApplicationAssembly);
                Assert.True(updatable.UpdateXmlLocation.IsAbsoluteUri);
                Assert.Same(window.Form, updatable.Context);
                // The version shown in label26 comes from the same assembly the updater compares.
                Assert.Equal(updatable.ApplicationAssembly.GetName().Version.ToString(), window.Get<Label>("label26").Text);
            }
        }
    }
}
