/*
 * Sets up the app's root component. A Router scans this assembly for routed components. When the
 * address matches one, it renders that component through a RouteView that uses MainLayout as the
 * default layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using RenviZa.Shared;

namespace RenviZa
{
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(0);
            builder.AddAttribute(1, "AppAssembly", typeof(App).Assembly);
            // The router calls this fragment with the matched RouteData. The fragment builds the
            // RouteView, and its sequence numbers carry on from 3 so they stay unique within the
            // component's render code.
            builder.AddAttribute(2, "Found", (RenderFragment<RouteData>)(routeData => route =>
            {
                route.OpenComponent<RouteView>(3);
                route.AddAttribute(4, "RouteData", routeData);
                route.AddAttribute(5, "DefaultLayout", typeof(MainLayout));
                route.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
