/*
 * Sends messages through the SendSMS window over both the web service and the SMPP plugin, then
 * reads the credits and logs back to confirm what was recorded. It also checks that a user short
 * of credit is refused without being charged. The unicodeData window is checked for hex
 * conversion, part counting, and the rule that edited text must be converted again before it is
 * set.
 */
using System;
using NUnit.Framework;
using PririZo.SmppService;

namespace PririZo.Tests
{
    public class SendSMSTests
    {
        [Test]
        public void SendingToTwoNumbersOverTheWebServiceRecordsTwoMessages()
        {
            Gateway.LogIn("sms", "secret", "sms");

            // A line break separates numbers just as a comma does, and the short "123" still
            // counts as one of the two numbers.
            StringAssert.Contains("2 Number(s)", Gateway.Send("9876543210\r\n123", "Hello", "flashRadio"));

            Assert.AreEqual("100|2|", Utility.getCreditDetails());
            logReport log = new logReport();
            log.date = DateTime.Now.ToString("MM/dd/yyyy");
            // RecordIndex is static, so it is reset before the direct fetch.
            logReport.RecordIndex = -1;
            log.backgroundProcess();
            Assert.AreEqual("success", log.backgroundProcessMsg);
            Assert.AreEqual(2, log.totalRecordCount);
        }

        [Test]
        public void SendingToTwoNumbersOverTheSmppPluginRecordsTwoMessages()
        {
            Gateway.LogIn("smpp", "secret", "smpp");

            // "0041" is the four-hex-digit form of "A", as ConvertToUnicode produces it in the
            // last test.
            StringAssert.Contains("2 Number(s)", Gateway.Send("9876543210,9876543211", "0041", "unicodeRadio"));

            string result = "Success";
            SMPPPluginWSService smppService = new SMPPPluginWSService();
            smppService.Url = "http://127.0.0.1:8080/SMPPPluginWS/SMPPPluginWS?wsdl";
            // The plugin takes the user name and password encrypted with Utility.key, and it
            // answers allotted|left, so two sends leave "100|98".
            Assert.AreEqual("100|98", smppService.getCredits(RijndaelSimple.Encrypt("smpp", Utility.key), RijndaelSimple.Encrypt("secret", Utility.key), ref result));
            string log = smppService.logReport(RijndaelSimple.Encrypt("smpp", Utility.key), RijndaelSimple.Encrypt("secret", Utility.key), DateTime.Now.ToString("MM/dd/yyyy"), ref result);
            StringAssert.Contains("<MessageType>Unicode</MessageType>", log);
        }

        [Test]
        public void SendingPastTheCreditLeftIsRefused()
        {
            Gateway.LogIn("poor", "secret", "sms");

            // Two recipients need 2 credits and the user has only 1, so the send is refused and
            // the credit used stays at 0.
            StringAssert.StartsWith("Insufficient Credit", Gateway.Send("9876543210,9876543211", "Hello"));
            Assert.AreEqual("1|0|", Utility.getCreditDetails());
        }

        [Test]
        public void UnicodeDataConvertsToFourHexDigitsAndCountsParts()
        {
            unicodeData unicode = new unicodeData();
            // Each character becomes the four uppercase hex digits of its UTF-16 code: "A" gives
            // 0041 and U+0628 gives 0628.
            Assert.AreEqual("00410628", unicode.ConvertToUnicode("A\u0628"));

            System.Windows.Forms.TextBox text = (System.Windows.Forms.TextBox)unicode.Controls.Find("arabicMsgtxtBox", true)[0];
            // Part boundaries: 70 characters fit in one part, 71 need two, and 135 need three, so
            // two later parts together hold fewer than 135.
            text.Text = new string('a', 70);
            Assert.AreEqual(1, Utility.UnicodeMessageCount);
            text.Text = new string('a', 71);
            Assert.AreEqual(2, Utility.UnicodeMessageCount);
            text.Text = new string('a', 135);
            Assert.AreEqual(3, Utility.UnicodeMessageCount);
            // "[" counts two characters but converts to four hex digits like any other.
            text.Text = new string('a', 69) + "[";
            Assert.AreEqual(1, Utility.UnicodeMessageCount);

            // Text edited after Convert must be converted again before it is set as the message.
            Gateway.Click(unicode, "convertbtn_Click");
            text.Text += "b";
            Assert.AreEqual("MessageBoxForm:Brimebex", Gateway.Dismissed(() => Gateway.Click(unicode, "setUnicodeMessage_Click")));
            // The refused set leaves UnicodeMessage empty rather than holding the older
            // conversion.
            Assert.AreEqual("", Utility.UnicodeMessage);
            Gateway.Click(unicode, "convertbtn_Click");
            Gateway.Click(unicode, "setUnicodeMessage_Click");
            // After converting again, the added "b" (0062) follows the converted "[" (005B).
            StringAssert.EndsWith("005B0062", Utility.UnicodeMessage);
        }
    }
}
