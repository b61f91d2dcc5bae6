/*
 * Draws the kept filter into the picture box as one of three plots: magnitude and phase over 0 to
 * Fs/2, the locus of the complex response, or impulse or step samples. Each plot calls Draw_Frame
 * first, which stores the axis limits in Graph_Scale; To_Point maps values to pixels through those
 * limits and Graph_Area, so no point may be placed before the frame is drawn.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Numerics;

namespace EasyFILTER
{
   public partial class Main_Form
   {
      // The plot area inside pictureBox_Grafik, and the values at its edges: X_Min, X_Max, Y_Min, Y_Max.
      private Rectangle Graph_Area;
      private double[] Graph_Scale;

      /// <summary>
      /// Draws the kept filter into pictureBox_Grafik as the checked Graphic Type says.
      /// </summary>
      private void Draw_Graph(double Range)
      {
         var Picture = new Bitmap(this.pictureBox_Grafik.Width, this.pictureBox_Grafik.Height);
         // Leaves 70 pixels left and right for the magnitude and phase labels, 40 above and 52
         // below for the names and frequency labels.
         this.Graph_Area = new Rectangle(70, 40, Picture.Width - 140, Picture.Height - 92);
         using (Graphics G = Graphics.FromImage(Picture))
         {
            G.Clear(Color.White);
            if (this.rb_Freq_Phase_Magnitude.Checked)
               this.Draw_Phase_Magnitude(G, Range);
            else if (this.rb_Freq_Locus.Checked)
               this.Draw_Locus(G);
            else
               this.Draw_Samples(G, this.rb_Step.Checked);
         }
         // The old image is disposed only after the new one is assigned, so the box never holds a
         // disposed bitmap.
         Image Old = this.pictureBox_Grafik.Image;
         this.pictureBox_Grafik.Image = Picture;
         if (Old != null)
            Old.Dispose();
      }

      private void Draw_Phase_Magnitude(Graphics G, double Range)
      {
         const int Points = 500;
         bool Log = this.cb_Logarithmic_Graph.Checked;
         double Fs = Module1.Sample_Rate;
         // 501 responses, one every Fs/1000 Hz, from 0 to Fs/2 inclusive.
         Complex[] H = Enumerable.Range(0, Points + 1).Select(i => Filter_Design.Response(i * Fs / 2.0 / Points)).ToArray();
         double Top = 0.0;
         if (!Log)
         {
            // A NaN magnitude counts as infinite, which pushes the top to its largest value.
            double Largest = H.Max(Value => double.IsNaN(Value.Magnitude) ? double.PositiveInfinity : Value.Magnitude);
            // Rounded up to a half and kept between 1 and 2: a peak of 1.2 gives a top of 1.5, a
            // peak of 0.3 gives 1.
            Top = Math.Max(1.0, Math.Min(2.0, Math.Ceiling(Largest * 2.0) / 2.0));
         }
         // The logarithmic scale runs from -Range dB at the bottom to 0 dB at the top.
         this.Draw_Frame(G, "Frequency (Hz)", 0.0, Fs / 2.0, Log ? "Magnitude (dB)" : "Magnitude", Log ? -Range : 0.0, Top);
         for (int Line = 0; Line <= 8; Line++)
            G.DrawString(Number_Text(180 - 45 * Line), this.Font, Brushes.Red, this.Graph_Area.Right + 4, this.Graph_Area.Top + Line * this.Graph_Area.Height / 8 - 6);
         G.DrawString("Phase (degrees)", this.Font, Brushes.Red, this.Graph_Area.Right - 60, 22);
         PointF[] Magnitude = new PointF[Points + 1];
         PointF[] Phase = new PointF[Points + 1];
         for (int i = 0; i <= Points; i++)
         {
            double F = i * Fs / 2.0 / Points;
            // A zero magnitude gives -infinity dB, which Fraction places on the bottom edge.
            double M = Log ? 20.0 * Math.Log10(H[i].Magnitude) : H[i].Magnitude;
            Magnitude[i] = this.To_Point(F, M);
            double Degrees = double.IsNaN(H[i].Phase) ? 0.0 : H[i].Phase * 180.0 / Math.PI;
            // Phase from -180 to 180 degrees is spread over the whole Y scale: with a log scale of
            // -60 to 0, -90 degrees lands at -60 + 0.25*60 = -45.
            Phase[i] = this.To_Point(F, this.Graph_Scale[2] + (Degrees + 180.0) / 360.0 * (this.Graph_Scale[3] - this.Graph_Scale[2]));
         }
         G.DrawLines(Pens.Red, Phase);
         G.DrawLines(new Pen(Color.Blue, 2.0f), Magnitude);
      }

      private void Draw_Locus(Graphics G)
      {
         const int Points = 1000;
         Complex[] H = Enumerable.Range(0, Points + 1).Select(i => Filter_Design.Response(i * Module1.Sample_Rate / 2.0 / Points)).ToArray();
         double Largest = H.Max(Value => Math.Max(Math.Abs(Value.Real), Math.Abs(Value.Imaginary)));
         // A square frame rounded up to a half and kept between 0.5 and 2: a largest part of 1.1
         // gives ±1.5, and NaN gives ±2.
         double Edge = Math.Max(0.5, Math.Min(2.0, double.IsNaN(Largest) ? 2.0 : Math.Ceiling(Largest * 2.0) / 2.0));
         this.Draw_Frame(G, "Real", -Edge, Edge, "Imaginary", -Edge, Edge);
         G.DrawLines(new Pen(Color.Blue, 2.0f), H.Select(Value => this.To_Point(Value.Real, Value.Imaginary)).ToArray());
      }

      private void Draw_Samples(Graphics G, bool Step)
      {
         const int Cap = 500;
         double[] H = Filter_Design.Impulse_Response(Cap);
         // An FIR filter shows all its taps, as far as the 500 samples computed.
         int Count = Module1.Fir_Coefficients != null ? Module1.Fir_Coefficients.Length : Cap;
         if (Module1.Fir_Coefficients == null)
         {
            // An IIR filter is shown until it has settled, within the cap.
            double Peak = H.Max(Value => Math.Abs(Value));
            int Last = Array.FindLastIndex(H, Value => Math.Abs(Value) > 0.001 * Peak);
            // Shows a fifth more plus 10 samples past the last one above 0.1% of the peak, within
            // 20 to 500: last index 100 gives 130. An all-zero response gives Last = -1 and so the
            // minimum of 20.
            Count = Math.Max(20, Math.Min(Cap, Last + Last / 5 + 10));
         }
         double[] Y = H.Take(Count).ToArray();
         if (Step)
            for (int n = 1; n < Count; n++)
               Y[n] += Y[n - 1];
         // Both limits include 0 so the zero axis, where stems start, is on the plot.
         double Low = Math.Min(0.0, Y.Min());
         double High = Math.Max(0.0, Y.Max());
         // A tenth of the span pads each side; a flat all-zero plot gets ±1.
         double Margin = High > Low ? (High - Low) / 10.0 : 1.0;
         // At least 1 so a one-tap FIR does not give a zero-width X scale.
         this.Draw_Frame(G, "n (samples)", 0.0, Math.Max(1, Count - 1), Step ? "Step response" : "Impulse response", Low - Margin, High + Margin);
         var Pen = new Pen(Color.Blue, 2.0f);
         for (int n = 0; n < Count; n++)
         {
            PointF Point = this.To_Point(n, Y[n]);
            // Each sample is a stem from the zero axis with a 4-pixel dot at its value.
            G.DrawLine(Pen, this.To_Point(n, 0.0), Point);
            G.FillEllipse(Brushes.Blue, Point.X - 2.0f, Point.Y - 2.0f, 4.0f, 4.0f);
         }
      }

      /// <summary>
      /// The grid (10 by 8 divisions), its scale labels and names, and the axes through 0.
      /// </summary>
      private void Draw_Frame(Graphics G, string X_Name, double X_Min, double X_Max, string Y_Name, double Y_Min, double Y_Max)
      {
         this.Graph_Scale = new double[] { X_Min, X_Max, Y_Min, Y_Max };
         Rectangle Area = this.Graph_Area;
         for (int Line = 0; Line <= 10; Line++)
         {
            int X = Area.Left + Line * Area.Width / 10;
            G.DrawLine(Pens.LightGray, X, Area.Top, X, Area.Bottom);
            G.DrawString(Number_Text(Math.Round(X_Min + Line * (X_Max - X_Min) / 10.0, 3)), this.Font, Brushes.Black, X - 15, Area.Bottom + 4);
         }
         for (int Line = 0; Line <= 8; Line++)
         {
            int Y = Area.Top + Line * Area.Height / 8;
            G.DrawLine(Pens.LightGray, Area.Left, Y, Area.Right, Y);
            G.DrawString(Number_Text(Math.Round(Y_Max - Line * (Y_Max - Y_Min) / 8.0, 3)), this.Font, Brushes.Blue, 4, Y - 6);
         }
         G.DrawRectangle(Pens.Gray, Area);
         if (X_Min <= 0.0 && X_Max >= 0.0)
            G.DrawLine(Pens.Black, this.To_Point(0.0, Y_Min), this.To_Point(0.0, Y_Max));
         if (Y_Min <= 0.0 && Y_Max >= 0.0)
            G.DrawLine(Pens.Black, this.To_Point(X_Min, 0.0), this.To_Point(X_Max, 0.0));
         G.DrawString(X_Name, this.Font, Brushes.Black, Area.Left + Area.Width / 2 - 30, Area.Bottom + 24);
         G.DrawString(Y_Name, this.Font, Brushes.Blue, 4, 22);
      }

      /// <summary>
      /// The place of (X, Y) in the plot area; a value beyond the scale, or none, is drawn at its edge.
      /// </summary>
      private PointF To_Point(double X, double Y)
      {
         double[] S = this.Graph_Scale;
         return new PointF((float)(this.Graph_Area.Left + Fraction(X, S[0], S[1]) * this.Graph_Area.Width), (float)(this.Graph_Area.Bottom - Fraction(Y, S[2], S[3]) * this.Graph_Area.Height));
      }

      private static double Fraction(double Value, double Min, double Max)
      {
         // NaN maps to 1, the top or right edge; -infinity maps to 0.
         return double.IsNaN(Value) ? 1.0 : Math.Max(0.0, Math.Min(1.0, (Value - Min) / (Max - Min)));
      }
   }
}
