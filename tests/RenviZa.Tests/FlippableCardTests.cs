/*
 * Checks that FlippableCard shows its image first, turns over on a click to show the title and the
 * HTML content, and turns back on a second click.
 */
using Bunit;
using RenviZa.Shared;
using RenviZa.Shared.Dto;
using Xunit;

namespace RenviZa.Tests
{
    public class FlippableCardTests : BunitContext
    {
        [Fact]
        public void ClickTurnsTheCardOverAndASecondClickTurnsItBack()
        {
            // The content is an HTML list, so the li lookup below only succeeds if it was rendered
            // as markup.
            var card = new CardInformation { ImagePath = "assets/hotwork.jpg", FlippedTitle = "Hot Work", FlippedContent = "<ul><li>Assign a fire watch.</li></ul>" };
            var cut = Render<FlippableCard>(parameters => parameters.Add(p => p.cardInfo, card));
            Assert.Equal("assets/hotwork.jpg", cut.Find("img").GetAttribute("src"));
            Assert.DoesNotContain("flipped", cut.Find(".flip-card-inner").ClassList);

            // The click triggers the outer div's onclick handler, which toggles the flag and
            // re-renders. Each assertion then finds the element again, so it reads the updated
            // markup.
            cut.Find(".flip-card").Click();
            Assert.Contains("flipped", cut.Find(".flip-card-inner").ClassList);
            Assert.Equal("Hot Work", cut.Find(".flip-card-back h5").TextContent);
            Assert.Equal("Assign a fire watch.", cut.Find(".flip-card-back li").TextContent);

            cut.Find(".flip-card").Click();
            Assert.DoesNotContain("flipped", cut.Find(".flip-card-inner").ClassList);
        }
    }
}
