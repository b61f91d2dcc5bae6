using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EasyFILTER;
using Xunit;

// The form and Module1 are shared state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Audio_Filter_Calculator.Tests
{
   /// <summary>
   /// Drives the main form as a user does: boxes, buttons and CALCULATE. Message boxes are
   /// recorded instead of shown.
   /// </summary>
   public sealed class Form_Driver : IDisposable
   {
      public readonly Main_Form Form;
      public readonly List<string> Messages = new List<string>();

      public Form_Driver()
      {
         Module1.Show_Message = Text =>
         {
            this.Messages.Add(Text);
            return DialogResult.OK;
         };
         Module1.Sections = null;
         Module1.Fir_Coefficients = null;
         this.Form = new Main_Form();
         this.Form.Show();
      }

      public T Get<T>(string Name) where T : Control
      {
         return (T)this.Form.Controls.Find(Name, true)[0];
      }

      /// <summary>
      /// Clicks the radio buttons named, then sets the boxes (name = text), then CALCULATE.
      /// </summary>
      public void Calculate(string[] Buttons, params string[] Boxes)
      {
         foreach (string Name in Buttons)
            this.Get<RadioButton>(Name).PerformClick();
         foreach (string Box in Boxes)
            this.Get<TextBox>(Box.Split('=')[0]).Text = Box.Split('=')[1];
         this.Get<Button>("btn_Calculate").PerformClick();
      }

      public static double Gain_Db(double F)
      {
         return 20.0 * Math.Log10(Filter_Design.Response(F).Magnitude);
      }

      public void Dispose()
      {
         this.Form.Dispose();
      }
   }
}
