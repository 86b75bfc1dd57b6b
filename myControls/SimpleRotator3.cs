/*
 * Collects RotatorItem3 child tags from page markup and, on each render, writes the Text of one
 * randomly chosen item.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;

namespace myControls
{
	public class SimpleRotator3ControlBuilder : ControlBuilder
	{
		public override Type GetChildControlType(string TagName, IDictionary Attributes)
		{
			// Only the RotatorItem3 tag is mapped to a child type; any other tag gets null.
			if(TagName=="RotatorItem3") 
				return typeof(RotatorItem3);
			else
				return null;
		}
	}
    [ControlBuilder(typeof(SimpleRotator3ControlBuilder))]
	public class SimpleRotator3 : Control
	{
		public ArrayList Items = new ArrayList();
		protected override void AddParsedSubObject (object Obj) 
		{
		
			// Other parsed objects are dropped, so every Items entry is a RotatorItem3 and the
			// cast in Render holds.
			if (Obj is RotatorItem3) 
				Items.Add(Obj);
		}

		protected override void Render(HtmlTextWriter objTextWriter)
		{
		
			Random RandomVariable = new Random();
			// With no items, nothing is written.
			if (Items.Count > 0)
			{
				// Next(Count) returns 0 to Count-1, so three items give index 0, 1 or 2.
				int Index = RandomVariable.Next(Items.Count);
				RotatorItem3 SelectedItem = (RotatorItem3)Items[Index];
				objTextWriter.Write(SelectedItem.Text);
			}
		}
	}
    public class RotatorItem3 : Control
	{
		public string Text;
	}
}
