using System;
using System.Windows.Forms;

namespace EasyFILTER
{
   public partial class Main_Form
   {
      public Main_Form()
      {
         this.InitializeComponent();
         // The IIR handler enables the IIR groups and, through Butterworth and Lowpass, the
         // corner-frequency boxes; the groups that no handler sets are enabled here.
         this.rb_Filter_IIR_CheckedChanged(this, EventArgs.Empty);
         this.gb_Filter.Enabled = true;
         this.gb_Sample_Rate.Enabled = true;
         this.gb_Order.Enabled = true;
         this.gb_Calculate.Enabled = true;
         this.gb_Graphic_Type.Enabled = true;
         this.menuStrip1.Enabled = true;
         // The trial time runs from here.
         this.Merenje_Vremena(1);
         this.timer1.Start();
      }

      private void Menu_Exit_Click(object sender, EventArgs e)
      {
         Application.Exit();
      }

      private void Main_Form_FormClosing(object sender, FormClosingEventArgs e)
      {
         this.timer1.Stop();
      }

      private void timer1_Tick(object sender, EventArgs e)
      {
         this.Tajmer_Funkcija();
         if (Module1.adx < 300.0)
            return;
         // The trial time is over: back to the state InitializeComponent leaves.
         this.timer1.Stop();
         this.menuStrip1.Enabled = false;
         this.gb_Filter.Enabled = false;
         this.gb_IIR_Filter_Type.Enabled = false;
         this.gb_IIR_Filter_Model.Enabled = false;
         this.gb_FIR_Filter_Model.Enabled = false;
         this.gb_FIR_Filter_Options.Enabled = false;
         this.gb_Sample_Rate.Enabled = false;
         this.gb_Corner_Freq_1.Enabled = false;
         this.gb_Corner_Freq_2.Enabled = false;
         this.gb_Order.Enabled = false;
         this.gb_Calculate.Enabled = false;
         this.gb_Graphic_Type.Enabled = false;
         Module1.Show_Message("The trial time is over.");
      }
   }
}
