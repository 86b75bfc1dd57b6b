/*
 * An ASP.NET control keeps the RotatorItem2 children declared in its markup and, on each render,
 * writes the Text of one of them picked at random.
 */
using System;
using System.Web;
using System.Web.UI;

namespace myControls
{
    public class SimpleRotator2 : System.Web.UI.Control
    {
        public System.Collections.ArrayList Items;

        /// <summary>
        /// Other parsed children, such as literal text, are ignored and never join the control
        /// tree.
        /// </summary>
        protected override void AddParsedSubObject(object parsedObject)
        {
            if (parsedObject is RotatorItem2)
                Items.Add(parsedObject);
        }

        protected override void Render(HtmlTextWriter objTextWriter)
        {
            Random objRand = new Random();
            if (Items.Count > 0)
            {
                // Next(Count) returns 0 to Count-1, so with three items the index is 0, 1 or 2.
                int intPosition = objRand.Next(Items.Count);
                RotatorItem2 objItem = (RotatorItem2)Items[intPosition];

                objTextWriter.Write(objItem.Text);
            }
        }


        public SimpleRotator2()
        {
            // The list must exist before parsing, because AddParsedSubObject adds to it.
            Items = new System.Collections.ArrayList();
        }

    }
    
    //**Define the item class.
    public class RotatorItem2 : System.Web.UI.Control
    {
        public string Text;
    }
    
}
