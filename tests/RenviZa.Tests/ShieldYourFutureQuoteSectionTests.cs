/*
 * Renders the quote section on its own. It checks for three slides with exactly one active slide,
 * whose paragraph ends with "Sam K.", and for prev and next controls that both target the
 * carousel's id.
 */
using System.Linq;
using Bunit;
using RenviZa.Shared;
using Xunit;

namespace RenviZa.Tests
{
    public class ShieldYourFutureQuoteSectionTests : BunitContext
    {
        [Fact]
        public void ShowsThreeQuotesWithSamActiveAndControlsThatTargetTheCarousel()
        {
            var cut = Render<ShieldYourFutureQuoteSection>();
            var items = cut.FindAll(".carousel-item");
            Assert.Equal(3, items.Count);
            // Assert.Single fails when zero or several items carry "active", so this also checks
            // that only one slide starts visible.
            var active = Assert.Single(items, item => item.ClassList.Contains("active"));
            Assert.EndsWith("Sam K.", active.QuerySelector("p").TextContent);

            // HxCarousel generates the id per instance, so the test reads it from the rendered div
            // rather than hard-coding it.
            var target = "#" + cut.Find(".carousel.slide").Id;
            // Comparing with an array also checks the order: prev must come before next.
            Assert.Equal(new[] { "prev", "next" }, cut.FindAll("[data-bs-slide]").Select(control => control.GetAttribute("data-bs-slide")));
            Assert.All(cut.FindAll("[data-bs-slide]"), control => Assert.Equal(target, control.GetAttribute("data-bs-target")));
        }
    }
}
