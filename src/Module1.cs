using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EasyFILTER
{
   /// <summary>
   /// The program's shared values: the trial clock, the model flag that the type handlers read,
   /// and the filter that CALCULATE last computed, which the graphs and the source-code export read.
   /// </summary>
   public static class Module1
   {
      // True only while the Resonator model is checked.
      public static bool Resonator_Checked;
      // Seconds of the trial used, capped at 300.0 by Tajmer_Funkcija.
      public static double adx;
      public static long Start_Time;
      public static long End_Time;
      public static long Clock_Ticks;

      // The last calculated filter: IIR as second-order sections {b0, b1, b2, a1, a2}, FIR as its
      // coefficients h[n]. Only one of the two is set.
      public static double[][] Sections;
      public static double[] Fir_Coefficients;
      public static double Sample_Rate;
      // The design as calculated, one line a setting, for the source-code comment.
      public static string Design_Text;

      // Every message box of the program goes through here.
      public static Func<string, DialogResult> Show_Message = Text => MessageBox.Show(Text, "Audio Digital Filter Calculator");

      /// <summary>
      /// A monotonic clock in milliseconds: changing the machine's date does not move it.
      /// </summary>
      public static long clock()
      {
         return Stopwatch.GetTimestamp() / (Stopwatch.Frequency / 1000);
      }

      [STAThread]
      public static void Main()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.Run(new Main_Form());
      }
   }
}
