/*
 * Shows a card from a CardInformation. The front is an image, and the back holds a title and HTML
 * content. Each click toggles the private flipped flag, which adds or removes the "flipped" class
 * on the inner div.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using RenviZa.Shared.Dto;

namespace RenviZa.Shared
{
    public class FlippableCard : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card flip-card");
            // The callback is bound to this component, so after Flip runs Blazor re-renders the
            // component and the inner div's class follows the new flag.
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Flip));

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", flipped ? "flip-card-inner flipped" : "flip-card-inner");
            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "class", "card-img flip-card-front");
            // cardInfo must be set before rendering. If it is null, reading its members throws a
            // NullReferenceException here.
            builder.AddAttribute(9, "src", cardInfo.ImagePath);
            builder.AddAttribute(10, "alt", cardInfo.FlippedTitle);
            builder.CloseElement();

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "card-body flip-card-back");
            builder.OpenElement(13, "h5");
            builder.AddAttribute(14, "class", "card-title");
            builder.AddContent(15, cardInfo.FlippedTitle);
            builder.CloseElement();
            // FlippedContent is inserted as markup, not text, so tags such as ul and li in it
            // become elements.
            builder.AddMarkupContent(16, cardInfo.FlippedContent);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Starts false, so the first render shows the image side.
        /// </summary>
        private bool flipped;

        private void Flip()
        {
            flipped = !flipped;
        }

        [Parameter]
        public CardInformation cardInfo { get; set; }
    }
}
