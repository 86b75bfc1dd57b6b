/*
 * Writes a fixed greeting between the start and end tags of a default span element.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace myControls
{
    public class myWebControl : WebControl
    {
        /// <summary>
        /// The base WebControl writes the outer tag and attributes around whatever this override
        /// emits.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter objTextWriter)
        {
            objTextWriter.Write("Hello World!");
        }
    }
}
