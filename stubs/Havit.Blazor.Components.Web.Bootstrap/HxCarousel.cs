// Stand-in for the Havit.Blazor.Components.Web.Bootstrap package (not served here): renders Bootstrap 5 carousel markup,
// whose sliding is done by Bootstrap's own JavaScript.

using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Havit.Blazor.Components.Web.Bootstrap
{
    public class HxCarousel : ComponentBase
    {
        private readonly string id = "carousel" + Guid.NewGuid().ToString("N");

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", id);
            builder.AddAttribute(2, "class", Dark ? "carousel slide carousel-dark" : "carousel slide");
            builder.AddAttribute(3, "data-bs-ride", Ride.ToString().ToLowerInvariant());
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "carousel-inner");
            builder.AddContent(6, ChildContent);
            builder.CloseElement();
            if (Controls)
            {
                AddControl(builder, 7, "prev", "Previous");
                AddControl(builder, 8, "next", "Next");
            }
            builder.CloseElement();
        }

        private void AddControl(RenderTreeBuilder builder, int sequence, string direction, string label)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", "carousel-control-" + direction);
            builder.AddAttribute(2, "type", "button");
            builder.AddAttribute(3, "data-bs-target", "#" + id);
            builder.AddAttribute(4, "data-bs-slide", direction);
            builder.AddMarkupContent(5, $"<span class=\"carousel-control-{direction}-icon\" aria-hidden=\"true\"></span><span class=\"visually-hidden\">{label}</span>");
            builder.CloseElement();
            builder.CloseRegion();
        }

        [Parameter]
        public bool Controls { get; set; }

        [Parameter]
        public bool Dark { get; set; }

        [Parameter]
        public CarouselRide Ride { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }
    }
}
