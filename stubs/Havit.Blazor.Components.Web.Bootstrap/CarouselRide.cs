// Stand-in for the Havit.Blazor.Components.Web.Bootstrap package (not served here): only the member that the project sets.

namespace Havit.Blazor.Components.Web.Bootstrap
{
    public enum CarouselRide
    {
        False
    }
}
