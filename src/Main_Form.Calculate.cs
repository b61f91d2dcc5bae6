/*
 * Turns the form's inputs into a filter kept in Module1, then draws it. The click handler reads
 * and checks the sample rate, first frequency and log range, then passes a list of design lines to
 * either the FIR or the IIR path. Each path reads its own fields, appends its settings, and stores
 * coefficients only after every read has passed, so a rejected value leaves the previous filter in
 * place. Sample_Rate and Design_Text are stored only on success, and before drawing, because the
 * graphs and the saved source read them from Module1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

namespace EasyFILTER
{
   public partial class Main_Form
   {
      private void btn_Calculate_Click(object sender, EventArgs e)
      {
         double Fs, F1, Range;
         if (!this.Read_Value(this.tb_Sample_Rate, this.gb_Sample_Rate.Text, "above 0", V => V > 0.0, out Fs))
            return;
         // F1 must stay below Fs/2: the bilinear prewarp takes tan(pi*F/Fs), which grows without
         // bound as F nears Fs/2.
         string Band = "above 0 and below " + Number_Text(Fs / 2.0) + " Hz";
         if (!this.Read_Value(this.tb_Freq_1_or_Center_Freq_or_Time_Constant, this.gb_Corner_Freq_1.Text, Band, V => V > 0.0 && V < Fs / 2.0, out F1))
            return;
         // Range is the depth of the logarithmic magnitude plot in dB, so 60 puts its bottom at
         // -60 dB.
         if (!this.Read_Value(this.tb_Log_Min, this.lbl_Log_Min.Text, "above 0", V => V > 0.0, out Range))
            return;
         var Design = new List<string> { "Filter: " + (this.rb_Filter_FIR.Checked ? "FIR" : "IIR") };
         bool Done = this.rb_Filter_FIR.Checked ? this.Calculate_Fir(Fs, F1, Design) : this.Calculate_Iir(Fs, F1, Design);
         if (!Done)
            return;
         // Set before Draw_Graph, which evaluates the response at frequencies scaled by this rate.
         Module1.Sample_Rate = Fs;
         Module1.Design_Text = string.Join(Environment.NewLine, Design);
         this.Draw_Graph(Range);
      }

      private bool Calculate_Iir(double Fs, double F1, List<string> Design)
      {
         // Fields not read for the chosen model stay 0; Lowpass and Highpass pass F2 = 0 on to
         // Classic_Sections, where only F1 sets their corner.
         double F2 = 0.0, Order = 0.0, Ripple = 0.0, Q = 0.0;
         bool Classic = this.rb_Filter_Model_Butterworth.Checked || this.rb_Filter_Model_Bessel.Checked || this.rb_Filter_Model_Chebyshev.Checked;
         bool Band = this.rb_Filter_Type_Bandpass.Checked || this.rb_Filter_Type_Bandstop.Checked;
         string Above_F1 = "above " + Number_Text(F1) + " Hz and below " + Number_Text(Fs / 2.0) + " Hz";
         if (Classic && Band && !this.Read_Value(this.tb_Freq_2_or_Q_Factor, this.gb_Corner_Freq_2.Text, Above_F1, V => V > F1 && V < Fs / 2.0, out F2))
            return false;
         if (this.rb_Filter_Model_Resonator.Checked && !this.Read_Value(this.tb_Freq_2_or_Q_Factor, this.gb_Corner_Freq_2.Text, "from 1 to 99", V => V >= 1.0 && V <= 99.0, out Q))
            return false;
         // The order is later cast with (int), which drops any fraction, so 4.5 designs order 4.
         if (Classic && !this.Read_Value(this.tb_Order, this.gb_Order.Text, "from 1 to 10", V => V >= 1.0 && V <= 10.0, out Order))
            return false;
         if (this.rb_Filter_Model_Chebyshev.Checked && !this.Read_Value(this.tb_Chebyshev_Ripple, this.lbl_Chebyshev_Ripple_1.Text, "above 0", V => V > 0.0, out Ripple))
            return false;
         // Allpass stands when none of the four type buttons is checked.
         Filter_Type Type = Filter_Type.Allpass;
         if (this.rb_Filter_Type_Lowpass.Checked)
            Type = Filter_Type.Lowpass;
         else if (this.rb_Filter_Type_Highpass.Checked)
            Type = Filter_Type.Highpass;
         else if (this.rb_Filter_Type_Bandpass.Checked)
            Type = Filter_Type.Bandpass;
         else if (this.rb_Filter_Type_Bandstop.Checked)
            Type = Filter_Type.Bandstop;
         Design.Add("Model: " + Checked_Text(this.gb_IIR_Filter_Model));
         // The proportional-integral model has no type, so its design text has no Type line.
         if (!this.rb_Filter_Model_Proportional_Integral.Checked)
            Design.Add("Type: " + Checked_Text(this.gb_IIR_Filter_Type));
         Design.Add("Sample Rate: " + Number_Text(Fs) + " Hz");
         Design.Add(this.gb_Corner_Freq_1.Text + ": " + Number_Text(F1) + " Hz");
         if (Classic && Band)
            Design.Add(this.gb_Corner_Freq_2.Text + ": " + Number_Text(F2) + " Hz");
         if (this.rb_Filter_Model_Resonator.Checked)
            Design.Add(this.gb_Corner_Freq_2.Text + ": " + Number_Text(Q));
         if (Classic)
            Design.Add("Order: " + Number_Text(Order));
         if (this.rb_Filter_Model_Chebyshev.Checked)
            Design.Add("Ripple: " + Number_Text(Ripple) + " dB");
         if (this.rb_Filter_Model_Proportional_Integral.Checked)
            Module1.Sections = Filter_Design.Proportional_Integral_Sections(Fs, F1);
         else if (this.rb_Filter_Model_Resonator.Checked)
            Module1.Sections = Filter_Design.Resonator_Sections(Type, Fs, F1, Q);
         else
         {
            // Butterworth poles are the default prototype and are replaced for Bessel or
            // Chebyshev.
            List<Complex> Prototype = Filter_Design.Butterworth_Poles((int)Order);
            if (this.rb_Filter_Model_Bessel.Checked)
               Prototype = Filter_Design.Bessel_Poles((int)Order);
            else if (this.rb_Filter_Model_Chebyshev.Checked)
               Prototype = Filter_Design.Chebyshev_Poles((int)Order, Ripple);
            // Only an even-order Chebyshev has a DC gain below 1: order 2 with 1 dB ripple gives
            // 10^(-1/20) ≈ 0.891, which keeps the top of the ripple at 1.
            double Dc_Gain = this.rb_Filter_Model_Chebyshev.Checked ? Filter_Design.Chebyshev_Dc_Gain((int)Order, Ripple) : 1.0;
            Module1.Sections = Filter_Design.Classic_Sections(Prototype, Dc_Gain, Type, Fs, F1, F2);
         }
         // Response and Impulse_Response use the FIR coefficients whenever they are not null, so
         // they are cleared here or an earlier FIR design would still be drawn and saved.
         Module1.Fir_Coefficients = null;
         return true;
      }

      private bool Calculate_Fir(double Fs, double Fc, List<string> Design)
      {
         double Length, Beta = 0.0;
         bool Raised_Cosine = this.rb_Filter_Model_Raised_Cosine.Checked;
         // The length is cast with (int) later, so a fraction is dropped.
         if (!this.Read_Value(this.tb_FIR_Impulse_Length, "Impulse Length", "from 1 to 511", V => V >= 1.0 && V <= 511.0, out Length))
            return false;
         if (Raised_Cosine && !this.Read_Value(this.tb_Raised_Cosine_Beta, "Beta", "from 0 to 1", V => V >= 0.0 && V <= 1.0, out Beta))
            return false;
         Design.Add("Model: " + Checked_Text(this.gb_FIR_Filter_Model));
         Design.Add("Sample Rate: " + Number_Text(Fs) + " Hz");
         if (Raised_Cosine)
            Design.Add("Corner Frequency: " + Number_Text(Fc) + " Hz");
         Design.Add("Impulse Length: " + Number_Text(Length));
         if (Raised_Cosine)
         {
            Design.Add("Beta: " + Number_Text(Beta));
            Design.Add("Raised-cosine response: " + Checked_Text(this.gb_Raised_Cosine_Response));
            Design.Add("Compensation function: " + Checked_Text(this.gb_Raised_Cosine_Compensation));
            Design.Add("Hamming window: " + (this.cb_Raised_Cosine_Hamming_Window.Checked ? "Yes" : "No"));
            // Maps the buttons onto Raised_Cosine's codes: 0 raised cosine, 1 square root, 2 brick
            // wall when neither is checked.
            int Response = this.rb_Raised_Cosine_Response_Yes.Checked ? 0 : this.rb_Raised_Cosine_Response_Sqrt.Checked ? 1 : 2;
            Module1.Fir_Coefficients = Filter_Design.Raised_Cosine(Fs, Fc, (int)Length, Beta, Response, this.rb_Raised_Cosine_Compensation_Yes.Checked, this.cb_Raised_Cosine_Hamming_Window.Checked);
         }
         else
            Module1.Fir_Coefficients = Filter_Design.Hilbert_Transformer((int)Length);
         // Cleared so Module1 holds one kind of filter at a time.
         Module1.Sections = null;
         return true;
      }

      /// <summary>
      /// Reads a box, with ',' or '.' as the decimal point on any culture. When it is empty, not a
      /// number, or out of range, a message box names the field and false is returned.
      /// </summary>
      private bool Read_Value(TextBox Box, string Name, string Range, Func<double, bool> Valid, out double Value)
      {
         // '1,5' becomes '1.5' and reads as 1.5; '1,000.5' becomes '1.000.5', which does not
         // parse.
         if (double.TryParse(Box.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out Value) && Valid(Value))
            return true;
         Module1.Show_Message(Name + ": please enter a value " + Range + ".");
         return false;
      }

      private static string Checked_Text(GroupBox Group)
      {
         // Expects a checked radio button in the group; First throws InvalidOperationException
         // when none is.
         return Group.Controls.OfType<RadioButton>().First(Button => Button.Checked).Text;
      }

      private static string Number_Text(double Value)
      {
         // Invariant formatting always writes '.' as the decimal point, the form Read_Value
         // accepts.
         return Value.ToString(CultureInfo.InvariantCulture);
      }
   }
}
