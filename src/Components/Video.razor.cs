/*
 * Renders a section with optional caller content above a centered MP4 player. The parent sets
 * videoPath and videoId as attributes, and any nested markup arrives as ChildContent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class Video : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // An element attribute whose value is null is left out, so without videoId the section
            // has no id. The same holds for src at sequence 18.
            builder.AddAttribute(1, "id", videoId);
            builder.AddAttribute(2, "class", "row pt-2 justify-content-center");
            builder.AddAttribute(3, "data-aos", "fade-zoom-in");
            builder.AddAttribute(4, "data-aos-easing", "ease-in-back");
            builder.AddAttribute(5, "data-aos-delay", "300");
            builder.AddAttribute(6, "data-aos-offset", "0");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "col-6");
            // Without ChildContent the col-6 column still renders, just empty, so the layout stays
            // the same.
            if (ChildContent != null)
            {
                builder.AddContent(9, ChildContent);
            }
            builder.CloseElement();
            builder.AddMarkupContent(10, "\n        ");

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "col-12 pb-2 d-flex justify-content-center");
            builder.OpenElement(13, "video");
            // 944 by 531 is a 16:9 frame: 944 × 9 / 16 = 531.
            builder.AddAttribute(14, "width", "944");
            builder.AddAttribute(15, "height", "531");
            // This is a name-only attribute, so the browser shows its own playback controls.
            builder.AddAttribute(16, "controls");
            builder.OpenElement(17, "source");
            builder.AddAttribute(18, "src", videoPath);
            builder.AddAttribute(19, "type", "video/mp4");
            builder.AddAttribute(20, "alt", "A safety video");
            builder.CloseElement();
            // Text inside the video element after the source shows only in browsers that cannot
            // play the video element.
            builder.AddMarkupContent(21, "\n                Your browser does not support this video content.\n            ");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        // Defines the content to render inside the video component
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string videoPath { get; set; }

        [Parameter]
        public string videoId { get; set; }
    }
}
