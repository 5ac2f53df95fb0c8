using System;
using System.Data;
using System.Windows.Forms;
using NUnit.Framework;

namespace PririZo.Tests
{
    public class ReportTests
    {
        static string today = DateTime.Now.ToString("MM/dd/yyyy");

        /// <summary>Show Report, then Next until it turns off; returns the last page.</summary>
        static DataTable ShowAndPageToTheEnd(Form report, int pages)
        {
            report.Show();
            Gateway.Find<Label>(report, "label3").Text = "";
            Gateway.Click(report, "showBtn_Click");
            Gateway.WaitForCompleted(report, "label3");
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
            Assert.AreEqual(9, int.Parse(last.Rows[9]["id"].ToString()) - int.Parse(last.Rows[0]["id"].ToString()));
            Assert.AreEqual("Text", last.Rows[0]["MessageType"]);

            log.Close();
        }

        [Test]
        public void TheDeliveryReportFetchesEveryBatchAndPagesToTheLastRow()
        {
            Gateway.LogIn("deliveries", "secret", "sms");
            Gateway.Send(Gateway.Numbers(59) + ",12345", "Hello");

            deliveryReport delivery = new deliveryReport();
            DataTable last = ShowAndPageToTheEnd(delivery, 3);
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
            logReport.RecordIndex = -1;
            log.backgroundProcess();
            Assert.AreEqual(-1, log.processFlag);
            Assert.AreEqual("No Data Present !!!", log.backgroundProcessMsg);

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
            Gateway.Send("9876543210,9876543211,9876543212", "Hello");

            monthlySummary summary = new monthlySummary();
            summary.fillCreditDetail();
            summary.fillReportDetail();
            Assert.AreEqual(3, summary.count);
            Assert.AreEqual("3", Gateway.Find<Label>(summary, "creditUsedLbl").Text);
            Assert.AreEqual("97", Gateway.Find<Label>(summary, "creditLeft").Text);
            Assert.AreEqual(today, Gateway.Grid(summary).Rows[0]["SentDate"]);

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
            Gateway.Send(Gateway.Numbers(60) + ",12345", "Hello", "flashRadio");

            monthlySummarySMPP summary = new monthlySummarySMPP();
            summary.fillCreditDetail();
            Assert.AreEqual("61", Gateway.Find<Label>(summary, "creditUsedLbl").Text);
            Assert.AreEqual("439", Gateway.Find<Label>(summary, "creditLeft").Text);
            Gateway.Click(summary, "btnShowRpt_Click");
            Assert.AreEqual("61", Gateway.Grid(summary).Rows[0]["MessageCount"]);

            logReportSMPP log = new logReportSMPP();
            Gateway.Click(log, "btnShowRpt_Click");
            Assert.AreEqual(61, Gateway.Grid(log).Rows.Count);
            Assert.AreEqual("Flash", Gateway.Grid(log).Rows[0]["MessageType"]);

            deliveryReportSMPP delivery = new deliveryReportSMPP();
            Gateway.Click(delivery, "btnShowRpt_Click");
            Assert.AreEqual(61, Gateway.Grid(delivery).Rows.Count);
            Assert.AreEqual("Undelivered", Gateway.Grid(delivery).Rows[60]["Status"]);
        }
    }
}
