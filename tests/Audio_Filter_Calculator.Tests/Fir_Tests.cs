/*
 * Checks the FIR designs through the form, reading the last computed filter back through
 * Filter_Design.Response. Each test builds its own Form_Driver, which clears the stored
 * coefficients and records message boxes. Successive Calculate calls on one driver keep the
 * earlier buttons and boxes, so each call changes only what it names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EasyFILTER;
using Xunit;

namespace Audio_Filter_Calculator.Tests
{
   public class Fir_Tests
   {
      private static double Gain(double F)
      {
         return Filter_Design.Response(F).Magnitude;
      }

      [Fact]
      public void Raised_Cosine_Follows_Its_Response_Options()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { "rb_Filter_FIR" });
            Assert.Empty(Driver.Messages);
            Assert.Equal(55, Module1.Fir_Coefficients.Length);
            // Default raised cosine at a 10000 Hz rate and a 750 Hz corner: full gain at DC and at
            // 375 Hz, half gain at the corner.
            Assert.Equal(1.00, Gain(0.0), 2);
            Assert.Equal(1.00, Gain(375.0), 2);
            Assert.Equal(0.50, Gain(750.0), 2);
            // The stopband is checked every 100 Hz from 1500 Hz up to 1500 + 35 * 100 = 5000 Hz,
            // which is half the sample rate.
            Assert.All(Enumerable.Range(0, 36).Select(i => Gain(1500.0 + i * 100.0)), G => Assert.True(G < 0.01));
            Driver.Calculate(new[] { "rb_Raised_Cosine_Response_Sqrt" });
            // The square-root response puts the corner at sqrt(0.5), about 0.71.
            Assert.Equal(0.71, Gain(750.0), 2);
            Driver.Calculate(new[] { "rb_Raised_Cosine_Response_No" });
            // This is checked to one decimal place only, so the corner may lie anywhere from 0.45
            // to 0.55.
            Assert.Equal(0.5, Gain(750.0), 1);
            Driver.Get<CheckBox>("cb_Raised_Cosine_Hamming_Window").Checked = true;
            Driver.Calculate(new[] { "rb_Raised_Cosine_Response_Yes" });
            Assert.Equal(1.00, Gain(0.0), 2);
            Assert.Equal(0.50, Gain(750.0), 2);
            // The window is unchecked again so the compensation check below runs without it.
            Driver.Get<CheckBox>("cb_Raised_Cosine_Hamming_Window").Checked = false;
            // Compensation multiplies the target by x/sin(x), x = pi*f/fs.
            Driver.Calculate(new string[0], "tb_Freq_1_or_Center_Freq_or_Time_Constant=2000");
            // Gain at 1000 Hz with the corner at 2000 Hz and compensation still off, used as the
            // reference.
            double Plain = Gain(1000.0);
            Driver.Calculate(new[] { "rb_Raised_Cosine_Compensation_Yes" });
            // For example, x = pi * 1000 / 10000 is about 0.3142, so the ratio must be about
            // 0.3142 / 0.3090, or 1.0166.
            double X = Math.PI * 1000.0 / 10000.0;
            Assert.Equal(X / Math.Sin(X), Gain(1000.0) / Plain, 3);
         }
      }

      /// <summary>
      /// With the sample-rate box empty, the FIR handler still fills the impulse length, and only
      /// CALCULATE reports the box, in exactly one message.
      /// </summary>
      [Fact]
      public void Switching_To_Fir_With_A_Cleared_Box_Leaves_The_Check_To_Calculate()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Get<TextBox>("tb_Sample_Rate").Text = "";
            Driver.Calculate(new[] { "rb_Filter_FIR" });
            Assert.Equal("55", Driver.Get<TextBox>("tb_FIR_Impulse_Length").Text);
            Assert.StartsWith("Sample Rate", Assert.Single(Driver.Messages));
         }
      }

      [Fact]
      public void Hilbert_Transformer_Shifts_By_90_Degrees()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { "rb_Filter_FIR", "rb_Filter_Model_Hilbert_Transformer" });
            Assert.Empty(Driver.Messages);
            for (double F = 500.0; F <= 4500.0; F += 100.0)
            {
               // Between 500 and 4500 Hz the gain must stay within 0.94 to 1.07.
               Assert.InRange(Gain(F), 0.94, 1.07);
               // The linear-phase delay of (55 - 1) / 2 = 27 samples is added back, and
               // IEEERemainder wraps the sum into -pi to pi before comparing it with -90 degrees.
               double Delay = 2.0 * Math.PI * F / 10000.0 * (55 - 1) / 2.0;
               double Phase = Math.IEEERemainder(Filter_Design.Response(F).Phase + Delay, 2.0 * Math.PI);
               Assert.Equal(-90.0, Phase * 180.0 / Math.PI, 6);
            }
         }
      }
   }
}
