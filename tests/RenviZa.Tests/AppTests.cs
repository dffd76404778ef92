/*
 * Renders the whole App with bUnit and finds the MainLayout instance. It then checks that every
 * home-page section appears inside that layout: the heading text, ten flip cards, the video
 * source, three carousel items, the thanks section and the terms text.
 */
using Bunit;
using RenviZa.Shared;
using Xunit;

namespace RenviZa.Tests
{
    public class AppTests : BunitContext
    {
        [Fact]
        public void HomePageShowsEverySectionInsideTheLayout()
        {
            // bUnit's navigation manager starts at the root address, so the router matches the
            // Index page's "/" route.
            var layout = Render<App>().FindComponent<MainLayout>();

            Assert.NotNull(layout.Find(".page main article"));
            Assert.Equal("Welcome to Prirarex 66", layout.Find("h1").TextContent);
            Assert.Equal(10, layout.FindAll(".flip-card").Count);
            Assert.Equal("assets/safetyvideo.mp4", layout.Find("video source").GetAttribute("src"));
            Assert.Equal(3, layout.FindAll(".carousel-item").Count);
            Assert.NotNull(layout.Find("#thanksForJoiningSection"));
            Assert.Contains("Terms and Conditions", layout.Find(".smallFont").TextContent);
        }
    }
}
