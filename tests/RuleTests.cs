/*
 * Checks the rules the controls keep by calling their members directly instead of rendering a page
 * or sending a request. One test reuses RenderTests.Render to show what ShowGreen writes for
 * content that is not literal.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using Xunit;

namespace myControls.Tests
{
    /// <summary>
    /// The rules and branches that the controls' jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ShowColorAccessorRefusesAnyTextButHelloWorld()
        {
            var control = new ShowColorAccessor { Text = "Hello World!" };
            // The check is case-sensitive, and a refused value leaves the earlier text in place.
            Assert.Throws<ArgumentException>(() => control.Text = "Hello world!");
            Assert.Equal("Hello World!", control.Text);
        }

        [Fact]
        public void LoadPostDataReportsAChangeOnlyWhenThePostedTextDiffers()
        {
            var posted = new NameValueCollection { { "box", "typed" } };
            foreach (IPostBackDataHandler box in new Control[] { new BlueTextBoxPostBack(), new TextBoxColor() })
            {
                // The first load changes the text to typed and reports a change; the second posts
                // the same text, which now matches, so it reports none.
                Assert.True(box.LoadPostData("box", posted));
                Assert.False(box.LoadPostData("box", posted));
            }
        }

        [Fact]
        public void TextBoxColorTurnsRedOnlyForRed()
        {
            var control = new TextBoxColor();
            control.RaisePostBackEvent("Red");
            Assert.Equal("Red", control.BoxColor);
            // Any argument other than Red, such as Green, sets the colour back to Blue.
            control.RaisePostBackEvent("Green");
            Assert.Equal("Blue", control.BoxColor);
        }

        [Fact]
        public void SimpleRotator3ControlBuilderMapsOnlyTheRotatorItem3Tag()
        {
            var builder = new SimpleRotator3ControlBuilder();
            Assert.Equal(typeof(RotatorItem3), builder.GetChildControlType("RotatorItem3", null));
            // Tags other than RotatorItem3, even another rotator's item tag, map to no child type.
            Assert.Null(builder.GetChildControlType("RotatorItem2", null));
        }

        [Fact]
        public void ShowGreenWritesEmptyBoldGreenTagsForContentThatIsNotLiteral()
        {
            var control = new ShowGreen();
            // HelloWorld is not a LiteralControl, so ShowGreen writes none of its text.
            control.Controls.Add(new HelloWorld());
            Assert.Equal("<font color=\"green\"><b></b></font>", RenderTests.Render(control));
        }
    }
}
