/*
 * Draws small round badges: each method makes a new 24 by 24 bitmap, fills a circle of the given
 * colour across it, writes one white bold 12-point Tahoma label on top and returns the bitmap for
 * the caller to keep.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

// prepares the alpha numeric badges
namespace PresentIt
{
  public class PrepareAlphaNumBadge
  {
    public Bitmap prepareAlphaBadge(char c, Color color)
    {
      Bitmap image = new Bitmap(24, 24);
      Graphics graph = Graphics.FromImage(image);
      graph.SmoothingMode = SmoothingMode.AntiAlias;
      SolidBrush brush = new SolidBrush(color);
      Font font = new Font("Tahoma", 12, FontStyle.Bold);
      graph.FillEllipse(brush, 0, 0, 24, 24);
      graph.DrawString(c.ToString(), font,
        Brushes.White, new Point(5, 2));
      // Only the drawing helpers are released here; the returned bitmap stays alive.
      font.Dispose();
      brush.Dispose();
      graph.Dispose();
      return image;
    }

    public Bitmap prepareNumBadge(int n, Color color)
    {
      Bitmap image = new Bitmap(24, 24);
      Graphics graph = Graphics.FromImage(image);
      graph.SmoothingMode = SmoothingMode.AntiAlias;
      SolidBrush brush = new SolidBrush(color);
      graph.FillEllipse(brush, 0, 0, 24, 24);
      // Labels of two or more digits start at x 1 rather than 5 to fit the wider text, so 12
      // starts at x 1 while 7 and -3 start at x 5.
      if (n > 9)
      {
        graph.DrawString(Convert.ToString(n), new Font("Tahoma", 12, FontStyle.Bold),
          Brushes.White, new Point(1, 2));
      }
      else
      {
        graph.DrawString(Convert.ToString(n), new Font("Tahoma", 12, FontStyle.Bold),
          Brushes.White, new Point(5, 2));
      }
      brush.Dispose();
      graph.Dispose();
      return image;
    }
  }
}
