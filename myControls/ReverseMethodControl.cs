/*
 * A web control holding Text that Reverse flips in place; calling Reverse before rendering makes
 * Render write the reversed string.
 */
using System.Web.UI;

namespace myControls
{
    public class ReverseMethodControl : Control
    {
        public string Text;

        public void Reverse()
        {
            char[] chars = Text.ToCharArray();

            System.Text.StringBuilder strBld = new System.Text.StringBuilder();

            // Walks from the last index down, so "abc" becomes "cba"; Text must be non-null.
            for (int i = chars.Length - 1; i >= 0; i--)
            {
                strBld.Append(chars[i]);
            }

            Text = strBld.ToString();
        }

        protected override void Render(HtmlTextWriter objTextWriter)
        {
            objTextWriter.Write(Text);
        }
    }
}
