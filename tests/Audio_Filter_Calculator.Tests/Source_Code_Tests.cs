/*
 * Checks the C source exported for the last calculated filter. Source_Code runs the calculation
 * under German culture, so numbers in the text must not pick up the comma decimal. The first two
 * tests look for the design lines and for every coefficient, written as round-trip invariant
 * numbers. The third test compiles the exported code with gcc, which must be on the path. It then
 * compares its 300-sample impulse response with the program's own response.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using EasyFILTER;
using Xunit;

namespace Audio_Filter_Calculator.Tests
{
   public class Source_Code_Tests
   {
      // Runs Calculate under a culture whose decimal point is ',' and returns the C text.
      private static string Source_Code(Form_Driver Driver, string[] Buttons, params string[] Boxes)
      {
         CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
         // The culture is restored in finally, so a failing assertion does not leave German
         // culture on this thread for the tests that follow.
         try
         {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Driver.Calculate(Buttons, Boxes);
            Assert.Empty(Driver.Messages);
            return Main_Form.Source_Code_Text();
         }
         finally
         {
            Thread.CurrentThread.CurrentCulture = Culture;
         }
      }

      private static string C_Number(double Value)
      {
         // G17 gives enough digits for a double to read back as the same value, with '.' as the
         // decimal point.
         return Value.ToString("G17", CultureInfo.InvariantCulture);
      }

      [Fact]
      public void Iir_Source_Holds_The_Design_And_Its_Sections()
      {
         using (var Driver = new Form_Driver())
         {
            string Text = Source_Code(Driver, new[] { "rb_Filter_Model_Chebyshev", "rb_Filter_Type_Bandpass" }, "tb_Order=4");
            foreach (string Line in new[] { "Filter: IIR", "Model: Chebyshev", "Type: Bandpass", "Sample Rate: 10000 Hz", "Corner Frequency 1: 750 Hz", "Corner Frequency 2: 1250 Hz", "Order: 4", "Ripple: 0.5 dB", "double filter(double x)" })
               Assert.Contains(Line, Text);
            Assert.Equal(4, Module1.Sections.Length);
            foreach (double[] Section in Module1.Sections)
               Assert.Contains("{ " + string.Join(", ", Section.Take(3).Select(C_Number)) + " }", Text);
         }
      }

      [Fact]
      public void Fir_Source_Holds_The_Design_And_Its_Coefficients()
      {
         using (var Driver = new Form_Driver())
         {
            string Text = Source_Code(Driver, new[] { "rb_Filter_FIR", "rb_Raised_Cosine_Response_Sqrt" }, "tb_FIR_Impulse_Length=31");
            foreach (string Line in new[] { "Filter: FIR", "Model: Raised Cosine", "Corner Frequency: 750 Hz", "Impulse Length: 31", "Beta: 0.5", "Raised-cosine response: Sqrt", "Compensation function: No", "Hamming window: No" })
               Assert.Contains(Line, Text);
            // The coefficients must appear in order, one a line, indented three spaces, with a
            // comma at the end of each line but the last.
            Assert.Contains(string.Join("," + Environment.NewLine, Module1.Fir_Coefficients.Select(H => "   " + C_Number(H))), Text);
         }
      }

      [Fact]
      public void Compiled_Filter_Gives_The_Programs_Impulse_Response()
      {
         // A new GUID gives a fresh folder, so runs do not share files.
         string Folder = Path.Combine(Path.GetTempPath(), "filter_source_" + Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(Folder);
         // main.c includes filter.c as text, feeds in a unit impulse followed by zeros, and prints
         // each output with %.17g so no digits are lost.
         File.WriteAllText(Path.Combine(Folder, "main.c"), "#include <stdio.h>\n#include \"filter.c\"\nint main(void)\n{\n   int n;\n   for (n = 0; n < 300; n++)\n      printf(\"%.17g\\n\", filter(n == 0 ? 1.0 : 0.0));\n   return 0;\n}\n");
         using (var Driver = new Form_Driver())
         {
            // The bandpass runs first and the FIR second, on one driver, so the FIR calculation
            // keeps the boxes set here. filter.c is rewritten for each design.
            foreach (string[] Buttons in new[] { new[] { "rb_Filter_Type_Bandpass" }, new[] { "rb_Filter_FIR" } })
            {
               File.WriteAllText(Path.Combine(Folder, "filter.c"), Source_Code(Driver, Buttons, "tb_Freq_1_or_Center_Freq_or_Time_Constant=100", "tb_Freq_2_or_Q_Factor=200", "tb_Order=10"));
               // -Wall -Werror turns any warning into a failure, and the compiler's output must
               // also be empty.
               Assert.Equal("", Run("gcc", "-c -Wall -Werror filter.c", Folder));
               Run("gcc", "-o impulse main.c", Folder);
               double[] Output = Run(Path.Combine(Folder, "impulse"), "", Folder).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(Line => double.Parse(Line, CultureInfo.InvariantCulture)).ToArray();
               double[] Expected = Filter_Design.Impulse_Response(300);
               double Peak = Expected.Max(Value => Math.Abs(Value));
               Assert.True(Peak > 0.0);
               Assert.Equal(300, Output.Length);
               for (int n = 0; n < 300; n++)
                  Assert.True(Math.Abs(Output[n] - Expected[n]) <= 1e-12 * Peak, "sample " + n);
            }
         }
         Directory.Delete(Folder, true);
      }

      private static string Run(string Program, string Arguments, string Folder)
      {
         var Start = new ProcessStartInfo(Program, Arguments) { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
         using (Process Process = Process.Start(Start))
         {
            string Output = Process.StandardOutput.ReadToEnd() + Process.StandardError.ReadToEnd();
            Process.WaitForExit();
            // A nonzero exit code fails the test, with the program's combined output as the
            // message.
            Assert.True(Process.ExitCode == 0, Output);
            return Output;
         }
      }
   }
}
