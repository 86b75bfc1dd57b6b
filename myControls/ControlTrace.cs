namespace myControls
{
	using System;
	public class ControlTrace : System.Web.UI.Control
	{
		// Fired the second time lifecycle management interacts with creating the control. (Also on post back.) 
		protected override void OnLoad( EventArgs e )
		{
			// Trace entries appear only when tracing is enabled, and Warn marks this stage in red
			// in the trace output.
			Context.Trace.Warn("Executing OnLoad Method!");
		}


		//Fired near the end of request handling, before the control hierarchy is saved.
		protected override void OnPreRender( EventArgs e )
		{
			Context.Trace.Warn("Executing OnPreRender Method!");
		}


		//Fired when the control has finally been added to the Tree, and is ready to have output rendered.
		protected override void Render( System.Web.UI.HtmlTextWriter objTextWriter )
		{
	  
			Context.Trace.Warn("Executing Render Method!");
			// Text is written raw, not HTML-encoded, followed by a newline.
			objTextWriter.WriteLine("Hello World!");
		}
	}
}
