using System;
using System.Linq;
using System.Reflection;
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
            RibbonButton button = (RibbonButton)typeof(RibbonCustome).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ribbon);
            string opened = null;
            Timer timer = new Timer { Interval = 200 };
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
            button.PerformClick();
            timer.Stop();
            return opened;
        }

        [Test]
        public void MenuSendSmsOpensTheLoginUntilAUserIsLoggedIn()
        {
            RibbonCustome ribbon = new RibbonCustome();
            Utility.UserName = null;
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
    }
}
