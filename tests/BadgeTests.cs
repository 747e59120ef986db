/*
 * Checks rendered badges by sampling pixels: a transparent corner, the fill colour near the bottom
 * centre, and where near-white pixels first appear.
 */
using System.Drawing;
using Xunit;

namespace PresentIt
{
  public class BadgeTests
  {
    /// <summary>
    /// Returns the first column x (0 to 23) holding a pixel whose R, G and B all exceed 200, or -1
    /// if the 24x24 area has none.
    /// </summary>
    static int firstWhiteColumn(Bitmap image)
    {
      for (int x = 0; x < 24; x++)
      {
        for (int y = 0; y < 24; y++)
        {
          Color p = image.GetPixel(x, y);
          if (p.R > 200 && p.G > 200 && p.B > 200)
          {
            return x;
          }
        }
      }
      return -1;
    }

    [Fact]
    public void AlphaBadgeIsWhiteLetterOnCircle()
    {
      Bitmap image = new PrepareAlphaNumBadge().prepareAlphaBadge('A', Color.Blue);
      Assert.Equal(0, image.GetPixel(0, 0).A);
      Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(12, 22).ToArgb());
      Assert.InRange(firstWhiteColumn(image), 4, 8);
    }

    [Fact]
    public void NumBadgeStartsWideNumbersFurtherLeft()
    {
      PrepareAlphaNumBadge badges = new PrepareAlphaNumBadge();
      int wide = firstWhiteColumn(badges.prepareNumBadge(42, Color.Blue));
      int narrow = firstWhiteColumn(badges.prepareNumBadge(7, Color.Blue));
      // Two digits must begin at least three columns left of one digit.
      Assert.InRange(wide, 0, narrow - 3);
    }
  }
}
