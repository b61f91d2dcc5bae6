/*
 * Feeds CALCULATE one bad input at a time. It expects exactly one message that begins with the
 * field's name, and no filter stored or drawn.
 */
using EasyFILTER;
using Xunit;

namespace Audio_Filter_Calculator.Tests
{
   public class Input_Check_Tests
   {
      /// <summary>
      /// Examples: 5000 Hz is half the default 10000 Hz rate. A second corner of 700 Hz lies below
      /// the 750 Hz first corner. The beta "1,5" uses a comma as its decimal point.
      /// </summary>
      [Theory]
      [InlineData("rb_Filter_Model_Butterworth", "tb_Sample_Rate=", "Sample Rate")]
      [InlineData("rb_Filter_Model_Butterworth", "tb_Freq_1_or_Center_Freq_or_Time_Constant=5000", "Center Frequency")]
      [InlineData("rb_Filter_Type_Bandpass", "tb_Freq_2_or_Q_Factor=700", "Corner Frequency 2")]
      [InlineData("rb_Filter_Model_Bessel", "tb_Order=11", "Filter Order")]
      [InlineData("rb_Filter_Model_Resonator", "tb_Freq_2_or_Q_Factor=0", "Q Factor")]
      [InlineData("rb_Filter_Model_Chebyshev", "tb_Chebyshev_Ripple=0", "Ripple")]
      [InlineData("rb_Filter_Model_Proportional_Integral", "tb_Log_Min=0", "Range")]
      [InlineData("rb_Filter_FIR", "tb_FIR_Impulse_Length=512", "Impulse Length")]
      [InlineData("rb_Filter_FIR", "tb_Raised_Cosine_Beta=1,5", "Beta")]
      public void Calculate_Refuses_A_Bad_Input_And_Names_It(string Button, string Box, string Name)
      {
         using (var Driver = new Form_Driver())
         {
            Driver.Calculate(new[] { Button }, Box);
            Assert.StartsWith(Name, Assert.Single(Driver.Messages));
            // Form_Driver nulls both results before the form is built, so a null here shows that
            // CALCULATE stopped before storing anything, and a null image shows that nothing was
            // drawn.
            Assert.Null(Module1.Sections);
            Assert.Null(Module1.Fir_Coefficients);
            Assert.Null(Driver.Get<System.Windows.Forms.PictureBox>("pictureBox_Grafik").Image);
         }
      }
   }
}
