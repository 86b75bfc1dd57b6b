/*
 * Renders a text input followed by two buttons, and handles the form data and the button events
 * when the page posts back. The input's submitted value is copied into Text by LoadPostData. Each
 * button's script posts the argument "Red" or "Blue", and RaisePostBackEvent turns it into
 * BoxColor. Render then draws the input with that background colour.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace myControls
{  public class TextBoxColor :System.Web.UI.Control, IPostBackDataHandler, IPostBackEventHandler
{  /// <summary>
   public string BoxColor = "Blue";
   public string Text;
   public string EventArgument;
   public void RaisePostBackEvent (string EventArgument)
   {
      // Any argument other than exactly "Red" falls through to Blue.
      if (EventArgument == "Red") BoxColor = "Red";
      else BoxColor = "Blue";
   }

   public virtual bool LoadPostData (string postDataKey,NameValueCollection postCollection)
   {  string presentValue = this.Text;
      string postedValue = postCollection[postDataKey];

      // Returns true only when the posted value differs from Text, or Text is still null.
      if (presentValue == null || !presentValue.Equals(postedValue))
      {  this.Text = postedValue;
         return true;
      }
      return false;
   }

   public void RaisePostDataChangedEvent() { }

   protected override void Render (HtmlTextWriter objTextWriter)
   {  objTextWriter.AddAttribute ("Name", UniqueID); 
      objTextWriter.AddStyleAttribute ("background-color", BoxColor); 
      objTextWriter.AddStyleAttribute ("color", "Yellow"); 
      objTextWriter.AddAttribute ("value", Text); 
      objTextWriter.RenderBeginTag("input");
      objTextWriter.RenderEndTag();

      objTextWriter.WriteLine("<p>");
      objTextWriter.AddAttribute("Type", "Button");
      objTextWriter.AddAttribute("value", "Display Red!");
      // The generated script submits the form with this control and "Red" as the argument passed
      // to RaisePostBackEvent.
      objTextWriter.AddAttribute("OnClick", "JScript:" + Page.GetPostBackEventReference (this, "Red"));
      objTextWriter.RenderBeginTag("Input");
      objTextWriter.RenderEndTag();

      objTextWriter.WriteLine ("&nbsp;&nbsp;");
      objTextWriter.AddAttribute ("Type", "Button");
      objTextWriter.AddAttribute ("value", "Display Blue!");
      objTextWriter.AddAttribute ("OnClick", "JScript:" + Page.GetPostBackEventReference (this, "Blue"));
      objTextWriter.RenderBeginTag ("Input");
      objTextWriter.RenderEndTag();
   }
}
}
