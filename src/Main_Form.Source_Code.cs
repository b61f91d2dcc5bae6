/*
 * Saves the kept filter as a C source file holding a design comment, coefficient tables and a
 * filter() function that takes one sample per call. The FIR form is written whenever coefficients
 * exist, the same precedence Response uses; otherwise the sections are written as a cascade with
 * the recurrence Impulse_Response uses. Source_Code_Text reads Module1 only, so it reflects the
 * last successful calculation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EasyFILTER
{
   public partial class Main_Form
   {
      private void Menu_Save_Source_Code_Click(object sender, EventArgs e)
      {
         // Neither kind of filter has been kept yet.
         if (Module1.Sections == null && Module1.Fir_Coefficients == null)
         {
            Module1.Show_Message("Please calculate a filter first.");
            return;
         }
         // Writes only when the dialog is confirmed; WriteAllText replaces an existing file.
         if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            File.WriteAllText(this.saveFileDialog1.FileName, Source_Code_Text());
      }

      /// <summary>
      /// The kept filter as a C source file: the design in a comment, the coefficients, and
      /// double filter(double x), one sample in and one out, its state in static variables.
      /// </summary>
      public static string Source_Code_Text()
      {
         var Text = new StringBuilder();
         Text.AppendLine("/*");
         Text.AppendLine(" * Audio digital filter");
         // Each line of the design text becomes one line of the comment block.
         foreach (string Line in Module1.Design_Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
            Text.AppendLine(" * " + Line);
         Text.AppendLine(" */");
         Text.AppendLine();
         if (Module1.Fir_Coefficients != null)
         {
            double[] H = Module1.Fir_Coefficients;
            Text.AppendLine("#define FILTER_LENGTH " + H.Length);
            Text.AppendLine();
            Append_Array(Text, "static const double filter_h[FILTER_LENGTH]", H.Select(C_Number));
            Text.AppendLine("double filter(double x)");
            Text.AppendLine("{");
            Text.AppendLine("   static double delay[FILTER_LENGTH];");
            Text.AppendLine("   static int newest;");
            Text.AppendLine("   double y = 0.0;");
            Text.AppendLine("   int k;");
            // Circular buffer: the new sample is stored first, tap k reads the sample from k calls
            // back, and adding FILTER_LENGTH keeps the index non-negative before %. Static arrays
            // start at zero in C, so the filter begins from silence.
            Text.AppendLine("   delay[newest] = x;");
            Text.AppendLine("   for (k = 0; k < FILTER_LENGTH; k++)");
            Text.AppendLine("      y += filter_h[k] * delay[(newest + FILTER_LENGTH - k) % FILTER_LENGTH];");
            Text.AppendLine("   newest = (newest + 1) % FILTER_LENGTH;");
            Text.AppendLine("   return y;");
            Text.AppendLine("}");
            return Text.ToString();
         }
         Text.AppendLine("#define FILTER_SECTIONS " + Module1.Sections.Length);
         Text.AppendLine();
         Text.AppendLine("/* Second-order sections, in order: y = (b0 + b1 z^-1 + b2 z^-2) / (1 + a1 z^-1 + a2 z^-2) x */");
         // Each section row is {b0, b1, b2, a1, a2}: the first three go to filter_b, the last two
         // to filter_a.
         Append_Array(Text, "static const double filter_b[FILTER_SECTIONS][3]", Module1.Sections.Select(C => "{ " + string.Join(", ", C.Take(3).Select(C_Number)) + " }"));
         Append_Array(Text, "static const double filter_a[FILTER_SECTIONS][2]", Module1.Sections.Select(C => "{ " + string.Join(", ", C.Skip(3).Select(C_Number)) + " }"));
         Text.AppendLine("double filter(double x)");
         Text.AppendLine("{");
         Text.AppendLine("   static double state[FILTER_SECTIONS][2];");
         Text.AppendLine("   int k;");
         Text.AppendLine("   for (k = 0; k < FILTER_SECTIONS; k++)");
         Text.AppendLine("   {");
         // Transposed direct form II: two state values per section, with each section's output
         // becoming the next one's input.
         Text.AppendLine("      double y = filter_b[k][0] * x + state[k][0];");
         Text.AppendLine("      state[k][0] = filter_b[k][1] * x - filter_a[k][0] * y + state[k][1];");
         Text.AppendLine("      state[k][1] = filter_b[k][2] * x - filter_a[k][1] * y;");
         Text.AppendLine("      x = y;");
         Text.AppendLine("   }");
         Text.AppendLine("   return x;");
         Text.AppendLine("}");
         return Text.ToString();
      }

      private static void Append_Array(StringBuilder Text, string Declaration, IEnumerable<string> Rows)
      {
         Text.AppendLine(Declaration + " =");
         Text.AppendLine("{");
         // Joining with ',' between rows leaves no comma after the last row.
         Text.AppendLine(string.Join("," + Environment.NewLine, Rows.Select(Row => "   " + Row)));
         Text.AppendLine("};");
         Text.AppendLine();
      }

      // Round-trip precision, '.' as the decimal point.
      private static string C_Number(double Value)
      {
         // G17 writes 17 significant digits, so 0.1 comes out as 0.10000000000000001.
         return Value.ToString("G17", CultureInfo.InvariantCulture);
      }
   }
}
