using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace EasyFILTER
{
   public enum Filter_Type
   {
      Lowpass,
      Highpass,
      Bandpass,
      Bandstop,
      Allpass
   }

   /// <summary>
   /// The arithmetic behind CALCULATE: IIR filters as cascades of second-order sections
   /// {b0, b1, b2, a1, a2} (bilinear transform of an analog design, with prewarping), FIR filters
   /// as their coefficients, and the response of the filter kept in Module1.
   /// </summary>
   public static class Filter_Design
   {
      private static double Prewarp(double F, double Fs)
      {
         return 2.0 * Fs * Math.Tan(Math.PI * F / Fs);
      }

      /// <summary>
      /// Lowpass prototype poles with the corner at 1 rad/s, -3.01 dB there.
      /// </summary>
      public static List<Complex> Butterworth_Poles(int Order)
      {
         var Poles = new List<Complex>();
         for (int k = 1; k <= Order; k++)
            Poles.Add(Complex.FromPolarCoordinates(1.0, Math.PI * (2 * k + Order - 1) / (2.0 * Order)));
         return Poles;
      }

      /// <summary>
      /// The roots of the order-N Bessel polynomial, scaled so that the gain is -3.01 dB at 1 rad/s.
      /// </summary>
      public static List<Complex> Bessel_Poles(int Order)
      {
         // theta_N(s) = sum a_k s^k, a_k = (2N-k)! / (2^(N-k) k! (N-k)!); a_N = 1.
         double[] A = new double[Order + 1];
         for (int k = 0; k <= Order; k++)
            A[k] = Factorial(2 * Order - k) / (Math.Pow(2.0, Order - k) * Factorial(k) * Factorial(Order - k));
         // Durand-Kerner iteration for the roots of the monic polynomial.
         Complex[] Roots = new Complex[Order];
         double Radius = Math.Pow(A[0], 1.0 / Order);
         for (int i = 0; i < Order; i++)
            Roots[i] = Radius * Complex.Pow(new Complex(0.4, 0.9), i);
         for (int Pass = 0; Pass < 1000; Pass++)
         {
            for (int i = 0; i < Order; i++)
            {
               Complex Denominator = Complex.One;
               for (int j = 0; j < Order; j++)
                  if (j != i)
                     Denominator *= Roots[i] - Roots[j];
               Roots[i] -= Polynomial(A, Roots[i]) / Denominator;
            }
         }
         // |theta(j w)| grows with w: find where it is sqrt(2) times its DC value.
         double Low = 0.0, High = 1.0;
         while (Polynomial(A, new Complex(0.0, High)).Magnitude < A[0] * Math.Sqrt(2.0))
            High *= 2.0;
         for (int Pass = 0; Pass < 100; Pass++)
         {
            double Middle = (Low + High) / 2.0;
            if (Polynomial(A, new Complex(0.0, Middle)).Magnitude < A[0] * Math.Sqrt(2.0))
               Low = Middle;
            else
               High = Middle;
         }
         return Roots.Select(Root => Root / Low).ToList();
      }

      /// <summary>
      /// Chebyshev type I prototype poles: ripple between 0 and -Ripple dB up to 1 rad/s, -Ripple dB
      /// there.
      /// </summary>
      public static List<Complex> Chebyshev_Poles(int Order, double Ripple)
      {
         double Epsilon = Math.Sqrt(Math.Pow(10.0, Ripple / 10.0) - 1.0);
         double Mu = Asinh(1.0 / Epsilon) / Order;
         var Poles = new List<Complex>();
         for (int k = 1; k <= Order; k++)
         {
            double Theta = Math.PI * (2 * k - 1) / (2.0 * Order);
            Poles.Add(new Complex(-Math.Sinh(Mu) * Math.Sin(Theta), Math.Cosh(Mu) * Math.Cos(Theta)));
         }
         return Poles;
      }

      /// <summary>
      /// The gain of a Chebyshev prototype at DC, the top of its ripple being 1.
      /// </summary>
      public static double Chebyshev_Dc_Gain(int Order, double Ripple)
      {
         return Order % 2 == 1 ? 1.0 : Math.Pow(10.0, -Ripple / 20.0);
      }

      /// <summary>
      /// Lowpass and Highpass have their corner at F1; Bandpass and Bandstop their edges at F1
      /// and F2. Dc_Gain is the prototype's gain at DC, which the filter gets at DC (Lowpass,
      /// Bandstop), at Fs/2 (Highpass) or at the centre (Bandpass).
      /// </summary>
      public static double[][] Classic_Sections(List<Complex> Prototype, double Dc_Gain, Filter_Type Type, double Fs, double F1, double F2)
      {
         double W1 = Prewarp(F1, Fs);
         double W2 = Prewarp(F2, Fs);
         double W0 = Math.Sqrt(W1 * W2);
         double Width = W2 - W1;
         var Poles = new List<Complex>();
         var Zeros = new List<Complex>();
         foreach (Complex P in Prototype)
         {
            if (Type == Filter_Type.Lowpass)
               Poles.Add(P * W1);
            else if (Type == Filter_Type.Highpass)
            {
               Poles.Add(W1 / P);
               Zeros.Add(Complex.Zero);
            }
            else if (Type == Filter_Type.Bandpass)
            {
               Add_Band_Poles(Poles, P * Width / 2.0, W0);
               Zeros.Add(Complex.Zero);
            }
            else
            {
               Add_Band_Poles(Poles, Width / (2.0 * P), W0);
               Zeros.Add(new Complex(0.0, W0));
               Zeros.Add(new Complex(0.0, -W0));
            }
         }
         double Reference = 0.0;
         if (Type == Filter_Type.Highpass)
            Reference = Fs / 2.0;
         else if (Type == Filter_Type.Bandpass)
            Reference = Fs / Math.PI * Math.Atan(W0 / (2.0 * Fs));
         return Digital_Sections(Poles, Zeros, Fs, Reference, Dc_Gain);
      }

      /// <summary>
      /// Second order, centre F0, quality Q: Bandpass with gain 1 at F0, Bandstop with a null at
      /// F0, Allpass with gain 1 everywhere.
      /// </summary>
      public static double[][] Resonator_Sections(Filter_Type Type, double Fs, double F0, double Q)
      {
         double W0 = Prewarp(F0, Fs);
         var Poles = new List<Complex>();
         Add_Band_Poles(Poles, new Complex(-W0 / (2.0 * Q), 0.0), W0);
         var Zeros = new List<Complex>();
         if (Type == Filter_Type.Bandpass)
            Zeros.Add(Complex.Zero);
         else if (Type == Filter_Type.Bandstop)
         {
            Zeros.Add(new Complex(0.0, W0));
            Zeros.Add(new Complex(0.0, -W0));
         }
         else
            Zeros.AddRange(Poles.Select(P => -P));
         return Digital_Sections(Poles, Zeros, Fs, Type == Filter_Type.Bandpass ? F0 : 0.0, 1.0);
      }

      /// <summary>
      /// H(s) = 1 + W0/s: y[n] = y[n-1] + (1+k)x[n] + (k-1)x[n-1], k = tan(pi*F0/Fs).
      /// </summary>
      public static double[][] Proportional_Integral_Sections(double Fs, double F0)
      {
         double K = Math.Tan(Math.PI * F0 / Fs);
         return new double[][] { new double[] { 1.0 + K, K - 1.0, 0.0, -1.0, 0.0 } };
      }

      /// <summary>
      /// The raised-cosine family: the target response (0 to Fs/2) sampled as an impulse
      /// response at t = n - (L-1)/2. Response: 0 raised cosine, 1 its square root, 2 brick wall.
      /// </summary>
      public static double[] Raised_Cosine(double Fs, double Fc, int Length, double Beta, int Response, bool Compensation, bool Hamming_Window)
      {
         Func<double, double> Target = F =>
         {
            double Gain = 1.0;
            if (Response != 2 && F > (1.0 - Beta) * Fc)
               Gain = 0.5 * (1.0 + Math.Cos(Math.PI * (F - (1.0 - Beta) * Fc) / (2.0 * Beta * Fc)));
            if (Response == 1)
               Gain = Math.Sqrt(Gain);
            double X = Math.PI * F / Fs;
            if (Compensation && X > 0.0)
               Gain *= X / Math.Sin(X);
            return Gain;
         };
         // The pieces on which the target is smooth; it is 0 above the last.
         var Edges = new List<double> { 0.0 };
         if (Response == 2)
            Edges.Add(Fc);
         else
         {
            Edges.Add((1.0 - Beta) * Fc);
            Edges.Add((1.0 + Beta) * Fc);
         }
         double[] H = new double[Length];
         for (int n = 0; n < Length; n++)
         {
            double T = n - (Length - 1) / 2.0;
            double Sum = 0.0;
            for (int Piece = 1; Piece < Edges.Count; Piece++)
               Sum += Simpson(F => Target(F) * Math.Cos(2.0 * Math.PI * F * T / Fs), Edges[Piece - 1], Math.Min(Edges[Piece], Fs / 2.0));
            H[n] = 2.0 / Fs * Sum;
            if (Hamming_Window && Length > 1)
               H[n] *= 0.54 - 0.46 * Math.Cos(2.0 * Math.PI * n / (Length - 1));
         }
         return H;
      }

      /// <summary>
      /// h[n] = 2/(pi*t) for odd t = n - (L-1)/2, 0 for even t.
      /// </summary>
      public static double[] Hilbert_Transformer(int Length)
      {
         double[] H = new double[Length];
         for (int n = 0; n < Length; n++)
         {
            double T = n - (Length - 1) / 2.0;
            if (Math.Abs(Math.IEEERemainder(T, 2.0)) == 1.0)
               H[n] = 2.0 / (Math.PI * T);
         }
         return H;
      }

      /// <summary>
      /// The response of the kept filter at F Hz.
      /// </summary>
      public static Complex Response(double F)
      {
         Complex Z1 = Complex.FromPolarCoordinates(1.0, -2.0 * Math.PI * F / Module1.Sample_Rate);
         if (Module1.Fir_Coefficients != null)
         {
            Complex Sum = Complex.Zero;
            for (int n = Module1.Fir_Coefficients.Length - 1; n >= 0; n--)
               Sum = Sum * Z1 + Module1.Fir_Coefficients[n];
            return Sum;
         }
         return Sections_Response(Module1.Sections, Z1);
      }

      /// <summary>
      /// The first Count samples of the kept filter's impulse response.
      /// </summary>
      public static double[] Impulse_Response(int Count)
      {
         double[] Output = new double[Count];
         if (Module1.Fir_Coefficients != null)
         {
            Array.Copy(Module1.Fir_Coefficients, Output, Math.Min(Count, Module1.Fir_Coefficients.Length));
            return Output;
         }
         double[][] State = Module1.Sections.Select(Section => new double[2]).ToArray();
         for (int n = 0; n < Count; n++)
         {
            double X = n == 0 ? 1.0 : 0.0;
            for (int k = 0; k < Module1.Sections.Length; k++)
            {
               double[] C = Module1.Sections[k];
               double Y = C[0] * X + State[k][0];
               State[k][0] = C[1] * X - C[3] * Y + State[k][1];
               State[k][1] = C[2] * X - C[4] * Y;
               X = Y;
            }
            Output[n] = X;
         }
         return Output;
      }

      private static Complex Sections_Response(double[][] Sections, Complex Z1)
      {
         Complex H = Complex.One;
         foreach (double[] C in Sections)
            H *= (C[0] + Z1 * (C[1] + Z1 * C[2])) / (1.0 + Z1 * (C[3] + Z1 * C[4]));
         return H;
      }

      /// <summary>
      /// Bilinear transform of analog poles and zeros (the missing zeros lie at infinity, z = -1),
      /// paired into sections and scaled to Gain at the frequency Reference.
      /// </summary>
      private static double[][] Digital_Sections(List<Complex> Poles, List<Complex> Zeros, double Fs, double Reference, double Gain)
      {
         Func<Complex, Complex> Bilinear = S => (2.0 * Fs + S) / (2.0 * Fs - S);
         List<Complex> Z_Zeros = Zeros.Select(Bilinear).ToList();
         while (Z_Zeros.Count < Poles.Count)
            Z_Zeros.Add(new Complex(-1.0, 0.0));
         List<double[]> Denominators = Factors(Poles.Select(Bilinear).ToList(), false);
         List<double[]> Numerators = Factors(Z_Zeros, true);
         int Count = Math.Max(Denominators.Count, Numerators.Count);
         double[][] Sections = new double[Count][];
         for (int k = 0; k < Count; k++)
         {
            double[] B = k < Numerators.Count ? Numerators[k] : new double[2];
            double[] A = k < Denominators.Count ? Denominators[k] : new double[2];
            Sections[k] = new double[] { 1.0, B[0], B[1], A[0], A[1] };
         }
         Complex H = Sections_Response(Sections, Complex.FromPolarCoordinates(1.0, -2.0 * Math.PI * Reference / Fs));
         double Scale = Gain / (Math.Sign(H.Real) * H.Magnitude);
         for (int i = 0; i < 3; i++)
            Sections[0][i] *= Scale;
         return Sections;
      }

      /// <summary>
      /// Groups roots into factors 1 + c1 z^-1 + c2 z^-2: conjugate pairs, then the real roots two
      /// by two (sorted; for zeros the smallest with the largest), a lone one last.
      /// </summary>
      private static List<double[]> Factors(List<Complex> Roots, bool Outer_Pairs)
      {
         var Result = new List<double[]>();
         var Real = new List<double>();
         foreach (Complex R in Roots)
         {
            if (Math.Abs(R.Imaginary) <= 1e-9 * Math.Max(1.0, R.Magnitude))
               Real.Add(R.Real);
            else if (R.Imaginary > 0.0)
               Result.Add(new double[] { -2.0 * R.Real, R.Magnitude * R.Magnitude });
         }
         Real.Sort();
         while (Real.Count > 1)
         {
            double First = Real[0];
            double Second = Outer_Pairs ? Real[Real.Count - 1] : Real[1];
            Real.RemoveAt(Outer_Pairs ? Real.Count - 1 : 1);
            Real.RemoveAt(0);
            Result.Add(new double[] { -(First + Second), First * Second });
         }
         if (Real.Count == 1)
            Result.Add(new double[] { -Real[0], 0.0 });
         return Result;
      }

      private static Complex Polynomial(double[] A, Complex S)
      {
         Complex Sum = Complex.Zero;
         for (int k = A.Length - 1; k >= 0; k--)
            Sum = Sum * S + A[k];
         return Sum;
      }

      private static double Factorial(int N)
      {
         double Product = 1.0;
         for (int i = 2; i <= N; i++)
            Product *= i;
         return Product;
      }

      private static double Asinh(double X)
      {
         return Math.Log(X + Math.Sqrt(X * X + 1.0));
      }

      private static double Simpson(Func<double, double> G, double From, double To)
      {
         const int Steps = 2000;
         if (To <= From)
            return 0.0;
         double Step = (To - From) / Steps;
         double Sum = G(From) + G(To);
         for (int i = 1; i < Steps; i++)
            Sum += (i % 2 == 1 ? 4.0 : 2.0) * G(From + i * Step);
         return Sum * Step / 3.0;
      }

      private static void Add_Band_Poles(List<Complex> Poles, Complex Half, double W0)
      {
         // The two roots of s^2 - 2*Half*s + W0^2.
         Complex Root = Complex.Sqrt(Half * Half - W0 * W0);
         Poles.Add(Half + Root);
         Poles.Add(Half - Root);
      }
   }
}
