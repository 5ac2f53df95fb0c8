/*
 * Clicks ribbon buttons the way the host does and checks which window each one opens. Opened reads
 * the private RibbonButton field by reflection and clicks it under Gateway.Dismissed, so the
 * window that opens is closed and named. StatusAfterOpening starts a report fetch, opens another
 * window from the ribbon, then pumps the UI thread and reads the report's status.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using NUnit.Framework;

namespace PririZo.Tests
{
    public class RibbonTests
    {
        /// <summary>Clicks a ribbon button as the host does and closes the window it opens.</summary>
        static string Opened(RibbonCustome ribbon, string name)
        {
            // The ribbon keeps its buttons in non-public instance fields, so they are reached by
            // name through reflection.
            RibbonButton button = (RibbonButton)typeof(RibbonCustome).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ribbon);
            return Gateway.Dismissed(button.PerformClick);
        }

        /// <summary>Starts a report's fetch, clicks a ribbon button at once, then lets the fetch run on.</summary>
        static string StatusAfterOpening(Form report, string button)
        {
            report.Show();
            Gateway.Click(report, "showBtn_Click");
            Opened(new RibbonCustome(), button);
            // 50 rounds of 20 ms give the fetch about one second to report completion if it were
            // still running.
            for (int i = 0; i < 50; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            string status = Gateway.Find<Label>(report, "label3").Text;
            report.Close();
            return status;
        }

        [Test]
        public void MenuSendSmsOpensTheLoginUntilAUserIsLoggedIn()
        {
            RibbonCustome ribbon = new RibbonCustome();
            Utility.UserName = null;
            // With no user logged in, the Send SMS button opens the Login window in place of
            // SendSMS.
            StringAssert.StartsWith("Login:", Opened(ribbon, "button4"));

            Gateway.LogIn("login", "secret", "sms");
            StringAssert.StartsWith("SendSMS:", Opened(ribbon, "button4"));
        }

        [Test]
        public void AboutAndHelpOpenTheirWindows()
        {
            RibbonCustome ribbon = new RibbonCustome();
            Assert.AreEqual("About:About Brimebex", Opened(ribbon, "button2"));
            Assert.AreEqual("MessageBoxForm:Brimebex", Opened(ribbon, "btnhelp"));
        }

        [Test]
        public void OpeningAnotherReportStopsTheRunningReportsFetch()
        {
            Gateway.LogIn("ribbon", "secret", "sms");
            Gateway.Send("9876543210", "Hello");
            // Each call leaves a report mid-fetch while a different ribbon window opens; the
            // status must stop short of "Completed".
            StringAssert.DoesNotStartWith("Completed", StatusAfterOpening(new deliveryReport(), "button1"));
            StringAssert.DoesNotStartWith("Completed", StatusAfterOpening(new logReport(), "btndelivery"));
            StringAssert.DoesNotStartWith("Completed", StatusAfterOpening(new deliveryReport(), "btncredit"));
        }
    }
}
