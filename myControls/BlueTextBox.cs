/*
 * Renders an input element with a blue background and yellow text, named by the control's unique
 * ID.
 */
using System.Web.UI;

namespace myControls
{
    public class BlueTextBox : Control
    {
        protected override void Render(HtmlTextWriter objTextWriter)
        {
            // Attributes queued here attach to the tag opened by the next RenderBeginTag call, so
            // they must come before it.
            objTextWriter.AddAttribute("Name", UniqueID);
            objTextWriter.AddStyleAttribute("background-color", "Blue");
            objTextWriter.AddStyleAttribute("color", "Yellow");
            objTextWriter.RenderBeginTag("input");
            objTextWriter.RenderEndTag();
        }
    }
}
