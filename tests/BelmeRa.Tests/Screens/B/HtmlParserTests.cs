using BelmeRa.Report.Controls;
using Xunit;

namespace BelmeRa.Tests.Screens.B
{
    public class HtmlParserTests
    {
        // The mail merge walks the body's <img> tags one by one to lift out the inline images.
        [Fact]
        public void ReturnsEachImageTagInOrderThenStops()
        {
            var parser = new HtmlParser("<p>Hi</p><img src=\"data:image/png;base64,AAA\"><br><img alt='x' src='data:image/png;base64,BBB' />");

            Assert.True(parser.ParseNext("img", out HtmlTag first));
            Assert.Equal("data:image/png;base64,AAA", first.Attributes["src"]);
            Assert.True(parser.ParseNext("img", out HtmlTag second));
            Assert.Equal("data:image/png;base64,BBB", second.Attributes["src"]);
            Assert.False(parser.ParseNext("img", out HtmlTag none));
            Assert.Null(none);
        }

        // Attribute values may be double-quoted, single-quoted or bare; a name alone has no value.
        [Theory]
        [InlineData("<img src=\"a b.png\">", "a b.png")]
        [InlineData("<img src='a.png'>", "a.png")]
        [InlineData("<img src=a.png width=3>", "a.png")]
        [InlineData("<IMG SRC = \"a.png\">", "a.png")]
        [InlineData("<img src>", null)]
        public void ReadsTheAttributeValueInEachForm(string html, string expected)
        {
            Assert.True(new HtmlParser(html).ParseNext("img", out HtmlTag tag));
            Assert.True(tag.Attributes.TryGetValue("src", out string value));
            Assert.Equal(expected, value);
        }

        // Only whole tag names match, and tags inside comments are not returned.
        [Fact]
        public void SkipsOtherTagsAndComments()
        {
            var parser = new HtmlParser("<imgx src=1><!-- <img src=2> --><img src=3>");

            Assert.True(parser.ParseNext("img", out HtmlTag tag));
            Assert.Equal("3", tag.Attributes["src"]);
            Assert.False(parser.ParseNext("img", out _));
        }
    }
}
