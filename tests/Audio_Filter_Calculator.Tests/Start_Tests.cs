/*
 * Checks the window's state at start and the end of the 300-second trial, which the form's timer
 * enforces.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using EasyFILTER;
using Xunit;

namespace Audio_Filter_Calculator.Tests
{
   public class Start_Tests
   {
      [Fact]
      public void Window_Opens_Ready_For_An_Iir_Lowpass()
      {
         using (var Driver = new Form_Driver())
         {
            Assert.True(Driver.Get<Button>("btn_Calculate").Enabled);
            Assert.True(Driver.Get<MenuStrip>("menuStrip1").Enabled);
            Assert.True(Driver.Get<TextBox>("tb_Order").Enabled);
            Assert.True(Driver.Get<RadioButton>("rb_Filter_Type_Lowpass").Checked);
            // A lowpass needs only the first corner, and the FIR groups stay off while IIR is
            // checked.
            Assert.False(Driver.Get<GroupBox>("gb_Corner_Freq_2").Enabled);
            Assert.False(Driver.Get<GroupBox>("gb_FIR_Filter_Model").Enabled);
            Assert.False(Driver.Get<GroupBox>("gb_FIR_Filter_Options").Enabled);
         }
      }

      [Fact]
      public void Trial_Ends_After_300_Seconds()
      {
         using (var Driver = new Form_Driver())
         {
            // timer1 is private, so reflection reads it to see whether the timer is still running.
            var Timer = (Timer)typeof(Main_Form).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Driver.Form);
            Application.DoEvents();
            Assert.True(Timer.Enabled);
            Assert.True(Driver.Get<Button>("btn_Calculate").Enabled);
            // Moving the start back 301 seconds makes the next tick find more than 300 seconds
            // used.
            Module1.Start_Time -= 301000;
            var Watch = Stopwatch.StartNew();
            // Pumping messages lets the timer tick. The wait is limited to 10 seconds so that a
            // timer that never stops fails the test instead of hanging it.
            while (Timer.Enabled && Watch.ElapsedMilliseconds < 10000)
               Application.DoEvents();
            Assert.False(Timer.Enabled);
            // The used time is capped at exactly 300.0.
            Assert.Equal(300.0, Module1.adx);
            Assert.False(Driver.Get<Button>("btn_Calculate").Enabled);
            Assert.False(Driver.Get<MenuStrip>("menuStrip1").Enabled);
            Assert.False(Driver.Get<GroupBox>("gb_Filter").Enabled);
            // The trial message must be the only message shown.
            Assert.Contains("trial time is over", Assert.Single(Driver.Messages));
         }
      }
   }
}
