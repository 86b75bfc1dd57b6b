using System;
using System.Web;
using System.Web.UI.WebControls;

namespace myControls
{

    public class RandomEvent : System.Web.UI.Control
    {

        // Declare two event fields
        public event EventHandler Event1;
        public event EventHandler Event2;

        // Raise event1 and event2
        // randomly when the control is rendered
        protected void OnEvent1(EventArgs e)
        {
            // The argument e is ignored; listeners always receive EventArgs.Empty, and nothing
            // happens when no one is subscribed.
            if (Event1 != null) Event1(this, EventArgs.Empty);
        }

        protected void OnEvent2(EventArgs e)
        {
            if (Event2 != null) Event2(this, EventArgs.Empty);
        }

        protected override void Render(System.Web.UI.HtmlTextWriter objTextWriter)
        {
            // A new Random is created on every render.
            Random objRandom = new Random();
            // Pick a random number between 0 and 1
            int intRandomNumber = objRandom.Next(2);
            if (intRandomNumber == 0)
                OnEvent1(EventArgs.Empty);

            else
                OnEvent2(EventArgs.Empty);
        }

    }

}
