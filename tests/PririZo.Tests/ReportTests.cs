/*
 * Drives the log, delivery, monthly-summary, credit and SMPP report windows against messages sent
 * moments earlier through Gateway. Show sets the date, starts the fetch and pumps the UI thread
 * until label3 reports completion, closing any message box that opens. ShowAndPageToTheEnd then
 * clicks Next through every page. Some tests call backgroundProcess or the fill methods directly
 * on the test thread, so they can check the fetch outcome without a worker. Each test logs in as
 * its own user, so that message counts and credits from other tests do not mix in.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PririZo.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Evaluated once when the class loads; the tests compare it with dates the reports return
        /// in this MM/dd/yyyy form.
        /// </summary>
        static string today = DateTime.Now.ToString("MM/dd/yyyy");

        /// <summary>Show Report for the date until the fetch completes; returns the message box it showed, if any.</summary>
        static string Show(Form report, DateTime date)
        {
            Gateway.Find<DateTimePicker>(report, "fromDtp").Value = date;
            // Clearing the status keeps WaitForCompleted from stopping at once on a "Completed"
            // left over from an earlier fetch.
            Gateway.Find<Label>(report, "label3").Text = "";
            // Dismissed closes any message box the fetch raises; otherwise the modal box would
            // block the wait loop.
            return Gateway.Dismissed(() =>
            {
                Gateway.Click(report, "showBtn_Click");
                Gateway.WaitForCompleted(report, "label3");
            });
        }

        /// <summary>Show Report, then Next until it turns off; returns the last page.</summary>
        static DataTable ShowAndPageToTheEnd(Form report, int pages)
        {
            // A control on a hidden form reports Visible as false, and the Export button check
            // below relies on that value.
            report.Show();
            Assert.IsNull(Show(report, DateTime.Now));
            // Pages hold 25 rows, so 60 rows split into pages of 25, 25 and 10; Next is clicked
            // pages - 1 times to reach the last page.
            Assert.AreEqual(25, Gateway.Grid(report).Rows.Count);
            for (int i = 1; i < pages; i++)
            {
                Assert.IsTrue(Gateway.Find<Button>(report, "nextBtn").Enabled, "Next on page " + i);
                Gateway.Click(report, "nextBtn_Click");
            }
            Assert.IsFalse(Gateway.Find<Button>(report, "nextBtn").Enabled);
            Assert.IsTrue(Gateway.Find<Button>(report, "exportBtn").Visible);
            return Gateway.Grid(report);
        }

        [Test]
        public void TheLogReportFetchesEveryBatchAndPagesToTheLastRow()
        {
            Gateway.LogIn("logs", "secret", "sms");
            Gateway.Send(Gateway.Numbers(60), "Hello");

            logReport log = new logReport();
            DataTable last = ShowAndPageToTheEnd(log, 3);
            StringAssert.Contains("60", Gateway.Find<Label>(log, "label3").Text);
            Assert.AreEqual(10, last.Rows.Count);
            // Ten consecutive ids on the last page differ by 9 from the first row to the last.
            Assert.AreEqual(9, int.Parse(last.Rows[9]["id"].ToString()) - int.Parse(last.Rows[0]["id"].ToString()));
            Assert.AreEqual("Text", last.Rows[0]["MessageType"]);

            // A day without messages says so and leaves no paging over the earlier day's rows.
            Assert.AreEqual("MessageBoxForm:Brimebex", Show(log, new DateTime(2001, 1, 1)));
            Assert.IsFalse(Gateway.Find<Button>(log, "nextBtn").Visible);
            // The empty day leaves the grid with no data source at all, so no rows from the
            // earlier day stay behind.
            Assert.IsNull(Gateway.Grid(log));
            log.Close();
        }

        [Test]
        public void TheDeliveryReportFetchesEveryBatchAndPagesToTheLastRow()
        {
            Gateway.LogIn("deliveries", "secret", "sms");
            // The 60 recipients are 59 generated numbers and then "12345", which the test expects
            // to come back as the one undelivered row at the end.
            Gateway.Send(Gateway.Numbers(59) + ",12345", "Hello");

            // The date goes as MM/dd/yyyy where the culture's separator is not a slash too.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE the date separator is ".", so formatting the date with the current culture
            // would not give MM/dd/yyyy; the finally block restores the culture even when paging
            // fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            deliveryReport delivery = new deliveryReport();
            DataTable last;
            try
            {
                last = ShowAndPageToTheEnd(delivery, 3);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.AreEqual(10, last.Rows.Count);
            Assert.AreEqual("Delivered", last.Rows[0]["Status"]);
            Assert.AreEqual("Undelivered", last.Rows[9]["Status"]);
            delivery.Close();
        }

        [Test]
        public void ADayWithoutMessagesOrWrongCredentialsEndTheFetch()
        {
            Gateway.LogIn("logs", "secret", "sms");
            logReport log = new logReport();
            log.date = "01/01/2001";
            // RecordIndex is static and shared between windows, so it is set to -1 before each
            // direct fetch so that an earlier window's position does not carry over.
            logReport.RecordIndex = -1;
            log.backgroundProcess();
            // Both an empty day and bad credentials end with processFlag set to -1; only the
            // message differs.
            Assert.AreEqual(-1, log.processFlag);
            Assert.AreEqual("No Data Present !!!", log.backgroundProcessMsg);

            // Only the stored password changes, without a new login, so the next service call goes
            // out with wrong credentials.
            Utility.passwd = "wrong";
            deliveryReport delivery = new deliveryReport();
            delivery.date = today;
            deliveryReport.RecordIndex = -1;
            delivery.backgroundProcess();
            Assert.AreEqual(-1, delivery.processFlag);
            StringAssert.StartsWith("Can Not Retrieve Data Service Error : ", delivery.backgroundProcessMsg);
        }

        [Test]
        public void TheMonthlySummaryCountsTheMonthsMessagesAndCredit()
        {
            Gateway.LogIn("summary", "secret", "sms");
            // Three single-part "Hello" messages use 3 of the 100 credits, which leaves the 97
            // expected below.
            Gateway.Send("9876543210,9876543211,9876543212", "Hello");

            monthlySummary summary = new monthlySummary();
            summary.fillCreditDetail();
            summary.fillReportDetail();
            Assert.AreEqual(3, summary.count);
            Assert.AreEqual("3", Gateway.Find<Label>(summary, "creditUsedLbl").Text);
            Assert.AreEqual("97", Gateway.Find<Label>(summary, "creditLeft").Text);
            Assert.AreEqual(today, Gateway.Grid(summary).Rows[0]["SentDate"]);

            // The service's one-column error table is reported with its error code.
            Utility.passwd = "wrong";
            Assert.AreEqual("MessageBoxForm:Brimebex", Gateway.Dismissed(summary.fillReportDetail));
            StringAssert.StartsWith("Report Detail : Can Not Retrieve Data Service Error: ", Gateway.Find<Label>(summary, "label2").Text);
            // The password is restored so that creditDetails reads the real figures.
            Utility.passwd = "secret";

            creditDetails credit = new creditDetails();
            credit.fillCreditDetail();
            Assert.AreEqual("summary", Gateway.Find<Label>(credit, "userLbl").Text);
            Assert.AreEqual("100", Gateway.Find<Label>(credit, "creditAllotedLbl").Text);
            Assert.AreEqual("3", Gateway.Find<Label>(credit, "creditUsedLbl").Text);
            Assert.AreEqual("97", Gateway.Find<Label>(credit, "creditLeft").Text);
        }

        [Test]
        public void TheSmppReportsReadTheServicesXml()
        {
            Gateway.LogIn("smpplogs", "secret", "smpp");
            // Sixty generated numbers plus "12345" make 61 flash messages, so 61 of the user's 500
            // credits are used and 439 are left.
            Gateway.Send(Gateway.Numbers(60) + ",12345", "Hello", "flashRadio");

            monthlySummarySMPP summary = new monthlySummarySMPP();
            Gateway.Click(summary, "nextBtn_Click");
            summary.fillCreditDetail();
            Assert.AreEqual("61", Gateway.Find<Label>(summary, "creditUsedLbl").Text);
            Assert.AreEqual("439", Gateway.Find<Label>(summary, "creditLeft").Text);
            Gateway.Click(summary, "btnShowRpt_Click");
            Assert.AreEqual("61", Gateway.Grid(summary).Rows[0]["MessageCount"]);

            logReportSMPP log = new logReportSMPP();
            Gateway.Click(log, "btnShowRpt_Click");
            // The SMPP log shows every one of the 61 rows in a single grid.
            Assert.AreEqual(61, Gateway.Grid(log).Rows.Count);
            Assert.AreEqual("Flash", Gateway.Grid(log).Rows[0]["MessageType"]);

            deliveryReportSMPP delivery = new deliveryReportSMPP();
            Gateway.Click(delivery, "btnShowRpt_Click");
            Assert.AreEqual(61, Gateway.Grid(delivery).Rows.Count);
            // Row 60 is the 61st recipient, "12345".
            Assert.AreEqual("Undelivered", Gateway.Grid(delivery).Rows[60]["Status"]);
        }
    }
}
