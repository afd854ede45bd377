/*
 * Runs order loads through the real form against sample data served by the NAV server that
 * NavServer starts, and checks what reaches the header grid, the line grid and the user picker.
 * Each test opens a fresh Window, picks an order type and a user or location through Window.Load,
 * then reads whole grid columns as strings. Expected values cross-reference each other: the
 * consignees in the header grid match the customer sheet, and the dates are computed from today,
 * so the sample data and these assertions must change together.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QC_One_Updater.Tests
{
    /// <summary>Order loads against the NAV stand-in's sample data (stubs/nav/data.json).</summary>
    [Collection("window")]
    public class OrderTests
    {
        // Columns of the header and line grids, as Form1_Load names them.
        const int Consignee = 1, Order = 3, Eta = 9, Inspector = 10, Location = 11, Product = 14, Class = 17, Item = 29, Description = 30, Carton = 32, Carrier = 34;

        /// <summary>
        /// Builds an expected date as today plus the offset in days, formatted year-month-day, so
        /// assertions follow the day the tests run rather than fixed dates.
        /// </summary>
        static string Day(int offset) => DateTime.Now.AddDays(offset).ToString("yyyy-MM-dd");

        /// <summary>
        /// Reads one column of the sales line grid by the index constants above; new-row
        /// placeholders are skipped and empty cells come back as "".
        /// </summary>
        static string[] Lines(Window window, int column) => Window.Column(window.Get<DataGridView>("dgv_SalesLines"), column);

        static string[] Headers(Window window, int column) => Window.Column(window.Get<DataGridView>("dgv_SalesHeader"), column);

        [Fact]
        public void Units_of_measure_and_user_emails_load_at_start()
        {
            using (var window = new Window())
            {
                var uom = window.Get<DataGridView>("dgv_UOM");
                // Item codes and their values in the unit-of-measure grid are compared in order,
                // so the load must keep the server's row order.
                Assert.Equal(new[] { "A0100", "A0200", "A0500", "A1100", "A5100" }, Window.Column(uom, 0));
                Assert.Equal(new[] { "60", "48", "40", "50", "30" }, Window.Column(uom, 1));
                var email = window.Get<DataGridView>("dgv_EMAIL");
                Assert.Equal(new[] { "USER02", "USER03" }, Window.Column(email, 0));
                Assert.Equal("user02@example.com", Window.Column(email, 1)[0]);
            }
        }

        [Fact]
        public void Each_order_type_fills_the_user_picker()
        {
            using (var window = new Window())
            {
                var type = window.Get<ComboBox>("comboBox1");
                var users = window.Get<ComboBox>("comboBox3");
                type.SelectedItem = "Outbound";
                // The list always starts with UNASSIGNED; for Outbound a location, DC2, follows
                // the users, which is why Load can take either a user or a location.
                Assert.Equal(new[] { "UNASSIGNED", "USER02", "USER03", "DC2" }, Window.Items(users));
                type.SelectedItem = "Production";
                Assert.Equal(new[] { "UNASSIGNED", "USER02", "USER04" }, Window.Items(users));
                type.SelectedItem = "Inbound";
                Assert.Equal(new[] { "UNASSIGNED", "USER02", "USER03" }, Window.Items(users));
                Assert.True(users.Enabled && type.Enabled);
            }
        }

        [Fact]
        public void Unassigned_outbound_loads_every_order_with_placeholders_and_its_lines()
        {
            using (var window = new Window())
            {
                // UNASSIGNED pulls orders that have no inspector yet, and both of their lines
                // arrive in the line grid.
                window.Load("Outbound", "UNASSIGNED");
                Assert.Equal(new[] { "SO1001", "SO1002" }, Headers(window, Order));
                Assert.Equal(new[] { "1001", "1002" }, Headers(window, Consignee));
                // The ETA cell joins the date, a time and a fixed offset text, for example
                // tomorrow at 08:30 becomes Day(1) + "T08:30:00-4:00".
                Assert.Equal(new[] { Day(1) + "T08:30:00-4:00", Day(2) + "T23:59:59-4:00" }, Headers(window, Eta));
                // The carrier cell is the load number and the carrier joined by a hyphen; when
                // either is missing, its placeholder text takes its place.
                Assert.Equal(new[] { "L100-FEDX", "No Load#-No Carrier Booked" }, Headers(window, Carrier));
                Assert.Equal(new[] { "SO1001", "SO1001", "SO1002" }, Lines(window, Order));
                Assert.Equal(new[] { "A0100", "A0200", "A0300" }, Lines(window, Item));
                Assert.Equal(new[] { "i", "ii", "i" }, Lines(window, Class));
                Assert.Equal(new[] { "Apples Gala 40lb", "Apples Fuji NO2 40lb", "Pears Bosc Bulk" }, Lines(window, Description));
                Assert.Equal(new[] { "10", "5", "8" }, Lines(window, Carton));
            }
        }

        [Fact]
        public void Assigned_outbound_shows_a_user_its_lines_and_a_location_the_lines_sent_there()
        {
            using (var window = new Window())
            {
                window.Load("Outbound", "USER02");
                Assert.Equal(new[] { "SO1003", "SO1004", "SO1005" }, Headers(window, Order));
                // The headers list three orders but only two lines come back, because a user sees
                // only the lines assigned to them, not every line of those orders.
                Assert.Equal(new[] { "SO1003", "SO1004" }, Lines(window, Order));
                Assert.Equal(new[] { "A0100", "A0200" }, Lines(window, Item));
                Assert.Equal(new[] { "USER02", "USER02" }, Lines(window, Inspector));
                window.Load("Outbound", "DC2");
                // Loading the location DC2 yields only the SO1003 line sent there, with DC2 in
                // both the inspector and the location columns.
                Assert.Equal(new[] { "SO1003" }, Lines(window, Order));
                Assert.Equal(new[] { "A0300" }, Lines(window, Item));
                Assert.Equal(new[] { "DC2" }, Lines(window, Inspector));
                Assert.Equal(new[] { "DC2" }, Lines(window, Location));
            }
        }

        [Fact]
        public void One_customer_in_the_sheet_filters_the_picker_and_both_outbound_loads()
        {
            using (var window = new Window())
            {
                var customers = (DataTable)window.Get<DataGridView>("dgv_CustomerIDS").DataSource;
                // Rows are removed from the end first: removing index 1 first would leave two
                // rows, and RemoveAt(2) would then throw. Only the first customer, consignee 1001,
                // remains.
                customers.Rows.RemoveAt(2);
                customers.Rows.RemoveAt(1);
                window.Load("Outbound", "USER02");
                // With one customer left, USER03 no longer appears in the picker, so the picker is
                // built from orders of the listed customers only.
                Assert.Equal(new[] { "UNASSIGNED", "USER02", "DC2" }, Window.Items(window.Get<ComboBox>("comboBox3")));
                Assert.Equal(new[] { "SO1003" }, Headers(window, Order));
                window.Load("Outbound", "UNASSIGNED");
                // Only SO1001 stays, the order whose consignee is 1001 in the unassigned test
                // above.
                Assert.Equal(new[] { "SO1001" }, Headers(window, Order));
            }
        }

        [Fact]
        public void Production_loads_the_users_orders_from_today_without_dump_lines()
        {
            using (var window = new Window())
            {
                window.Load("Production", "USER02");
                Assert.Equal(new[] { "PO2001", "PO2002" }, Headers(window, Order));
                Assert.Equal(new[] { "PROD", "PROD" }, Headers(window, Location));
                Assert.Equal(new[] { "PO2001", "PO2001", "PO2002" }, Lines(window, Order));
                Assert.Equal(new[] { "A0100", "A0400", "A0300" }, Lines(window, Item));
                // The product column comes from each line's item, so A0400 and A0300 both show
                // Pear.
                Assert.Equal(new[] { "Apple", "Pear", "Pear" }, Lines(window, Product));
                Assert.Equal(new[] { "100", "20", "50" }, Lines(window, Carton));
            }
        }

        [Fact]
        public void Inbound_loads_open_purchase_orders_with_item_columns_for_padded_codes()
        {
            using (var window = new Window())
            {
                window.Load("Inbound", "USER02");
                Assert.Equal(new[] { "PU3001", "PU3004" }, Headers(window, Order));
                Assert.Equal(new[] { "PU3001", "PU3001", "PU3004" }, Lines(window, Order));
                // A0400 still gets its description even though the item sheet stores it with a
                // trailing space, so item lookups must tolerate padded codes.
                Assert.Equal(new[] { "A0100", "A0400", "A0200" }, Lines(window, Item));
                Assert.Equal(new[] { "Apples Gala 40lb", "Pears Anjou 44lb", "Apples Fuji NO2 40lb" }, Lines(window, Description));
                Assert.Equal(new[] { "i", "i", "ii" }, Lines(window, Class));
                window.Load("Inbound", "USER03");
                // USER03 has no open purchase orders, so the header grid is cleared rather than
                // keeping USER02's rows.
                Assert.Empty(Headers(window, Order));
            }
        }

        [Fact]
        public void A_refused_credential_leaves_the_grids_empty_and_the_pickers_enabled()
        {
            using (var window = new Window())
            {
                // Replaces the encoded credential the form sends from MAIN_AUTHO with one the
                // server refuses.
                window.Get<Label>("MAIN_AUTHO").Text = "d3Jvbmc6d3Jvbmc=";
                window.Load("Outbound", "UNASSIGNED");
                var users = window.Get<ComboBox>("comboBox3");
                // After a refused request only UNASSIGNED remains and both grids stay empty, yet
                // both pickers are enabled again, so a failed load must not leave the controls
                // locked.
                Assert.Equal(new[] { "UNASSIGNED" }, Window.Items(users));
                Assert.Empty(Headers(window, Order));
                Assert.Empty(Lines(window, Order));
                Assert.True(users.Enabled && window.Get<ComboBox>("comboBox1").Enabled);
            }
        }
    }
}
