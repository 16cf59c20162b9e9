/*
 * Checks AwQuotedPrintable. Encoding must wrap long lines with soft breaks at no more than 76
 * characters and decode back to the original text. Decoding must keep bad escapes as text and drop
 * characters above 0xFF, raising its error flag in both cases.
 */
using System.Linq;
using System.Text;
using Telsano.EncodingEx;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class AwQuotedPrintableTests
    {
        private readonly AwQuotedPrintable qp = new AwQuotedPrintable();

        [Fact]
        public void LongTextIsWrappedWithSoftLineBreaksAndDecodesBack()
        {
            // "=" at offset 73 is escaped as "=3D", which may not be split by a soft break.
            string text = new string('a', 73) + "=x 料金 " + new string('b', 60) + " ";

            string encoded = qp.EncodeFromString(text, Encoding.UTF8);

            string[] lines = encoded.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            // 73 a's plus "=3D" would fill all 76 characters, leaving no room for the soft-break
            // "=". The line therefore breaks before the escape.
            Assert.Equal(new string('a', 73) + "=", lines[0]);
            Assert.StartsWith("=3Dx =E6=96=99", lines[1]);
            Assert.True(lines.All(l => l.Length <= 76));
            Assert.True(lines.Take(lines.Length - 1).All(l => l.EndsWith("=")));
            // The trailing space is encoded as "=20" because quoted-printable does not allow a
            // bare space at the end of an encoded line.
            Assert.EndsWith("b=20", lines.Last());

            bool detectedError;
            Assert.Equal(text, qp.DecodeToSting(encoded, Encoding.UTF8, out detectedError));
            Assert.False(detectedError);

            // Hard line breaks in the text survive the round trip.
            Assert.Equal("line one\r\nline two", qp.DecodeToSting(qp.EncodeFromString("line one\r\nline two", Encoding.UTF8), Encoding.UTF8));
        }

        [Fact]
        public void ABadEscapeIsKeptAsTextAndFlagged()
        {
            bool detectedError;

            byte[] decoded = qp.DecodeToBytes("A=G1=4", out detectedError);

            // "=G1" is not a hex escape and the final "=4" is cut short, so both stay as written.
            Assert.Equal("A=G1=4", Encoding.ASCII.GetString(decoded));
            Assert.True(detectedError);
        }

        [Fact]
        public void ACharacterAboveFFIsDroppedAndFlagged()
        {
            bool detectedError;

            Assert.Equal("ab", qp.DecodeToSting("a料b", Encoding.ASCII, out detectedError));
            Assert.True(detectedError);
        }

        [Fact]
        public void NullBytesEncodeToEmptyText()
        {
            Assert.Equal("", qp.EncodeFromBytes(null));
        }
    }
}
