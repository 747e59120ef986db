/*
 * Saves one PNG badge per argument as arg.png: integers get a steel-blue number badge, and any
 * other text gets an indian-red badge of its first character.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace PresentIt
{
  class Program
  {
    static void Main(string[] args)
    {
      PrepareAlphaNumBadge badges = new PrepareAlphaNumBadge();
      foreach (string arg in args)
      {
        int n;
        Bitmap badge = int.TryParse(arg, out n) ? badges.prepareNumBadge(n, Color.SteelBlue)
          : badges.prepareAlphaBadge(arg[0], Color.IndianRed);
        badge.Save(arg + ".png", ImageFormat.Png);
      }
    }
  }
}
