/*
 * Tests the controls as the example page renders them through a real ASP.NET request. When the
 * class is first used, one PageHost is created and one GET response is captured, and every test
 * either reads that shared response or posts back against it. PostBack copies the hidden view
 * state and event validation fields out of the GET response into the form, so the page accepts the
 * post as its own postback.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace myControls.Tests
{
    /// <summary>
    /// The controls that need a page's lifecycle, run on the example page in an ASP.NET host.
    /// </summary>
    public class PageTests
    {
        static readonly PageHost host = PageHost.Create();
        /// <summary>
        /// Static fields initialise in textual order, so host exists before this first request is
        /// sent.
        /// </summary>
        static readonly string page = host.Request();

        /// <summary>Posts the form back with the page's view state and event validation.</summary>
        static string PostBack(string form)
        {
            foreach (var name in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                form += "&" + name + "=" + HttpUtility.UrlEncode(Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
            return host.Request(form);
        }

        [Fact]
        public void ControlEventsWritesItsThreeEventsBeforeThePage()
        {
            // The control's output comes before the html tag, so the page's markup starts only
            // after the three events.
            Assert.StartsWith("<li> OnInit event!<li> OnLoad event!<li> OnPreRender event!\n<html>", page);
        }

        [Fact]
        public void ControlTraceWritesHelloWorldAndWarnsInTheTrace()
        {
            Assert.Contains("<p>Hello World!" + Environment.NewLine + "</p>", page);
            foreach (var stage in new[] { "OnLoad", "OnPreRender", "Render" })
                Assert.Contains("<span style=\"color:red\">Executing&nbsp;" + stage + "&nbsp;Method!</span>", page);
        }

        [Fact]
        public void ControlContextListsTheClientsAddressAndUserAgent()
        {
            Assert.Contains("<ul><li> HostAddress: 127.0.0.1\n<li> UserAgent: Lynx/2.4\n</ul>", page);
        }

        [Fact]
        public void ControlCapsListsTheClientsBrowserAndVersion()
        {
            // The browser and version are parsed from the Lynx/2.4 user agent that the host's
            // request supplies.
            Assert.Contains("<ul><li> Browser: Lynx\n<li> Version: 2.4\n</ul>", page);
        }

        [Fact]
        public void SimpleRotator3WritesOneOfTheItemsItsBuilderParsed()
        {
            // Any of the three items may appear, since the rotator writes one per render.
            Assert.Matches("<p>Rotator3 (one|two|three)</p>", page);
        }

        [Fact]
        public void BlueTextBoxPostBackKeepsThePostedText()
        {
            Assert.Contains("<input Name=\"ctlPostBack\" value=\"typed\"", PostBack("ctlPostBack=typed"));
        }

        [Fact]
        public void TextBoxColorKeepsThePostedTextAndTurnsRedOnItsEvent()
        {
            // __EVENTTARGET names the control whose postback event is raised, and __EVENTARGUMENT
            // is the argument it receives, here Red.
            var response = PostBack("ctlColor=typed&__EVENTTARGET=ctlColor&__EVENTARGUMENT=Red");
            Assert.Contains("<input Name=\"ctlColor\" value=\"typed\" style=\"background-color:Red;color:Yellow;\" />", response);
        }

        [Fact]
        public void LoginGetsThePostedUserNameAndPassword()
        {
            // %24 is the URL-encoded $ that joins the Login's UniqueID to its two child inputs,
            // ctl00 and ctl01.
            var response = PostBack("ctlLogin%24ctl00=bob&ctlLogin%24ctl01=secret&btnLogin=Log+in");
            Assert.Contains("<span id=\"lblLogin\">Username: bob, Password: secret</span>", response);
        }
    }
}
