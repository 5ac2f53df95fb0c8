// Stand-in for the SMS gateway. One HttpListener answers SOAP 1.1 by hand for both of the gateway's
// services, told apart by path: the web service (/excelwebservices/Service.asmx) and the SMPP
// plugin web service (/SMPPPluginWS/SMPPPluginWS). Users come from a text file; the credentials
// arrive encrypted and are decrypted with the add-in's pass phrase. Every sent message is kept in
// memory, and every report, credit figure and summary is computed from those messages. There is no
// phone network: a number of 10 to 15 digits is "Delivered", any other "Undelivered".
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace SmsServer
{
    public class User
    {
        public string Name, Password, Id;
        public int Allotted, Used;
    }

    public class Message
    {
        public int Id;
        public User User;
        public string Number, Text, Type, Status;
        public DateTime Time;
    }

    public class GatewayServer
    {
        // The add-in's Utility.key: the pass phrase both sides derive the Rijndael key and IV from.
        public const string PassPhrase = "Brimebex@SmsGateway#2010";
        const string Refused = "Invalid User Name Or Password";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace SmppNs = "http://ws.smppplugin/";
        static readonly string[] TypeNames = { "Text", "Flash", "Unicode" };

        readonly List<User> users = new List<User>();
        readonly List<Message> messages = new List<Message>();
        HttpListener listener;

        public GatewayServer(string usersFile)
        {
            foreach (string line in File.ReadAllLines(usersFile))
            {
                string[] f = line.Split('|');
                if (line.StartsWith("#") || f.Length < 4)
                    continue;
                users.Add(new User { Name = f[0].Trim(), Password = f[1].Trim(), Id = f[2].Trim(), Allotted = int.Parse(f[3]) });
            }
        }

        public void Start(int webPort, int smppPort)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + webPort + "/");
            listener.Prefixes.Add("http://*:" + smppPort + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            int webPort = args.Length > 0 ? int.Parse(args[0]) : 80;
            new GatewayServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt")).Start(webPort, 8080);
            Console.WriteLine("SMS server stand-in: web service on port " + webPort + ", SMPP plugin on port 8080.");
            Thread.Sleep(Timeout.Infinite);
        }

        void Handle(HttpListenerContext context)
        {
            XElement body;
            context.Response.StatusCode = 200;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Descendants(Soap + "Body").First().Elements().First();
                Func<string, string> arg = name => (string)call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                string path = context.Request.Url.AbsolutePath;
                if (path.Equals("/excelwebservices/Service.asmx", StringComparison.OrdinalIgnoreCase))
                    body = WebService(call.Name.LocalName, arg);
                else if (path == "/SMPPPluginWS/SMPPPluginWS")
                    body = SmppPlugin(call.Name.LocalName, arg);
                else
                    throw new InvalidOperationException("No service at " + path);
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            byte[] reply = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        XElement WebService(string method, Func<string, string> arg)
        {
            User user = Authenticate(arg("userName"), arg("password"));
            object result;
            if (method == "userLogin")
                result = user == null ? Refused : user.Id;
            else if (method == "getCreditDetails")
                result = user == null ? Refused : user.Allotted + "|" + user.Used + "|";
            else if (method == "sendSMS")
                result = user == null ? Refused : Send(user, arg("mobileNumbers"), arg("message"), arg("messageType"));
            else if (user == null)
                result = DataSetXml(Table("Table", new[] { "ErrorCode" }, new[] { new object[] { Refused } }));
            else if (method == "getDeliveryLogReport")
                result = DataSetXml(Table("Table", new[] { "id", "MobileNumber", "Message", "MessageType", "SentDate" },
                    Batch(user, arg("date"), arg("recordIndex")).Select(m => new object[] { m.Id, m.Number, m.Text, m.Type, SentTime(m) })));
            else if (method == "getDeliveryReport")
                result = DataSetXml(Table("Table", new[] { "id", "MobileNumber", "SentDate", "Status" },
                    Batch(user, arg("date"), arg("recordIndex")).Select(m => new object[] { m.Id, m.Number, SentTime(m), m.Status })));
            else if (method == "getSummaryReport")
                result = DataSetXml(Summary(user, DateTime.Now.ToString("MM"), DateTime.Now.ToString("yyyy"), "MessageCount", "SentDate"));
            else
                throw new InvalidOperationException("No method " + method);
            return new XElement(Tempuri + (method + "Response"), new XElement(Tempuri + (method + "Result"), result));
        }

        XElement SmppPlugin(string method, Func<string, string> arg)
        {
            User user = Authenticate(arg("user"), arg("pass"));
            string value = null, result = "Success";
            if (user == null)
                result = Refused;
            else if (method == "getCredits")
                value = user.Allotted + "|" + (user.Allotted - user.Used);
            else if (method == "sendSMS")
                value = Send(user, arg("mobileNumbers"), arg("message"), arg("messageType"));
            else if (method == "monthlySummaryReport")
                value = RowsXml(Summary(user, arg("month"), arg("year"), "SentDate", "MessageCount"));
            else if (method == "logReport")
                value = RowsXml(Table("LogReport", new[] { "id", "MobileNumber", "Message", "MessageType", "SentDate" },
                    Day(user, arg("date")).Select(m => new object[] { m.Id, m.Number, m.Text, TypeNames[int.Parse(m.Type)], SentTime(m) })));
            else if (method == "deliveryReport")
                value = RowsXml(Table("DeliveryReport", new[] { "id", "MobileNumber", "SentDate", "Status" },
                    Day(user, arg("date")).Select(m => new object[] { m.Id, m.Number, SentTime(m), m.Status })));
            else
                throw new InvalidOperationException("No method " + method);
            if (user != null && value == null)
                result = "No Records Found";
            return new XElement(SmppNs + (method + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", SmppNs),
                value == null ? null : new XElement("return", value), new XElement("result", result));
        }

        User Authenticate(string userName, string password)
        {
            string name = Decrypt(userName), pass = Decrypt(password);
            return users.FirstOrDefault(u => u.Name == name && u.Password == pass);
        }

        static string Decrypt(string cipherText)
        {
            try
            {
                byte[] phrase = Encoding.UTF8.GetBytes(PassPhrase);
                using (Aes aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(SHA256.Create().ComputeHash(phrase), MD5.Create().ComputeHash(phrase)))
                {
                    byte[] cipher = Convert.FromBase64String(cipherText);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        string Send(User user, string mobileNumbers, string text, string type)
        {
            string[] numbers = (mobileNumbers ?? "").Split(new[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => n.Trim()).Where(n => n != "").ToArray();
            if (numbers.Length == 0 || string.IsNullOrEmpty(text))
                return "Mobile Number And Message Are Required";
            if (type != "0" && type != "1" && type != "2")
                return "Invalid Message Type " + type;
            lock (messages)
            {
                if (user.Used + numbers.Length > user.Allotted)
                    return "Insufficient Credit: " + (user.Allotted - user.Used) + " Credit(s) Left";
                foreach (string number in numbers)
                {
                    messages.Add(new Message
                    {
                        Id = messages.Count + 1, User = user, Number = number, Text = text, Type = type, Time = DateTime.Now,
                        Status = Regex.IsMatch(number, @"^\d{10,15}$") ? "Delivered" : "Undelivered"
                    });
                }
                user.Used += numbers.Length;
            }
            return "Message Sent Successfully To " + numbers.Length + " Number(s)";
        }

        static string SentTime(Message m)
        {
            return m.Time.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // The user's messages sent on date ("MM/dd/yyyy"), by id.
        List<Message> Day(User user, string date)
        {
            lock (messages)
                return messages.Where(m => m.User == user && m.Time.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) == date).ToList();
        }

        // The next 50 of the day's messages after the id recordIndex (-1: from the start).
        IEnumerable<Message> Batch(User user, string date, string recordIndex)
        {
            return Day(user, date).Where(m => m.Id > int.Parse(recordIndex)).Take(50);
        }

        // One row per day of the month on which the user sent messages, its columns in the order given.
        DataTable Summary(User user, string month, string year, params string[] columns)
        {
            List<Message> sent;
            lock (messages)
                sent = messages.Where(m => m.User == user && m.Time.ToString("MM") == month && m.Time.ToString("yyyy") == year).ToList();
            return Table("SummaryReport", columns, sent.GroupBy(m => m.Time.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture))
                .Select(g => columns.Select(c => c == "SentDate" ? (object)g.Key : g.Count()).ToArray()));
        }

        static DataTable Table(string name, string[] columns, IEnumerable<object[]> rows)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column, column == "id" || column == "MessageCount" ? typeof(int) : typeof(string));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        // A DataSet as an ASMX service returns it: its schema, then its DiffGram.
        static object[] DataSetXml(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            StringWriter schema = new StringWriter(), diffGram = new StringWriter();
            ds.WriteXmlSchema(schema);
            ds.WriteXml(diffGram, XmlWriteMode.DiffGram);
            return new object[] { XElement.Parse(schema.ToString()), XElement.Parse(diffGram.ToString()) };
        }

        // The rows as plain data set XML, or null when there are none.
        static string RowsXml(DataTable table)
        {
            if (table.Rows.Count == 0)
                return null;
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds.GetXml();
        }
    }
}
