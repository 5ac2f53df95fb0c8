using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PririZo;
using SmsServer;

namespace PririZo.Tests
{
    /// <summary>
    /// Starts the SMS server stand-in for the whole run (web service on port 80, SMPP plugin on
    /// 8080) with users of its own, one for each test that counts messages or credits.
    /// </summary>
    [SetUpFixture]
    public class Gateway
    {
        static GatewayServer server;

        [OneTimeSetUp]
        public void Start()
        {
            string users = Path.Combine(TestContext.CurrentContext.WorkDirectory, "test-users.txt");
            File.WriteAllLines(users, new[]
            {
                "# user name|password|user id|credits allotted",
                "login|secret|2001|100", "sms|secret|2002|100", "smpp|secret|2003|100", "poor|secret|2004|1",
                "logs|secret|2005|500", "deliveries|secret|2006|500", "smpplogs|secret|2007|500", "summary|secret|2008|100",
                "ribbon|secret|2009|100"
            });
            server = new GatewayServer(users);
            server.Start(80, 8080);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Stop();
        }

        /// <summary>Logs in through the Login window, as the UserLogin button does.</summary>
        public static string LogIn(string user, string password, string serverType, string serverIp = "127.0.0.1")
        {
            Utility.UserName = null;
            Login login = new Login();
            Find<TextBox>(login, "userTxt").Text = user;
            Find<TextBox>(login, "passwdTxt").Text = password;
            Find<TextBox>(login, "serverIpTxt").Text = serverIp;
            Find<ComboBox>(login, "serverCombo").SelectedItem = serverType;
            return login.checkLogin();
        }

        /// <summary>Sends through the SendSMS window's own send path.</summary>
        public static string Send(string numbers, string message, string type = "textRadio")
        {
            SendSMS send = new SendSMS();
            Find<TextBox>(send, "numbersTxt").Text = numbers;
            Find<TextBox>(send, "messageTxt").Text = message;
            Find<RadioButton>(send, type).Checked = true;
            return send.sendMessage();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises a window's private event handler, as a click on it does.</summary>
        public static void Click(Form form, string handler)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    method.Invoke(form, new object[] { null, EventArgs.Empty });
                    return;
                }
            }
            throw new MissingMethodException(handler);
        }

        /// <summary>
        /// Runs the action and closes the first modal window it opens (a message box or a dialog);
        /// returns that window's type and caption, or null when none opened.
        /// </summary>
        public static string Dismissed(Action action)
        {
            string opened = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (window != null)
                {
                    opened = window.GetType().Name + ":" + window.Text;
                    timer.Stop();
                    window.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return opened;
        }

        public static DataTable Grid(Form form)
        {
            return (DataTable)Find<DataGridView>(form, "dataGridView1").DataSource;
        }

        /// <summary>Lets the window's worker thread and the UI thread run until the status says done.</summary>
        public static void WaitForCompleted(Form form, string statusLabel)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Find<Label>(form, statusLabel).Text.StartsWith("Completed") && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        public static string Numbers(int count)
        {
            string[] numbers = new string[count];
            for (int i = 0; i < count; i++)
                numbers[i] = (9000000000L + i).ToString();
            return string.Join(",", numbers);
        }
    }
}
