using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace myControls
{
  /// <summary>
  /// Renders its inner plain text in bold green.
  /// </summary>
  public class ShowGreen : Control
  {
    protected override void Render(HtmlTextWriter objTextWriter)
    {
      // Stays empty unless the only child is literal text, so the empty bold green tags are still
      // written.
      string strContent = String.Empty;

      //Check if inner content of control has Literal
      // <myControls:ShowGreen> Inner Content </myControls:ShowGreen>
      if (this.IsLiteralContent())
      {
        //Cast Controls[0] to Literal
        strContent = ((LiteralControl)this.Controls[0]).Text;
      }

      // AddAttribute must come before RenderBeginTag, which writes the pending attributes onto the
      // tag it opens; the two RenderEndTag calls close b, then font, in reverse order.
      objTextWriter.AddAttribute("color", "green");
      //<font color="green">
      objTextWriter.RenderBeginTag("font");

      //<b>
      objTextWriter.RenderBeginTag("b");

      // Inner Content
      objTextWriter.Write(strContent);

      //</b>
      objTextWriter.RenderEndTag();

      //</Font>
      objTextWriter.RenderEndTag();
    }
  }

}
