/*
 * Web control rendering only a fixed greeting, never its child controls.
 */
using System.Resources;
using System.Web.UI;

namespace myControls {
    public class HelloWorld : Control {
        protected override void Render(HtmlTextWriter objTextWriter) {
            objTextWriter.Write("Hello World!");
        }
    }
}
