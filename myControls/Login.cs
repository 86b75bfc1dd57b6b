/*
 * Builds a login form from literal markup and two text boxes, the second masked, and exposes their
 * text as Username and Password, creating the children on first access.
 */
namespace myControls
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class Login : Control, INamingContainer
    {
        protected override void CreateChildControls()
        {
            Controls.Add(new LiteralControl("<p>"));
            Controls.Add(new LiteralControl("Username:"));
            Controls.Add(new TextBox());
            Controls.Add(new LiteralControl("</p><p>"));
            Controls.Add(new LiteralControl("Password:"));
            TextBox password = new TextBox();
            password.TextMode = TextBoxMode.Password;
            Controls.Add(password);
        }

        public string Username
        {
            get
            {
                EnsureChildControls();
                // Index 2 skips the two literals added before the username box, so reordering
                // CreateChildControls breaks this cast.
                return((TextBox)Controls[2]).Text;
            }
            set
            {
                EnsureChildControls();
                ((TextBox)Controls[2]).Text = value;
            }
        }
        
        public string Password
        {
            get
            {
                EnsureChildControls();
                // Index 5 counts the four controls and one password literal preceding the password
                // box.
                return((TextBox)Controls[5]).Text;
            }
            set
            {
                EnsureChildControls();
                ((TextBox)Controls[5]).Text = value;
            }
        }
    }
}
