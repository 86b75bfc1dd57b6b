/*
 * Writes the requesting browser's name and version from the request's capabilities as two list
 * items.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace myControls
{
	public class ControlCaps: Control
	{
		protected override void Render(HtmlTextWriter objTextWriter)
        {
            string browser = Context.Request.Browser.Browser;
            string version = Context.Request.Browser.Version;

            // No enclosing list element is written, so these items join whatever list surrounds
            // the control.
            objTextWriter.WriteLine("<li> Browser: " + browser);
            objTextWriter.WriteLine("<li> Version: " + version.ToString());
        }

    }
}
