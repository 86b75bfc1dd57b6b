/*
 * A server control that renders the requesting client's address and user-agent string as two list
 * items.
 */
using System.Web;
using System.Web.UI;
namespace myControls
{
    public class ControlContext : Control
    {
        protected override void Render(HtmlTextWriter objTextWriter)
        {
            string host = Context.Request.UserHostAddress;
            string browser = Context.Request.UserAgent;
            // Both values come from the request, so they are HTML-encoded before being written.
            objTextWriter.WriteLine("<li> HostAddress: " + HttpUtility.HtmlEncode(host));
            objTextWriter.WriteLine("<li> UserAgent: " + HttpUtility.HtmlEncode(browser));
        }
    }
}
