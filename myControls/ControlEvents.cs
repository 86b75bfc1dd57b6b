/*
 * Writes a list item into the HTTP response at each of three page lifecycle stages, so the page
 * output shows the order they run in.
 */
using System;
using System.Web;
using System.Web.UI;

namespace myControls
{
    public class ControlEvents : Control
    {
        protected override void OnInit(EventArgs e)
           => Context.Response.Write("<li> OnInit event!");

        protected override void OnLoad(EventArgs e)
           => Context.Response.Write("<li> OnLoad event!");

        /// <summary>
        /// All three writes go to the response before the page renders its markup.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
           => Context.Response.Write("<li> OnPreRender event!");
    }
}
