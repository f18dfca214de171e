/*
 * Tests EmailSmtpClient against a local netDumbster SMTP server, which is started for each test
 * and disposed after it. The constructor sets IsDEV to Y first, so subjects carry the "DEV - "
 * prefix unless a test switches the setting back to N. Each test reads the single message the
 * server received, and Received fails if there are none or several.
 */
using netDumbster.smtp;
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Xunit;

namespace BRILAZO.Utility.Tests
{
    public class EmailSmtpClientTests : IDisposable
    {
        // The code's SmtpClient uses the default port; SMTPHost points it at this machine.
        private readonly SimpleSmtpServer server = SimpleSmtpServer.Start(25);

        public EmailSmtpClientTests()
        {
            // The setting persists in the config file from one test to the next, for example after
            // OutsideDEVTheSubjectHasNoPrefix writes N, so it is reset to Y for every test.
            DataServiceTests.SetIsDEV("Y");
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private SmtpMessage Received()
        {
            return Assert.Single(server.ReceivedEmail);
        }

        [Theory]
        [InlineData(false, "text/plain")]
        [InlineData(true, "text/html")]
        public void SendReachesEachAddress(bool isHtml, string contentType)
        {
            // Both recipients are passed as one semicolon-separated string; the sent message must
            // list both addresses, in that order.
            EmailSmtpClient.Send("desk@example.test", "a@example.test;b@example.test", "Pro 900001", "Delivered", isHtml);

            var message = Received();
            Assert.Equal("desk@example.test", message.FromAddress.Address);
            Assert.Equal(new[] { "a@example.test", "b@example.test" }, message.ToAddresses.Select(a => a.Address));
            Assert.Equal("DEV - Pro 900001", message.Subject);
            Assert.Contains("Content-Type: " + contentType, message.Data);
            // MessageParts[0] holds the body; Trim drops any surrounding whitespace from the
            // received text.
            Assert.Equal("Delivered", message.MessageParts[0].BodyData.Trim());
        }

        [Fact]
        public void SendCarriesTheAttachment()
        {
            var attachment = new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("pod")), "pod.txt");

            EmailSmtpClient.Send("desk@example.test", "a@example.test", "POD", "See attached", false, attachment);

            var data = Received().Data;
            Assert.Contains("pod.txt", data);
            // The attachment travels base64-encoded, so the raw message data contains the base64
            // form of the bytes "pod".
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("pod")), data);
        }

        [Fact]
        public void SendErrorGoesFromTheAdminToTheErrorAddress()
        {
            EmailSmtpClient.SendError("Lookup failed", "Pro 900001");

            var message = Received();
            Assert.Equal("admin@example.test", message.FromAddress.Address);
            Assert.Equal("errors@example.test", Assert.Single(message.ToAddresses).Address);
        }

        [Fact]
        public void OutsideDEVTheSubjectHasNoPrefix()
        {
            DataServiceTests.SetIsDEV("N");

            EmailSmtpClient.Send("desk@example.test", "a@example.test", "Pro 900001", "Delivered", false);

            Assert.Equal("Pro 900001", Received().Subject);
        }

        [Fact]
        public void GetEmailTemplateJoinsTheLines()
        {
            var file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "<p>", "Hello", "</p>" });

            // The three lines are joined with no separator, giving "<p>Hello</p>".
            Assert.Equal("<p>Hello</p>", EmailSmtpClient.GetEmailTemplate(file).ToString());
        }
    }
}
