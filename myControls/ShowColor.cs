/*
 * Renders the Text field inside a font tag colored by the Color field.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace myControls
{
 public class ShowColor:Control
 {
  public string Text;
  public string Color;

  protected override void Render(HtmlTextWriter objTextWriter)
  {
   // Attributes must be added before RenderBeginTag, which attaches them to the opening tag.
   objTextWriter.AddAttribute("Color",Color);
  
   objTextWriter.RenderBeginTag("Font");

   objTextWriter.Write(Text);
   objTextWriter.RenderEndTag();
  }
 }
}
