// Stand-in for the Havit.Blazor.Components.Web.Bootstrap package (not served here): one Bootstrap 5 carousel slide.

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Havit.Blazor.Components.Web.Bootstrap
{
    public class HxCarouselItem : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", Active ? "carousel-item active" : "carousel-item");
            builder.AddContent(2, ChildContent);
            builder.CloseElement();
        }

        [Parameter]
        public bool Active { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }
    }
}
