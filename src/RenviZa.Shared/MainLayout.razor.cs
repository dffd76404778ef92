/*
 * A layout that wraps each page's content in a page div, then main, then a padded article.
 * LayoutComponentBase supplies that content as Body.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class MainLayout : LayoutComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "page");
            builder.OpenElement(2, "main");
            builder.OpenElement(3, "article");
            builder.AddAttribute(4, "class", "content px-4");
            // Body is the content of the page using this layout, rendered inside the article.
            builder.AddContent(5, Body);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
