/*
 * Renders the stored text inside a font element whose Color attribute comes from the Color
 * property.
 */
using System;
using System.Web.UI;

namespace myControls
{
	public class ShowColorAccessor: Control
	{
		private string text;
		private string color;

		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				// Only this exact string is accepted; any other value, null included, throws and
				// keeps the old text.
				if(value != "Hello World!")
					throw new ArgumentException("You didn't enter Hello World!");
				else
					text = value;
			}
		}

		public string Color
		{
			get 
			{ 
				return color;
			}
			set 
			{ 
				color = value;
			}
		}

		protected override void Render( HtmlTextWriter objTextWriter )
		{
			// This must come before RenderBeginTag, because pending attributes attach to the next
			// tag begun.
			objTextWriter.AddAttribute("Color",color);

			objTextWriter.RenderBeginTag( "Font" );
			objTextWriter.Write( text );
			objTextWriter.RenderEndTag();
		}
	}
}
