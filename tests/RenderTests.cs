using System.IO;
using System.Web.UI;
using myControls;
using Xunit;

namespace myControls.Tests
{
    public class RenderTests
    {
        static string Render(Control control)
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
            Assert.Contains(Render(rotator), new[] { "one", "two", "three" });
        }

        [Fact]
        public void SimpleRotator2WritesTheTextOfOneOfItsParsedItems()
        {
            var rotator = new SimpleRotator2();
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
    }
}
