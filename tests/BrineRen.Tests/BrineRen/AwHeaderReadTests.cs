/*
 * Feeds mail header text to AwHeaderRead and checks the values it exposes. These include folded
 * lines joined back together, Received headers collected in order, and the charset, boundary, name
 * and filename parameters taken from Content-Type and Content-Disposition. It also checks the
 * fallbacks for an unknown charset and for empty input.
 */
using System.Text;
using Telsano.Mail;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class AwHeaderReadTests
    {
        /// <summary>
        /// Folded continuation lines start with a tab or a space. The Content-Type continuation
        /// carries the boundary and name, and its charset parameter name is in upper case.
        /// </summary>
        private const string Header =
            "Return-Path: <taro@example.net>\r\n" +
            "Received: from mx2.example.net (mx2.example.net [192.0.2.20])\r\n" +
            "\tby mail.example.jp with ESMTP id 4F1A; Tue, 2 Apr 2024 10:15:02 +0900\r\n" +
            "Received: from pc.example.net ([198.51.100.7])\r\n" +
            "\tby mx2.example.net with SMTP id 77B2; Tue, 2 Apr 2024 10:14:58 +0900\r\n" +
            "From: Taro Yamada <taro@example.net>\r\n" +
            "To: hanako@example.jp,\r\n" +
            " jiro@example.jp\r\n" +
            "Cc: shiro@example.jp\r\n" +
            "Subject: Monthly counter\r\n" +
            " report\r\n" +
            "Date: Tue, 2 Apr 2024 10:14:55 +0900\r\n" +
            "Message-ID: <20240402101455.1@example.net>\r\n" +
            "MIME-Version: 1.0\r\n" +
            "Content-Type: multipart/mixed; CHARSET=\"UTF-8\";\r\n" +
            "\tboundary=\"----=_Part_0_123.456\"; name=\"counter.csv\"\r\n" +
            "Content-Disposition: attachment; filename=\"counter-2024-03.csv\"\r\n" +
            "\r\n";

        [Fact]
        public void ARealisticHeaderIsRead()
        {
            AwHeaderRead header = new AwHeaderRead(Header);

            Assert.Equal("Taro Yamada <taro@example.net>", header.From);
            // Unfolding removes only the CRLF and keeps the following space or tab. That is why
            // the To value has a single space after the comma and Received keeps its tab.
            Assert.Equal("hanako@example.jp, jiro@example.jp", header.To);
            Assert.Equal("shiro@example.jp", header.Cc);
            Assert.Equal("Monthly counter report", header.Subject);
            Assert.Equal("Tue, 2 Apr 2024 10:14:55 +0900", header.Date);
            // Received headers are kept in header order, so index 1 is the older hop.
            // LastReceivedDate is the date after the semicolon in the first, topmost one.
            Assert.Equal(2, header.Received.Length);
            Assert.Equal("from pc.example.net ([198.51.100.7])\tby mx2.example.net with SMTP id 77B2; Tue, 2 Apr 2024 10:14:58 +0900", header.Received[1]);
            Assert.Equal("Tue, 2 Apr 2024 10:15:02 +0900", header.LastReceivedDate);
            // The charset comes back without its quotes and resolves to the UTF-8 encoding.
            Assert.Equal("UTF-8", header.Charset);
            Assert.Equal(Encoding.UTF8.WebName, header.CharsetEnc.WebName);
            Assert.Equal("----=_Part_0_123.456", header.Boundary);
            Assert.Equal("counter.csv", header.Name);
            Assert.Equal("counter-2024-03.csv", header.Filename);
            // GetFieldValue matches the field name regardless of case.
            Assert.Equal("<20240402101455.1@example.net>", header.GetFieldValue("message-id"));
        }

        [Fact]
        public void AnUnknownCharsetFallsBackToTheDefaultEncoding()
        {
            // An unknown charset name is still reported, but CharsetEnc falls back to the very
            // encoding object passed in. A missing filename reads as empty.
            AwHeaderRead header = new AwHeaderRead("Content-Type: text/plain; charset=x-no-such-charset\r\n", Encoding.UTF8);

            Assert.Equal("x-no-such-charset", header.Charset);
            Assert.Same(Encoding.UTF8, header.CharsetEnc);
            Assert.Equal("", header.Filename);
        }

        [Fact]
        public void AnEmptyHeaderReadsNothing()
        {
            AwHeaderRead header = new AwHeaderRead("");

            // Empty input leaves Fields null, while the named accessors and GetFieldValue return
            // empty strings.
            Assert.Null(header.Fields);
            Assert.Equal("", header.Subject);
            Assert.Equal("", header.GetFieldValue("Subject"));
        }
    }
}
