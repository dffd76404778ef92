/*
 * Holds the image path, title and flip-side content for one card.
 */
namespace RenviZa.Shared.Dto
{
    public class CardInformation
    {
        public string ImagePath { get; set; }
        public string FlippedTitle { get; set; }
        public string FlippedContent { get; set; }
    }
}
