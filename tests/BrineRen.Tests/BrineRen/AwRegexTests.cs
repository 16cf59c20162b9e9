/*
 * Checks that ConvertToEscapedRegexText escapes the regex metacharacters in a path-like string.
 * The anchored pattern must then match the text itself but not a similar string that the unescaped
 * pattern could match.
 */
using System.Text.RegularExpressions;
using Telsano.Utility;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class AwRegexTests
    {
        [Fact]
        public void EscapedTextMatchesOnlyItself()
        {
            string text = @"C:\BRAVOLIX\(1+1)*2?.log|$^[a-z]{3}";

            string pattern = "^" + AwRegex.ConvertToEscapedRegexText(text) + "$";

            Assert.Matches(pattern, text);
            Assert.DoesNotMatch(pattern, @"C:\BRAVOLIX\(11)*2?xlog|$^[a-z]{3}");
        }
    }
}
