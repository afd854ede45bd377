/*
 * Gives the tests a real Form1, shown as Program shows it, plus the server it queries and
 * reflection helpers that reach the form's private controls. NavServer starts the server script
 * once per "window" collection, and that collection turns off parallel runs, because Window sets
 * the process working directory. A Window lays the sample workbooks out in a new temporary folder,
 * lets a test change them, points the form at its local folder, then shows the form while a timer
 * closes any message box and records its text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QC_One_Updater;
using Xunit;

namespace QC_One_Updater.Tests
{
    /// <summary>Starts the NAV OData stand-in of stubs/nav once for the tests that show the window.</summary>
    public sealed class NavServer : IDisposable
    {
        private readonly Process process;

        public NavServer()
        {
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Window.Root, "stubs", "nav", "server.py") + "\"") { UseShellExecute = false });
            // Polls the port up to 100 times, 100 ms apart, so the server has about ten seconds to
            // start listening.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    // A connection that succeeds means the server is listening, and the
                    // constructor returns at once.
                    using (new TcpClient("127.0.0.1", 7048)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The NAV stand-in did not start.");
        }

        public void Dispose()
        {
            // Kills the script so its port is free again when the collection ends.
            process.Kill();
            process.Dispose();
        }
    }

    [CollectionDefinition("window", DisableParallelization = true)]
    public sealed class WindowCollection : ICollectionFixture<NavServer>
    {
    }

    /// <summary>
    /// The real Form1, created and shown as Program does, in a temporary working folder that holds
    /// the sample workbooks at the share's names and/or in the local database folder.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public static readonly string Root = FindRoot();
        public static readonly string[] Books = { "QC-One_Items_DB.xlsx", "QC-One_Customer_DB.xlsx", "QC-One_Creditials_DB.xlsx" };
        /// <summary>
        /// The form is created by the field initializer, before the constructor copies the files,
        /// but it is not shown until the end of the constructor.
        /// </summary>
        public readonly Form1 Form = new Form1();
        public readonly string Local;
        public readonly List<string> Boxes = new List<string>();

        public Window(bool share = true, bool local = false, Action prepare = null)
        {
            // A new random folder per window keeps one test's workbooks and local copies from
            // reaching the next test.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Local = folder + "/local/";
            Directory.CreateDirectory(Local);
            Environment.CurrentDirectory = folder;
            foreach (string book in Books)
            {
                string sample = Path.Combine(Root, "stubs", "QC-One", book);
                // The share name is relative to the new working directory, so "share present"
                // means a copy exists under that name there.
                if (share) File.Copy(sample, @"X:\PowerBI\QC-One\" + book);
                if (local) File.Copy(sample, Local + book);
            }
            // Runs after the copies and before Show, so a test can change a workbook before the
            // form loads it.
            prepare?.Invoke();
            // Points the form's private localFolder at this window's folder before Show triggers
            // the load that uses it.
            typeof(Form1).GetField("localFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, Local);
            // A message box is modal: note its text and close it, as a person clicking OK would.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != Form).ToList())
                    {
                        // Message box text is recovered by joining every non-public string field
                        // of the open box.
                        Boxes.Add(string.Join("\n", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(field => field.GetValue(box)).OfType<string>()));
                        box.Close();
                    }
                };
                timer.Start();
                // Show raises the form's load; a message box shown there runs its own modal loop,
                // during which this timer still ticks and closes it.
                Form.Show();
            }
        }

        /// <summary>
        /// Reads a private field of Form1 by name; the name must match the field exactly and T must
        /// match its type.
        /// </summary>
        public T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>Raises a control's event through its protected On… method, so the form's wiring runs.</summary>
        public static void Raise(Control control, string method) =>
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Skips the grid's new-row placeholder; Convert.ToString turns an empty cell into "".
        /// </summary>
        public static string[] Column(DataGridView grid, int column) =>
            grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();

        public static string[] Items(ComboBox box) => box.Items.Cast<object>().Select(Convert.ToString).ToArray();

        /// <summary>Picks the order type, then the user or location, and closes the drop-down.</summary>
        public void Load(string type, string who)
        {
            // The type is set first because changing it refills the user picker, which would drop
            // an earlier user choice.
            Get<ComboBox>("comboBox1").SelectedItem = type;
            var users = Get<ComboBox>("comboBox3");
            users.SelectedItem = who;
            // Selecting an item does not close any drop-down, so OnDropDownClosed is raised to run
            // the handler that starts the load.
            Raise(users, "OnDropDownClosed");
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                // Climbs one folder at a time from the test binaries until a folder holding
                // "stubs" is found.
                folder = Path.GetDirectoryName(folder.TrimEnd('/', '\\'));
            }
            return folder;
        }
    }
}
