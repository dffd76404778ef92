/*
 * Renders a static footer: a horizontal rule, then a small-print line with a rights notice and
 * three policy links.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace RenviZa.Shared
{
    public class TermsAndConditions : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This is one markup frame with no parameters, so the output is identical on every
            // render. The links are absolute external URLs.
            builder.AddMarkupContent(0, "<div class=\"row justify-content-center\"><hr>\n        <div class=\"col-6\"><p class=\"smallFont\">©2024 Prirarex 66 Company. All Rights Reserved.  <a href=\"https://www.company.example/terms-and-conditions\">Terms and Conditions</a> and <a href=\"https://www.company.example/privacy-statement/\">Privacy Statement</a> <a href=\"https://www.company.example/california-transparency-in-supply-chains-disclosure/\">California Transparency in Supply Chains Disclosure.</a></p></div></div>");
        }
    }
}
