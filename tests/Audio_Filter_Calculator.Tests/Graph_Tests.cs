/*
 * Checks the graph that CALCULATE draws into the picture box by reading its pixels. Pixels copies
 * the image as one ARGB integer per pixel, row by row, and a curve pixel is one that is exactly
 * blue. The tests compare pixel arrays between two designs or two ranges.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Audio_Filter_Calculator.Tests
{
   public class Graph_Tests
   {
      private static int[] Pixels(Form_Driver Driver)
      {
         var Picture = (Bitmap)Driver.Get<PictureBox>("pictureBox_Grafik").Image;
         // The image must match the box size so that a pixel index maps to a point of the box.
         Assert.Equal(Driver.Get<PictureBox>("pictureBox_Grafik").Size, Picture.Size);
         // Locking as 32bpp ARGB gives 4 bytes a pixel, so rows need no padding and one copy of
         // Width * Height integers reads the whole image.
         BitmapData Data = Picture.LockBits(new Rectangle(Point.Empty, Picture.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
         int[] Values = new int[Picture.Width * Picture.Height];
         Marshal.Copy(Data.Scan0, Values, 0, Values.Length);
         Picture.UnlockBits(Data);
         return Values;
      }

      private static int Curve_Pixels(int[] Values)
      {
         return Values.Count(Argb => Argb == Color.Blue.ToArgb());
      }

      /// <summary>
      /// Each graph type is drawn for the default lowpass and then for a highpass. Both must have
      /// over 300 blue pixels and must differ.
      /// </summary>
      [Theory]
      [InlineData("rb_Freq_Phase_Magnitude")]
      [InlineData("rb_Freq_Locus")]
      [InlineData("rb_Impulse")]
      [InlineData("rb_Step")]
      public void Calculate_Draws_The_Filter_In_The_Checked_Graph(string Graph)
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { Graph });
            int[] Lowpass = Pixels(Driver);
            Driver.Calculate(new[] { "rb_Filter_Type_Highpass" });
            int[] Highpass = Pixels(Driver);
            Assert.True(Curve_Pixels(Lowpass) > 300);
            Assert.True(Curve_Pixels(Highpass) > 300);
            Assert.NotEqual(Lowpass, Highpass);
         }
      }

      [Fact]
      public void Log_Graph_Follows_The_Range_Box()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Get<CheckBox>("cb_Logarithmic_Graph").Checked = true;
            Driver.Calculate(new string[0], "tb_Log_Min=150");
            int[] Wide = Pixels(Driver);
            Driver.Calculate(new string[0], "tb_Log_Min=20");
            int[] Narrow = Pixels(Driver);
            Assert.NotEqual(Wide, Narrow);
            // Below the range the curve lies along the floor: the narrow range puts more of it there.
            Size Size = Driver.Get<PictureBox>("pictureBox_Grafik").Size;
            // The index of the first pixel of the row 52 pixels above the bottom, which the test
            // takes as the floor.
            int Floor = (Size.Height - 52) * Size.Width;
            // The 70 pixels at each side are left out of the count.
            int Along_Floor_Wide = Enumerable.Range(70, Size.Width - 140).Count(X => Wide[Floor + X] == Color.Blue.ToArgb());
            int Along_Floor_Narrow = Enumerable.Range(70, Size.Width - 140).Count(X => Narrow[Floor + X] == Color.Blue.ToArgb());
            // The narrow range must put over 100 more curve pixels on the floor row than the wide
            // one.
            Assert.True(Along_Floor_Narrow > Along_Floor_Wide + 100);
         }
      }
   }
}
