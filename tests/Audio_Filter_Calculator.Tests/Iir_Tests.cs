/*
 * Checks the IIR models by their gain in dB, using Gain_Db imported from Form_Driver. Every test
 * starts from the default IIR lowpass with 750 and 1250 Hz in the corner boxes. Later Calculate
 * calls on the same driver keep the earlier settings and change only the type or the boxes named.
 * Box_1 and Box_2 are the "name=" prefixes that Calculate splits on '='.
 */
using System;
using System.Linq;
using EasyFILTER;
using Xunit;
using static Audio_Filter_Calculator.Tests.Form_Driver;

namespace Audio_Filter_Calculator.Tests
{
   public class Iir_Tests
   {
      private const string Box_1 = "tb_Freq_1_or_Center_Freq_or_Time_Constant=";
      private const string Box_2 = "tb_Freq_2_or_Q_Factor=";

      [Fact]
      public void Butterworth_Types_Have_Their_Corners_At_The_Boxes()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { "rb_Filter_Model_Butterworth" });
            Assert.Empty(Driver.Messages);
            Assert.Equal(0.0, Gain_Db(0.0), 6);
            // -3.01 dB is 20 * log10(1 / sqrt 2), the half-power point.
            Assert.Equal(-3.01, Gain_Db(750.0), 2);
            Driver.Calculate(new[] { "rb_Filter_Type_Highpass" });
            Assert.Equal(-3.01, Gain_Db(750.0), 2);
            Assert.Equal(0.0, Gain_Db(5000.0), 6);
            Driver.Calculate(new[] { "rb_Filter_Type_Bandpass" });
            Assert.Equal(-3.01, Gain_Db(750.0), 2);
            Assert.Equal(-3.01, Gain_Db(1250.0), 2);
            Assert.True(Gain_Db(0.0) < -100.0);
            Driver.Calculate(new[] { "rb_Filter_Type_Bandstop" });
            Assert.Equal(0.0, Gain_Db(0.0), 6);
            Assert.Equal(-3.01, Gain_Db(1250.0), 2);
            // The stop is checked at the geometric centre of the corners, sqrt(750 * 1250), about
            // 968 Hz.
            Assert.True(Gain_Db(Math.Sqrt(750.0 * 1250.0)) < -60.0);
            // Order 10 at a low corner: 20 poles near z = 1.
            Driver.Calculate(new[] { "rb_Filter_Type_Bandpass" }, Box_1 + "100", Box_2 + "200", "tb_Order=10");
            Assert.Equal(-3.01, Gain_Db(100.0), 2);
            Assert.Equal(-3.01, Gain_Db(200.0), 2);
            // At order 10 a bandpass design must be stored as 10 second-order sections.
            Assert.Equal(10, Module1.Sections.Length);
         }
      }

      [Fact]
      public void Chebyshev_Ripples_Between_0_And_Minus_Ripple()
      {
         using (var Driver = new Form_Driver())
         {
            // The ripple box starts as "0,5": a comma is the decimal point too.
            Driver.Calculate(new[] { "rb_Filter_Model_Chebyshev" });
            // With the default 0.5 dB ripple the corner sits at the bottom of the ripple.
            Assert.Equal(-0.5, Gain_Db(750.0), 3);
            // The passband from 0 to 740 Hz in 10 Hz steps must stay between 0 and -0.5 dB, with a
            // small margin, and reach 0 dB somewhere.
            double[] Passband = Enumerable.Range(0, 75).Select(i => Gain_Db(i * 10.0)).ToArray();
            Assert.All(Passband, Gain => Assert.InRange(Gain, -0.5001, 0.0001));
            Assert.Equal(0.0, Passband.Max(), 3);
            // An even order starts at the bottom of the ripple.
            Driver.Calculate(new string[0], "tb_Order=4", "tb_Chebyshev_Ripple=1.0");
            // With order 4 and 1 dB ripple, the gain at DC and at the corner is -1 dB.
            Assert.Equal(-1.0, Gain_Db(0.0), 6);
            Assert.Equal(-1.0, Gain_Db(750.0), 3);
         }
      }

      [Fact]
      public void Bessel_Is_3_dB_Down_At_The_Corner()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { "rb_Filter_Model_Bessel" });
            Assert.Equal(0.0, Gain_Db(0.0), 6);
            Assert.Equal(-3.01, Gain_Db(750.0), 2);
            Driver.Calculate(new string[0], "tb_Order=10");
            // Order 10 must still be 3 dB down at the same corner, so the corner does not move
            // with the order.
            Assert.Equal(-3.01, Gain_Db(750.0), 2);
         }
      }

      [Fact]
      public void Resonator_Types_Centre_On_Box_1()
      {
         using (var Driver = new Form_Driver())
         {
            // Box 2 holds a Q factor of 5 for the resonator. The peak at the 750 Hz centre is 0
            // dB.
            Driver.Calculate(new[] { "rb_Filter_Model_Resonator" }, Box_2 + "5");
            Assert.Equal(0.0, Gain_Db(750.0), 6);
            Assert.True(Gain_Db(200.0) < -10.0);
            Driver.Calculate(new[] { "rb_Filter_Type_Bandstop" });
            Assert.True(Gain_Db(750.0) < -100.0);
            Assert.Equal(0.0, Gain_Db(0.0), 6);
            Driver.Calculate(new[] { "rb_Filter_Type_Allpass" });
            Assert.Equal(0.0, Gain_Db(100.0), 6);
            Assert.Equal(0.0, Gain_Db(4000.0), 6);
            // The allpass has flat 0 dB gain and a phase of 180 degrees in size at the centre
            // frequency.
            Assert.Equal(180.0, Math.Abs(Filter_Design.Response(750.0).Phase * 180.0 / Math.PI), 3);
         }
      }

      [Fact]
      public void Proportional_Integral_Is_3_dB_Up_At_Box_1()
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { "rb_Filter_Model_Proportional_Integral" });
            Assert.Empty(Driver.Messages);
            // The gain is +3.01 dB at the box-1 frequency and 0 dB at 5000 Hz, half the default
            // rate.
            Assert.Equal(3.01, Gain_Db(750.0), 2);
            Assert.Equal(0.0, Gain_Db(5000.0), 6);
         }
      }
   }
}
