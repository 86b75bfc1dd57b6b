using System;
using System.Collections.Specialized; //for the NameValueCollection
using System.Web.UI;

namespace myControls
{
	
    /// <summary>
    /// Text is a plain field, so it keeps no value of its own from one request to the next; only
    /// what is assigned during the current request is compared.
    /// </summary>
    public class BlueTextBoxPostBack : Control,IPostBackDataHandler
    {
        public string Text;
      

        // This method loads the posted value and checks
        // whether it has changed or not.
        public virtual bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            // Store the old value of Text
            string oldValue = this.Text;
                 


            // Retrieve the new value from the posted data and store it in the object's variable
            string newValue = postCollection[postDataKey];

            // A null Text always counts as a change, even when the posted key is missing and
            // newValue is null.
            if (oldValue == null || (oldValue != null && !oldValue.Equals(newValue)))
            {

                this.Text = newValue;
               
                // The control's text has changed since the last post
                // Return true to notify ASP.NET that it should call RaisePostDataChangedEvent()
                return true;

                
            }
            else
            {
                
                // The control's value hasn't changed
                // perhaps an other controll changed and we posted back.
             
                return false;
            }
        }

        // Raises no event; the control only tracks the posted value.
        public virtual void RaisePostDataChangedEvent()
        {
           
        }

        protected override void Render(HtmlTextWriter objTextWriter)
        {

            // The name must equal UniqueID, because ASP.NET uses it as postDataKey when it calls
            // LoadPostData.
            objTextWriter.AddAttribute("Name", this.UniqueID);
            objTextWriter.AddStyleAttribute("background-color", "Blue");
            objTextWriter.AddStyleAttribute("color", "Yellow");
            objTextWriter.AddAttribute("value", this.Text);
            // No type attribute is written, so browsers treat the input as a text box.
            objTextWriter.RenderBeginTag("input");
            objTextWriter.RenderEndTag();
        }
    }
}
