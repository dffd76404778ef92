/*
 * Renders a heading and a three-slide quote carousel, each slide showing an image above a centered
 * paragraph. The carousel is an HxCarousel whose slides are passed in its ChildContent as
 * HxCarouselItem components, each with its own ChildContent. These RenderFragment lambdas are not
 * run where they are declared. They run when the receiving component renders them, writing to the
 * builder they are given (carousel, item).
 */
using Havit.Blazor.Components.Web.Bootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class ShieldYourFutureQuoteSection : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row py-2 justify-content-center");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-6");
            builder.OpenElement(4, "div");
            builder.AddMarkupContent(5, "<h5>Read the following quotes from some of your co-workers that describe the importance of incorporating 'Shield Your Future' into your work by clicking on the arrows. </h5>\n            ");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "row pb-3 justify-content-center");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "id", "carousel-container");
            builder.AddAttribute(10, "class", "peldevex_carousel");

            // Controls adds the previous and next arrows that the heading tells readers to click.
            // Dark selects the dark styling for those controls.
            builder.OpenComponent<HxCarousel>(11);
            builder.AddAttribute(12, "Controls", true);
            builder.AddAttribute(13, "Dark", true);
            builder.AddAttribute(14, "Ride", CarouselRide.False);
            // The cast gives the lambda the RenderFragment delegate type that ChildContent
            // expects. Everything it builds, including the row and col-5 wrapper divs, becomes the
            // carousel's content.
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(carousel =>
            {
                carousel.OpenElement(16, "div");
                carousel.AddAttribute(17, "class", "row justify-content-center");
                carousel.OpenElement(18, "div");
                carousel.AddAttribute(19, "class", "col-5");

                carousel.OpenComponent<HxCarouselItem>(20);
                // Only the first item sets Active, so it is the slide shown when the carousel
                // first renders.
                carousel.AddAttribute(21, "Active", true);
                carousel.AddAttribute(22, "ChildContent", (RenderFragment)(item =>
                {
                    // The first slide wraps the image and quote in an extra outer row div. The
                    // other two slides emit the image row and the paragraph as two separate markup
                    // blocks.
                    item.AddMarkupContent(23, "<div class=\"row\"><div class=\"row justify-content-center\"><img src=\"assets/sam.jpg\" alt=\"A photograph of Sam K\"></div>\n                    <p class=\"text-center\">\"Stop work authority is necessary. You don't pass up anything that you don't feel comfortable about and that you, as an employee, not only have the authority but the responsibility to get involved, to question what you perceive as unsafe. At no time will there be any repercussions for that\" Sam K.</p></div>");
                }));
                carousel.CloseComponent();
                carousel.AddMarkupContent(24, "\n                ");

                carousel.OpenComponent<HxCarouselItem>(25);
                carousel.AddAttribute(26, "ChildContent", (RenderFragment)(item =>
                {
                    item.AddMarkupContent(27, "<div class=\"row justify-content-center\"><img src=\"assets/lee.jpg\" alt=\"A photograph of Lee M\"></div>\n                    ");
                    item.AddMarkupContent(28, "<p class=\"text-center\">\"Nothing in the facility is ever going to be routine or non-critical. Everything you do is critical. Always understand what it is you're about to do, know how it can hurt you, and put the things in place to keep you from getting hurt. Always know the outcome of your actions\" Lee M.</p>");
                }));
                carousel.CloseComponent();
                carousel.AddMarkupContent(29, "\n                ");

                carousel.OpenComponent<HxCarouselItem>(30);
                carousel.AddAttribute(31, "ChildContent", (RenderFragment)(item =>
                {
                    item.AddMarkupContent(32, "<div class=\"row justify-content-center\"><img src=\"assets/pat.jpg\" alt=\"A photograph of Pat D\"></div>\n                    ");
                    item.AddMarkupContent(33, "<p class=\"text-center\">\"You have the approach every job and recognize when we say 'hazardous energy' it means the hazard has the capability to kill. Every source of energy has the capability to take a life, or change a life. And we can't let our guard down on any single occasion or not execture the controls that we have designed, flawlessly.\" Pat D.</p>");
                }));
                carousel.CloseComponent();

                carousel.CloseElement();
                // These two calls close the row and col-5 divs opened inside the fragment, which
                // must balance on its own.
                carousel.CloseElement();
            }));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The five CloseElement calls close, innermost first, the divs opened at sequences 8,
            // 6, 4, 2 and 0. The carousel component was already closed by CloseComponent.
            builder.CloseElement();
        }
    }
}
