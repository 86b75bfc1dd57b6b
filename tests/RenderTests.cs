/*
 * Renders controls directly, without a page or request, and checks the markup they write. Render
 * gives a control an HtmlTextWriter over a StringWriter and returns the collected text, and
 * RuleTests reuses it as well. Controls get their content through properties, through
 * Controls.Add, or through IParserAccessor as the page parser would supply it. Where a control
 * picks its output at random, the tests accept any of its items instead of one fixed string.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.UI;
using Xunit;

namespace myControls.Tests
{
    public class RenderTests
    {
        /// <summary>
        /// Internal so that RuleTests can render through the same helper.
        /// </summary>
        internal static string Render(Control control)
        {
            var text = new StringWriter();
            control.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Fact]
        public void ShowColorWritesItsTextInAFontOfItsColor()
        {
            var control = new ShowColor { Text = "Hi", Color = "red" };
            Assert.Equal("<font Color=\"red\">Hi</font>", Render(control));
        }

        [Fact]
        public void SimpleRotator1WritesTheTextOfOneOfItsItems()
        {
            var rotator = new SimpleRotator1();
            foreach (var text in new[] { "one", "two", "three" })
                rotator.Controls.Add(new RotatorItem1 { Text = text });
            // This overload checks that the whole rendered text equals one of the items, not that
            // it merely contains one.
            Assert.Contains(Render(rotator), new[] { "one", "two", "three" });
        }

        [Fact]
        public void SimpleRotator2WritesTheTextOfOneOfItsParsedItems()
        {
            var rotator = new SimpleRotator2();
            // Child items are passed through IParserAccessor, the interface the page parser uses
            // to hand a control its parsed sub-objects.
            IParserAccessor parser = rotator;
            parser.AddParsedSubObject(new RotatorItem2 { Text = "one" });
            parser.AddParsedSubObject(new RotatorItem2 { Text = "two" });
            Assert.Contains(Render(rotator), new[] { "one", "two" });
        }

        [Fact]
        public void LoginKeepsItsUserNameAndPasswordInATextAndAPasswordInput()
        {
            var login = new Login { Username = "bob", Password = "secret" };
            Assert.Equal("bob", login.Username);
            Assert.Equal("secret", login.Password);
            var markup = Render(login);
            Assert.Contains("type=\"text\" value=\"bob\"", markup);
            Assert.Contains("type=\"password\"", markup);
        }

        [Fact]
        public void HelloWorldWritesHelloWorld()
        {
            Assert.Equal("Hello World!", Render(new HelloWorld()));
        }

        [Fact]
        public void ReverseMethodControlWritesItsTextReversed()
        {
            var control = new ReverseMethodControl { Text = "abc" };
            // Reverse runs before rendering, so the text set as abc is written as cba.
            control.Reverse();
            Assert.Equal("cba", Render(control));
        }

        [Fact]
        public void BlueTextBoxWritesAYellowOnBlueInputNamedByItsUniqueID()
        {
            // With no naming container the UniqueID equals the ID, so the input is named box.
            var markup = Render(new BlueTextBox { ID = "box" });
            Assert.Equal("<input Name=\"box\" style=\"background-color:Blue;color:Yellow;\" />", markup);
        }

        [Fact]
        public void ShowColorAccessorWritesHelloWorldInAFontOfItsColor()
        {
            var control = new ShowColorAccessor { Text = "Hello World!", Color = "blue" };
            Assert.Equal("<font Color=\"blue\">Hello World!</font>", Render(control));
        }

        [Fact]
        public void ShowGreenWritesItsLiteralContentInBoldGreen()
        {
            var control = new ShowGreen();
            // Content must be a LiteralControl to be written; RuleTests shows other child controls
            // leave the bold tags empty.
            control.Controls.Add(new LiteralControl("Green"));
            Assert.Equal("<font color=\"green\"><b>Green</b></font>", Render(control));
        }

        [Fact]
        public void myWebControlWritesHelloWorldInASpan()
        {
            Assert.Equal("<span>Hello World!</span>", Render(new myWebControl()));
        }

        [Fact]
        public void RandomEventRaisesOneOfItsTwoEventsOnEachRender()
        {
            var control = new RandomEvent();
            var raised = new List<string>();
            control.Event1 += (sender, e) => raised.Add("Event1");
            control.Event2 += (sender, e) => raised.Add("Event2");
            // After each render the count must rise by exactly one, so a render that raised
            // neither event or both would fail at that step.
            for (var renders = 1; renders <= 50; renders++)
            {
                Render(control);
                Assert.Equal(renders, raised.Count);
            }
            // If each render chose evenly, all 50 renders would pick the same event with a chance
            // of only 2 in 2 to the 50th.
            Assert.Contains("Event1", raised);
            Assert.Contains("Event2", raised);
        }
    }
}
