/*
 * Renders the static opening of the page: a centered title, a full-width image, then the safety
 * introduction with its list of three values, followed by a horizontal rule. There are no
 * parameters, and the three markup blocks are the same on every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class WelcomeSection : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"row text-center\"><h1>Welcome to Prirarex 66</h1></div>\n\n    ");
            // img w-100 stretches the image to the full row width, whatever its native size.
            builder.AddMarkupContent(1, "<div class=\"row\"><img class=\"img w-100\" src=\"assets/logo.jpg\" alt=\"An image of a PELDEVEX Refinery in Opeartion\"></div>\n    ");
            // The block ends with the hr element, so the rule after the introduction is part of
            // this component's output.
            builder.AddMarkupContent(2, "<div id=\"welcomeSection\" class=\"row justify-content-center\"><div class=\"col-6\"><h2>Safety at Prirarex 66</h2>\n        <p class=\"lh-lg\">We are excited for you to join the team. Before your first day, you need to understand the importance of safety here.</p>\n        <p class=\"lh-lg\"><strong>These are our values - our guiding principles for how we conduct our business day in and day out.</strong></p>\n        <ul><li><strong>Safety.</strong>   We protect each other, our environment and our communities.\n            </li>\n            <li><strong>Honor.</strong>   We stand behind our word and you can count on us to do the right thing, always.\n            </li>\n            <li><strong>Commitment.</strong>  We are inspired to achieve the highest levels of performance in everything we do. \n            </li></ul>\n        <p class=\"lh-lg\">Safety is first because we are committed to the health and safety of our employees and to everyone who works in our facilities and lives in the communities where we operate.  You will experience firsthand how important Safety is to every Prirarex 66 team member. And we need your commitment to work safely before you step into your new role.   </p></div></div>\n    <hr>");
        }
    }
}
