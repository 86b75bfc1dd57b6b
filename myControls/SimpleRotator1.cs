using System;
using System.Web;
using System.Web.UI;

namespace myControls
{
   public class SimpleRotator1 : Control
   {
	  /// <summary>
	  /// Every child must be a RotatorItem1, or the cast throws.
	  /// </summary>
	  protected override void Render(HtmlTextWriter objTextWriter)
	  {
		 //create instance of random class
		 Random objRand = new Random();

		 //get the number of child controls
		 if(Controls.Count > 0)
		 {

			//generate random index
			int intIndex = objRand.Next(Controls.Count);

			//retrieve specified contorl from collection and display content
			RotatorItem1 objRotatorItem = (RotatorItem1)Controls[intIndex];
			// Only one random child is written per render, and nothing is written when there are
			// no children.
			objTextWriter.Write(objRotatorItem.Text);
		 }
	  }
   }

   public class RotatorItem1 : Control
   {
	  public string Text;
   }
}
