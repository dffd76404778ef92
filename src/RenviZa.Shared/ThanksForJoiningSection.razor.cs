/*
 * Renders the static closing section, which thanks the reader and restates that they are
 * accountable for working safely.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class ThanksForJoiningSection : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The \n\n before the last sentence sits inside a single p element. HTML collapses it
            // to a space, so the closing sentence shows in the same paragraph and does not start a
            // new one.
            builder.AddMarkupContent(0, "<div id=\"thanksForJoiningSection\" class=\"row pt-2 justify-content-center\"><div class=\"col-6\"><h4>We look forward to you joining us!</h4>\n            <p class=\"lh-lg\">Thank you for taking the time to learn how vital safety is to us at Prirarex 66. As you have learned, when it comes to safety we don’t waiver, we don’t sacrifice, we don’t take shortcuts. We expect nothing less from you as one of the newest members of our Prirarex 66 family. You are accountable for using the three Shield Your Future safety components in all of your work. Remember, failure to work safely can endanger not only you, but also your co-workers, and even the community at large.  \n\nWe are excited to meet you and have you aboard!</p></div></div>");
        }
    }
}
