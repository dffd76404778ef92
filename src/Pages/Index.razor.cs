/*
 * Builds the home page, served at "/". It stacks six sections in a fixed order: welcome,
 * life-saving tips, the safety video, the quote section, the thanks section, and terms and
 * conditions. Only the video takes parameters. The sequence numbers are literal constants, so
 * Blazor's diffing can match each section between renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using RenviZa.Shared;

namespace RenviZa.Pages
{
    [Route("/")]
    public class Index : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WelcomeSection>(0);
            builder.CloseComponent();
            builder.OpenComponent<LifeSavingTips>(1);
            builder.CloseComponent();
            builder.OpenComponent<Video>(2);
            // The video gets an element id and its file path. Its ChildContent is the heading
            // fragment below.
            builder.AddAttribute(3, "videoId", "safetyVideoSection");
            builder.AddAttribute(4, "videoPath", "assets/safetyvideo.mp4");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
            {
                // The heading is given as raw markup, so the h2 tags become a real element rather
                // than escaped text.
                content.AddMarkupContent(6, "<h2>Watch our safety video</h2>");
            }));
            builder.CloseComponent();
            builder.OpenComponent<ShieldYourFutureQuoteSection>(7);
            builder.CloseComponent();
            builder.OpenComponent<ThanksForJoiningSection>(8);
            builder.CloseComponent();
            builder.OpenComponent<TermsAndConditions>(9);
            builder.CloseComponent();
        }
    }
}
