/*
 * Builds the filter-design window and keeps its input controls consistent with the chosen filter
 * family, model, type and graph kind. The filter and model radio handlers enable or disable the
 * dependent group boxes and relabel the two frequency boxes. They re-click sibling buttons with
 * PerformClick so that the type handlers run as well. Module1.Resonator_Checked is the one flag
 * shared between handlers: model handlers write it and the Bandpass and Bandstop handlers read it.
 * KeyPress handlers limit typing to digits, backspace and, for two boxes, a decimal separator. A
 * timing helper measures elapsed clock ticks into Module1 fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace EasyFILTER
{
   public partial class Main_Form : Form
   {
      private ToolStripMenuItem Menu_Save_Source_Code;
      private ToolStripSeparator toolStripSeparator1;
      private GroupBox gb_IIR_Filter_Model;
      private RadioButton rb_Filter_Model_Chebyshev;
      private RadioButton rb_Filter_Model_Bessel;
      private RadioButton rb_Filter_Model_Butterworth;
      private GroupBox gb_IIR_Filter_Type;
      private RadioButton rb_Filter_Type_Bandstop;
      private RadioButton rb_Filter_Type_Bandpass;
      private RadioButton rb_Filter_Type_Highpass;
      private RadioButton rb_Filter_Type_Lowpass;
      private TextBox tb_Sample_Rate;
      private GroupBox gb_Sample_Rate;
      private Label lbl_Samples;
      private GroupBox gb_Corner_Freq_1;
      private Label lbl_Corner_Freq_1;
      /// <summary>
      /// One box is reused for each model's first input: a corner frequency, a center frequency, or
      /// whatever the group box label currently says. The FIR handler also reads it as the corner
      /// frequency for its impulse-length estimate.
      /// </summary>
      private TextBox tb_Freq_1_or_Center_Freq_or_Time_Constant;
      private GroupBox gb_Corner_Freq_2;
      private Label lbl_Corner_Freq_2;
      /// <summary>
      /// Holds either the second corner frequency or the Resonator's Q factor, so the model
      /// handlers switch its MaxLength between 6 and 2 digits.
      /// </summary>
      private TextBox tb_Freq_2_or_Q_Factor;
      private RadioButton rb_Filter_Model_Resonator;
      private RadioButton rb_Filter_Type_Allpass;
      private GroupBox gb_Order;
      private Button btn_Calculate;
      private Label lbl_Order;
      private PictureBox pictureBox_Grafik;
      private RadioButton rb_Step;
      private RadioButton rb_Impulse;
      private RadioButton rb_Freq_Locus;
      private RadioButton rb_Freq_Phase_Magnitude;
      private TextBox tb_Order;
      /// <summary>
      /// timer1 is created with this container, so disposing the container in DisposeComponents
      /// also disposes the timer.
      /// </summary>
      private IContainer components;
      private ToolStripMenuItem Menu_Exit;
      private MenuStrip menuStrip1;
      private ToolStripMenuItem Menu_File;
      private Label lbl_Chebyshev_Ripple_1;
      private TextBox tb_Chebyshev_Ripple;
      private CheckBox cb_Logarithmic_Graph;
      private Label lbl_Log_Min;
      private TextBox tb_Log_Min;
      private GroupBox gb_Calculate;
      private GroupBox gb_Filter;
      private RadioButton rb_Filter_FIR;
      private RadioButton rb_Filter_IIR;
      private Label lbl_Chebyshev_Ripple_2;
      private RadioButton rb_Filter_Model_Proportional_Integral;
      private GroupBox gb_FIR_Filter_Model;
      private RadioButton rb_Filter_Model_Hilbert_Transformer;
      private RadioButton rb_Filter_Model_Raised_Cosine;
      private GroupBox gb_FIR_Filter_Options;
      private GroupBox gb_Raised_Cosine_Compensation;
      private RadioButton rb_Raised_Cosine_Compensation_No;
      private RadioButton rb_Raised_Cosine_Compensation_Yes;
      private Label lbl_FIR_Impulse_Length;
      private GroupBox gb_Raised_Cosine_Response;
      private RadioButton rb_Raised_Cosine_Response_No;
      private RadioButton rb_Raised_Cosine_Response_Sqrt;
      private RadioButton rb_Raised_Cosine_Response_Yes;
      private TextBox tb_FIR_Impulse_Length;
      private Label lbl_Raised_Cosine_Beta;
      private TextBox tb_Raised_Cosine_Beta;
      private CheckBox cb_Raised_Cosine_Hamming_Window;
      private GroupBox gb_Graphic_Type;
      private Timer timer1;
      /// <summary>
      /// Placed at the same location and size as pictureBox_Grafik and hidden at start, so showing
      /// it covers the graph area with read-only text.
      /// </summary>
      private TextBox textBox1;
      private SaveFileDialog saveFileDialog1;

      /// <summary>
      /// Stores the seconds-like value from Merenje_Vremena(0) in Module1.adx and caps it at 300.0.
      /// It reads only End_Time minus Start_Time, so Merenje_Vremena(1) must have run first for the
      /// result to be meaningful.
      /// </summary>
      public void Tajmer_Funkcija()
      {
         Module1.adx = Merenje_Vremena(0);
         if (Module1.adx >= 300.0)
            Module1.adx = 300.0;
      }

      /// <summary>
      /// Flag 1 stamps Module1.Start_Time and returns 0.0. Flag 0 stamps End_Time, stores the
      /// difference in Clock_Ticks and returns it divided by 1000. For example, 2500 ticks gives
      /// 2.5. Any other flag changes nothing and returns 0.0.
      /// </summary>
      public double Merenje_Vremena(byte Start_Flag)
      {
         double num = 0.0;
         if (Start_Flag == (byte)1)
            Module1.Start_Time = Module1.clock();
         else if (Start_Flag == (byte)0)
         {
            Module1.End_Time = Module1.clock();
            Module1.Clock_Ticks = Module1.End_Time - Module1.Start_Time;
            num = Module1.Clock_Ticks / 1000.0;
         }
         return num;
      }

      /// <summary>
      /// Called from Dispose only when disposing is true; a null container means no components were
      /// ever created, so nothing is released.
      /// </summary>
      private void DisposeComponents()
      {
         if (this.components == null)
            return;
         this.components.Dispose();
      }

      /// <summary>
      /// Every group box and the menu strip start disabled here. Each default Checked value (IIR,
      /// Butterworth, Lowpass, Raised Cosine, response Yes, compensation No, Phase/Magnitude) is
      /// assigned before that control's CheckedChanged handler is attached, so none of the enabling
      /// logic below runs while the form is constructed.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
         this.Menu_Exit = new ToolStripMenuItem();
         this.menuStrip1 = new MenuStrip();
         this.Menu_File = new ToolStripMenuItem();
         this.Menu_Save_Source_Code = new ToolStripMenuItem();
         this.toolStripSeparator1 = new ToolStripSeparator();
         this.saveFileDialog1 = new SaveFileDialog();
         this.gb_IIR_Filter_Model = new GroupBox();
         this.lbl_Chebyshev_Ripple_2 = new Label();
         this.rb_Filter_Model_Proportional_Integral = new RadioButton();
         this.lbl_Chebyshev_Ripple_1 = new Label();
         this.rb_Filter_Model_Resonator = new RadioButton();
         this.rb_Filter_Model_Chebyshev = new RadioButton();
         this.rb_Filter_Model_Bessel = new RadioButton();
         this.tb_Chebyshev_Ripple = new TextBox();
         this.rb_Filter_Model_Butterworth = new RadioButton();
         this.lbl_Order = new Label();
         this.tb_Order = new TextBox();
         this.gb_IIR_Filter_Type = new GroupBox();
         this.rb_Filter_Type_Allpass = new RadioButton();
         this.rb_Filter_Type_Bandstop = new RadioButton();
         this.rb_Filter_Type_Bandpass = new RadioButton();
         this.rb_Filter_Type_Highpass = new RadioButton();
         this.rb_Filter_Type_Lowpass = new RadioButton();
         this.tb_Sample_Rate = new TextBox();
         this.gb_Sample_Rate = new GroupBox();
         this.lbl_Samples = new Label();
         this.gb_Corner_Freq_1 = new GroupBox();
         this.lbl_Corner_Freq_1 = new Label();
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant = new TextBox();
         this.gb_Corner_Freq_2 = new GroupBox();
         this.lbl_Corner_Freq_2 = new Label();
         this.tb_Freq_2_or_Q_Factor = new TextBox();
         this.gb_Order = new GroupBox();
         this.btn_Calculate = new Button();
         this.pictureBox_Grafik = new PictureBox();
         this.rb_Step = new RadioButton();
         this.rb_Impulse = new RadioButton();
         this.rb_Freq_Locus = new RadioButton();
         this.rb_Freq_Phase_Magnitude = new RadioButton();
         this.cb_Logarithmic_Graph = new CheckBox();
         this.lbl_Log_Min = new Label();
         this.tb_Log_Min = new TextBox();
         this.gb_Calculate = new GroupBox();
         this.gb_Filter = new GroupBox();
         this.rb_Filter_FIR = new RadioButton();
         this.rb_Filter_IIR = new RadioButton();
         this.gb_FIR_Filter_Model = new GroupBox();
         this.rb_Filter_Model_Hilbert_Transformer = new RadioButton();
         this.rb_Filter_Model_Raised_Cosine = new RadioButton();
         this.gb_FIR_Filter_Options = new GroupBox();
         this.gb_Raised_Cosine_Compensation = new GroupBox();
         this.rb_Raised_Cosine_Compensation_No = new RadioButton();
         this.rb_Raised_Cosine_Compensation_Yes = new RadioButton();
         this.lbl_FIR_Impulse_Length = new Label();
         this.gb_Raised_Cosine_Response = new GroupBox();
         this.rb_Raised_Cosine_Response_No = new RadioButton();
         this.rb_Raised_Cosine_Response_Sqrt = new RadioButton();
         this.rb_Raised_Cosine_Response_Yes = new RadioButton();
         this.tb_FIR_Impulse_Length = new TextBox();
         this.lbl_Raised_Cosine_Beta = new Label();
         this.tb_Raised_Cosine_Beta = new TextBox();
         this.cb_Raised_Cosine_Hamming_Window = new CheckBox();
         this.gb_Graphic_Type = new GroupBox();
         this.timer1 = new Timer(this.components);
         this.textBox1 = new TextBox();
         this.menuStrip1.SuspendLayout();
         this.gb_IIR_Filter_Model.SuspendLayout();
         this.gb_IIR_Filter_Type.SuspendLayout();
         this.gb_Sample_Rate.SuspendLayout();
         this.gb_Corner_Freq_1.SuspendLayout();
         this.gb_Corner_Freq_2.SuspendLayout();
         this.gb_Order.SuspendLayout();
         ((ISupportInitialize)this.pictureBox_Grafik).BeginInit();
         this.gb_Calculate.SuspendLayout();
         this.gb_Filter.SuspendLayout();
         this.gb_FIR_Filter_Model.SuspendLayout();
         this.gb_FIR_Filter_Options.SuspendLayout();
         this.gb_Raised_Cosine_Compensation.SuspendLayout();
         this.gb_Raised_Cosine_Response.SuspendLayout();
         this.gb_Graphic_Type.SuspendLayout();
         this.SuspendLayout();
         this.Menu_Exit.Name = "Menu_Exit";
         this.Menu_Exit.Size = new Size(168, 22);
         this.Menu_Exit.Text = "Exit";
         this.Menu_Exit.Click += new EventHandler(this.Menu_Exit_Click);
         this.menuStrip1.BackColor = SystemColors.Control;
         this.menuStrip1.Enabled = false;
         this.menuStrip1.Items.AddRange(new ToolStripItem[1]
         {
            this.Menu_File
         });
         this.menuStrip1.Location = new Point(0, 0);
         this.menuStrip1.Name = "menuStrip1";
         this.menuStrip1.Padding = new Padding(4, 2, 0, 2);
         this.menuStrip1.Size = new Size(1008, 24);
         this.menuStrip1.Stretch = false;
         this.menuStrip1.TabIndex = 84;
         this.menuStrip1.Text = "menuStrip2";
         this.Menu_File.DropDownItems.AddRange(new ToolStripItem[3]
         {
            this.Menu_Save_Source_Code,
            this.toolStripSeparator1,
            this.Menu_Exit
         });
         this.Menu_File.Name = "Menu_File";
         this.Menu_File.Size = new Size(37, 20);
         this.Menu_File.Text = "File";
         this.Menu_Save_Source_Code.Name = "Menu_Save_Source_Code";
         this.Menu_Save_Source_Code.Size = new Size(168, 22);
         this.Menu_Save_Source_Code.Text = "Save Source Code";
         this.Menu_Save_Source_Code.Click += new EventHandler(this.Menu_Save_Source_Code_Click);
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new Size(165, 6);
         this.saveFileDialog1.DefaultExt = "txt";
         this.saveFileDialog1.FileName = "EasyFILTER Source Code";
         this.saveFileDialog1.Filter = "C-code Files | *.c";
         this.saveFileDialog1.InitialDirectory = ".\\Source Code\\";
         this.saveFileDialog1.Title = "Save a EasyFILTER Source Code File";
         this.gb_IIR_Filter_Model.Controls.Add(this.lbl_Chebyshev_Ripple_2);
         this.gb_IIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Proportional_Integral);
         this.gb_IIR_Filter_Model.Controls.Add(this.lbl_Chebyshev_Ripple_1);
         this.gb_IIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Resonator);
         this.gb_IIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Chebyshev);
         this.gb_IIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Bessel);
         this.gb_IIR_Filter_Model.Controls.Add(this.tb_Chebyshev_Ripple);
         this.gb_IIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Butterworth);
         this.gb_IIR_Filter_Model.Enabled = false;
         this.gb_IIR_Filter_Model.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_IIR_Filter_Model.Location = new Point(8, 158);
         this.gb_IIR_Filter_Model.Name = "gb_IIR_Filter_Model";
         this.gb_IIR_Filter_Model.Size = new Size(169, 114);
         this.gb_IIR_Filter_Model.TabIndex = 124;
         this.gb_IIR_Filter_Model.TabStop = false;
         this.gb_IIR_Filter_Model.Text = "IIR Filter Model";
         this.lbl_Chebyshev_Ripple_2.AutoSize = true;
         this.lbl_Chebyshev_Ripple_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Chebyshev_Ripple_2.ForeColor = SystemColors.ControlText;
         this.lbl_Chebyshev_Ripple_2.Location = new Point(108, 75);
         this.lbl_Chebyshev_Ripple_2.Name = "lbl_Chebyshev_Ripple_2";
         this.lbl_Chebyshev_Ripple_2.Size = new Size(38, 13);
         this.lbl_Chebyshev_Ripple_2.TabIndex = 145;
         this.lbl_Chebyshev_Ripple_2.Text = "(- dB)";
         this.rb_Filter_Model_Proportional_Integral.AutoSize = true;
         this.rb_Filter_Model_Proportional_Integral.Location = new Point(10, 88);
         this.rb_Filter_Model_Proportional_Integral.Name = "rb_Filter_Model_Proportional_Integral";
         this.rb_Filter_Model_Proportional_Integral.Size = new Size(148, 17);
         this.rb_Filter_Model_Proportional_Integral.TabIndex = 11;
         this.rb_Filter_Model_Proportional_Integral.Text = "Proportional - Integral";
         this.rb_Filter_Model_Proportional_Integral.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Proportional_Integral.CheckedChanged += new EventHandler(this.rb_Filter_Model_Proportional_Integral_CheckedChanged);
         this.lbl_Chebyshev_Ripple_1.AutoSize = true;
         this.lbl_Chebyshev_Ripple_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Chebyshev_Ripple_1.ForeColor = SystemColors.ControlText;
         this.lbl_Chebyshev_Ripple_1.Location = new Point(106, 36);
         this.lbl_Chebyshev_Ripple_1.Name = "lbl_Chebyshev_Ripple_1";
         this.lbl_Chebyshev_Ripple_1.Size = new Size(43, 13);
         this.lbl_Chebyshev_Ripple_1.TabIndex = 144;
         this.lbl_Chebyshev_Ripple_1.Text = "Ripple";
         this.rb_Filter_Model_Resonator.AutoSize = true;
         this.rb_Filter_Model_Resonator.Location = new Point(10, 71);
         this.rb_Filter_Model_Resonator.Name = "rb_Filter_Model_Resonator";
         this.rb_Filter_Model_Resonator.Size = new Size(83, 17);
         this.rb_Filter_Model_Resonator.TabIndex = 10;
         this.rb_Filter_Model_Resonator.Text = "Resonator";
         this.rb_Filter_Model_Resonator.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Resonator.CheckedChanged += new EventHandler(this.rb_Filter_Resonator_CheckedChanged);
         this.rb_Filter_Model_Chebyshev.AutoSize = true;
         this.rb_Filter_Model_Chebyshev.Location = new Point(10, 54);
         this.rb_Filter_Model_Chebyshev.Name = "rb_Filter_Model_Chebyshev";
         this.rb_Filter_Model_Chebyshev.Size = new Size(87, 17);
         this.rb_Filter_Model_Chebyshev.TabIndex = 9;
         this.rb_Filter_Model_Chebyshev.Text = "Chebyshev";
         this.rb_Filter_Model_Chebyshev.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Chebyshev.CheckedChanged += new EventHandler(this.rb_Filter_Chebyshev_CheckedChanged);
         this.rb_Filter_Model_Bessel.AutoSize = true;
         this.rb_Filter_Model_Bessel.Location = new Point(10, 36);
         this.rb_Filter_Model_Bessel.Name = "rb_Filter_Model_Bessel";
         this.rb_Filter_Model_Bessel.Size = new Size(62, 17);
         this.rb_Filter_Model_Bessel.TabIndex = 8;
         this.rb_Filter_Model_Bessel.Text = "Bessel";
         this.rb_Filter_Model_Bessel.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Bessel.CheckedChanged += new EventHandler(this.rb_Filter_Bessel_CheckedChanged);
         this.tb_Chebyshev_Ripple.Anchor = AnchorStyles.None;
         this.tb_Chebyshev_Ripple.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Chebyshev_Ripple.Location = new Point(104, 51);
         this.tb_Chebyshev_Ripple.MaxLength = 5;
         this.tb_Chebyshev_Ripple.Name = "tb_Chebyshev_Ripple";
         this.tb_Chebyshev_Ripple.Size = new Size(47, 22);
         this.tb_Chebyshev_Ripple.TabIndex = 12;
         this.tb_Chebyshev_Ripple.Text = "0,5";
         this.tb_Chebyshev_Ripple.TextAlign = HorizontalAlignment.Center;
         this.tb_Chebyshev_Ripple.TextChanged += new EventHandler(this.tb_Chebyshev_Ripple_TextChanged);
         this.tb_Chebyshev_Ripple.KeyPress += new KeyPressEventHandler(this.tb_Chebyshev_Ripple_KeyPress);
         this.rb_Filter_Model_Butterworth.AutoSize = true;
         this.rb_Filter_Model_Butterworth.Checked = true;
         this.rb_Filter_Model_Butterworth.Location = new Point(10, 18);
         this.rb_Filter_Model_Butterworth.Name = "rb_Filter_Model_Butterworth";
         this.rb_Filter_Model_Butterworth.Size = new Size(90, 17);
         this.rb_Filter_Model_Butterworth.TabIndex = 7;
         this.rb_Filter_Model_Butterworth.TabStop = true;
         this.rb_Filter_Model_Butterworth.Text = "Butterworth";
         this.rb_Filter_Model_Butterworth.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Butterworth.CheckedChanged += new EventHandler(this.rb_Filter_Butterworth_CheckedChanged);
         this.lbl_Order.AutoSize = true;
         this.lbl_Order.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Order.ForeColor = SystemColors.ControlText;
         this.lbl_Order.Location = new Point(82, 23);
         this.lbl_Order.Name = "lbl_Order";
         this.lbl_Order.Size = new Size(48, 13);
         this.lbl_Order.TabIndex = 128;
         this.lbl_Order.Text = "(1 - 10)";
         this.tb_Order.Anchor = AnchorStyles.None;
         this.tb_Order.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Order.Location = new Point(9, 18);
         this.tb_Order.MaxLength = 2;
         this.tb_Order.Name = "tb_Order";
         this.tb_Order.Size = new Size(67, 22);
         this.tb_Order.TabIndex = 10;
         this.tb_Order.Text = "3";
         this.tb_Order.TextAlign = HorizontalAlignment.Center;
         this.tb_Order.TextChanged += new EventHandler(this.tb_Order_TextChanged);
         this.tb_Order.KeyPress += new KeyPressEventHandler(this.tb_Order_KeyPress);
         this.gb_IIR_Filter_Type.Controls.Add(this.rb_Filter_Type_Allpass);
         this.gb_IIR_Filter_Type.Controls.Add(this.rb_Filter_Type_Bandstop);
         this.gb_IIR_Filter_Type.Controls.Add(this.rb_Filter_Type_Bandpass);
         this.gb_IIR_Filter_Type.Controls.Add(this.rb_Filter_Type_Highpass);
         this.gb_IIR_Filter_Type.Controls.Add(this.rb_Filter_Type_Lowpass);
         this.gb_IIR_Filter_Type.Enabled = false;
         this.gb_IIR_Filter_Type.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_IIR_Filter_Type.Location = new Point(8, 78);
         this.gb_IIR_Filter_Type.Name = "gb_IIR_Filter_Type";
         this.gb_IIR_Filter_Type.Size = new Size(169, 79);
         this.gb_IIR_Filter_Type.TabIndex = 125;
         this.gb_IIR_Filter_Type.TabStop = false;
         this.gb_IIR_Filter_Type.Text = "IIR Filter Type";
         this.rb_Filter_Type_Allpass.AutoSize = true;
         this.rb_Filter_Type_Allpass.Enabled = false;
         this.rb_Filter_Type_Allpass.Location = new Point(86, 53);
         this.rb_Filter_Type_Allpass.Name = "rb_Filter_Type_Allpass";
         this.rb_Filter_Type_Allpass.Size = new Size(65, 17);
         this.rb_Filter_Type_Allpass.TabIndex = 6;
         this.rb_Filter_Type_Allpass.Text = "Allpass";
         this.rb_Filter_Type_Allpass.UseVisualStyleBackColor = true;
         this.rb_Filter_Type_Allpass.CheckedChanged += new EventHandler(this.rb_Filter_Type_Allpass_CheckedChanged);
         this.rb_Filter_Type_Bandstop.AutoSize = true;
         this.rb_Filter_Type_Bandstop.Location = new Point(86, 35);
         this.rb_Filter_Type_Bandstop.Name = "rb_Filter_Type_Bandstop";
         this.rb_Filter_Type_Bandstop.Size = new Size(78, 17);
         this.rb_Filter_Type_Bandstop.TabIndex = 5;
         this.rb_Filter_Type_Bandstop.Text = "Bandstop";
         this.rb_Filter_Type_Bandstop.UseVisualStyleBackColor = true;
         this.rb_Filter_Type_Bandstop.CheckedChanged += new EventHandler(this.rb_Filter_Type_Bandstop_CheckedChanged);
         this.rb_Filter_Type_Bandpass.AutoSize = true;
         this.rb_Filter_Type_Bandpass.Location = new Point(86, 17);
         this.rb_Filter_Type_Bandpass.Name = "rb_Filter_Type_Bandpass";
         this.rb_Filter_Type_Bandpass.Size = new Size(80, 17);
         this.rb_Filter_Type_Bandpass.TabIndex = 4;
         this.rb_Filter_Type_Bandpass.Text = "Bandpass";
         this.rb_Filter_Type_Bandpass.UseVisualStyleBackColor = true;
         this.rb_Filter_Type_Bandpass.CheckedChanged += new EventHandler(this.rb_Filter_Type_Bandpass_CheckedChanged);
         this.rb_Filter_Type_Highpass.AutoSize = true;
         this.rb_Filter_Type_Highpass.Location = new Point(10, 35);
         this.rb_Filter_Type_Highpass.Name = "rb_Filter_Type_Highpass";
         this.rb_Filter_Type_Highpass.Size = new Size(77, 17);
         this.rb_Filter_Type_Highpass.TabIndex = 3;
         this.rb_Filter_Type_Highpass.Text = "Highpass";
         this.rb_Filter_Type_Highpass.UseVisualStyleBackColor = true;
         this.rb_Filter_Type_Highpass.CheckedChanged += new EventHandler(this.rb_Filter_Type_Highpass_CheckedChanged);
         this.rb_Filter_Type_Lowpass.AutoSize = true;
         this.rb_Filter_Type_Lowpass.Checked = true;
         this.rb_Filter_Type_Lowpass.Location = new Point(10, 17);
         this.rb_Filter_Type_Lowpass.Name = "rb_Filter_Type_Lowpass";
         this.rb_Filter_Type_Lowpass.Size = new Size(74, 17);
         this.rb_Filter_Type_Lowpass.TabIndex = 2;
         this.rb_Filter_Type_Lowpass.TabStop = true;
         this.rb_Filter_Type_Lowpass.Text = "Lowpass";
         this.rb_Filter_Type_Lowpass.UseVisualStyleBackColor = true;
         this.rb_Filter_Type_Lowpass.CheckedChanged += new EventHandler(this.rb_Filter_Type_Lowpass_CheckedChanged);
         this.tb_Sample_Rate.Anchor = AnchorStyles.None;
         this.tb_Sample_Rate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Sample_Rate.Location = new Point(9, 19);
         this.tb_Sample_Rate.MaxLength = 6;
         this.tb_Sample_Rate.Name = "tb_Sample_Rate";
         this.tb_Sample_Rate.Size = new Size(67, 22);
         this.tb_Sample_Rate.TabIndex = 11;
         this.tb_Sample_Rate.Text = "10000";
         this.tb_Sample_Rate.TextAlign = HorizontalAlignment.Center;
         this.tb_Sample_Rate.TextChanged += new EventHandler(this.tb_Sample_Rate_TextChanged);
         this.tb_Sample_Rate.KeyPress += new KeyPressEventHandler(this.tb_Sample_Rate_KeyPress);
         this.gb_Sample_Rate.Controls.Add(this.lbl_Samples);
         this.gb_Sample_Rate.Controls.Add(this.tb_Sample_Rate);
         this.gb_Sample_Rate.Enabled = false;
         this.gb_Sample_Rate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Sample_Rate.Location = new Point(183, 26);
         this.gb_Sample_Rate.Name = "gb_Sample_Rate";
         this.gb_Sample_Rate.Size = new Size(169, 51);
         this.gb_Sample_Rate.TabIndex = 127;
         this.gb_Sample_Rate.TabStop = false;
         this.gb_Sample_Rate.Text = "Sample Rate";
         this.lbl_Samples.AutoSize = true;
         this.lbl_Samples.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Samples.Location = new Point(82, 24);
         this.lbl_Samples.Name = "lbl_Samples";
         this.lbl_Samples.Size = new Size(80, 13);
         this.lbl_Samples.TabIndex = 127;
         this.lbl_Samples.Text = "Samples/sec";
         this.lbl_Samples.TextAlign = ContentAlignment.TopCenter;
         this.gb_Corner_Freq_1.Controls.Add(this.lbl_Corner_Freq_1);
         this.gb_Corner_Freq_1.Controls.Add(this.tb_Freq_1_or_Center_Freq_or_Time_Constant);
         this.gb_Corner_Freq_1.Enabled = false;
         this.gb_Corner_Freq_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Corner_Freq_1.Location = new Point(183, 78);
         this.gb_Corner_Freq_1.Name = "gb_Corner_Freq_1";
         this.gb_Corner_Freq_1.Size = new Size(169, 56);
         this.gb_Corner_Freq_1.TabIndex = 128;
         this.gb_Corner_Freq_1.TabStop = false;
         this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
         this.lbl_Corner_Freq_1.AutoSize = true;
         this.lbl_Corner_Freq_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Corner_Freq_1.Location = new Point(82, 25);
         this.lbl_Corner_Freq_1.Name = "lbl_Corner_Freq_1";
         this.lbl_Corner_Freq_1.Size = new Size(22, 13);
         this.lbl_Corner_Freq_1.TabIndex = 127;
         this.lbl_Corner_Freq_1.Text = "Hz";
         this.lbl_Corner_Freq_1.TextAlign = ContentAlignment.MiddleLeft;
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Anchor = AnchorStyles.None;
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Location = new Point(9, 20);
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.MaxLength = 6;
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Name = "tb_Freq_1_or_Center_Freq_or_Time_Constant";
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Size = new Size(67, 22);
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.TabIndex = 12;
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Text = "750";
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.TextAlign = HorizontalAlignment.Center;
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.TextChanged += new EventHandler(this.tb_Freq_1_or_Center_Freq_TextChanged);
         this.tb_Freq_1_or_Center_Freq_or_Time_Constant.KeyPress += new KeyPressEventHandler(this.tb_Freq_1_or_Center_Freq_KeyPress);
         this.gb_Corner_Freq_2.Controls.Add(this.lbl_Corner_Freq_2);
         this.gb_Corner_Freq_2.Controls.Add(this.tb_Freq_2_or_Q_Factor);
         this.gb_Corner_Freq_2.Enabled = false;
         this.gb_Corner_Freq_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Corner_Freq_2.Location = new Point(183, 135);
         this.gb_Corner_Freq_2.Name = "gb_Corner_Freq_2";
         this.gb_Corner_Freq_2.Size = new Size(169, 56);
         this.gb_Corner_Freq_2.TabIndex = 129;
         this.gb_Corner_Freq_2.TabStop = false;
         this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         this.lbl_Corner_Freq_2.AutoSize = true;
         this.lbl_Corner_Freq_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Corner_Freq_2.Location = new Point(82, 25);
         this.lbl_Corner_Freq_2.Name = "lbl_Corner_Freq_2";
         this.lbl_Corner_Freq_2.Size = new Size(22, 13);
         this.lbl_Corner_Freq_2.TabIndex = 127;
         this.lbl_Corner_Freq_2.Text = "Hz";
         this.lbl_Corner_Freq_2.TextAlign = ContentAlignment.MiddleLeft;
         this.tb_Freq_2_or_Q_Factor.Anchor = AnchorStyles.None;
         this.tb_Freq_2_or_Q_Factor.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Freq_2_or_Q_Factor.Location = new Point(9, 20);
         this.tb_Freq_2_or_Q_Factor.MaxLength = 6;
         this.tb_Freq_2_or_Q_Factor.Name = "tb_Freq_2_or_Q_Factor";
         this.tb_Freq_2_or_Q_Factor.Size = new Size(67, 22);
         this.tb_Freq_2_or_Q_Factor.TabIndex = 13;
         this.tb_Freq_2_or_Q_Factor.Text = "1250";
         this.tb_Freq_2_or_Q_Factor.TextAlign = HorizontalAlignment.Center;
         this.tb_Freq_2_or_Q_Factor.TextChanged += new EventHandler(this.tb_Freq_2_or_Q_Factor_TextChanged);
         this.tb_Freq_2_or_Q_Factor.KeyPress += new KeyPressEventHandler(this.tb_Freq_2_or_Q_Factor_KeyPress);
         this.gb_Order.Controls.Add(this.lbl_Order);
         this.gb_Order.Controls.Add(this.tb_Order);
         this.gb_Order.Enabled = false;
         this.gb_Order.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Order.Location = new Point(183, 194);
         this.gb_Order.Name = "gb_Order";
         this.gb_Order.Size = new Size(169, 51);
         this.gb_Order.TabIndex = 130;
         this.gb_Order.TabStop = false;
         this.gb_Order.Text = "Filter Order";
         this.btn_Calculate.BackColor = Color.Red;
         this.btn_Calculate.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.btn_Calculate.Location = new Point(9, 16);
         this.btn_Calculate.Name = "btn_Calculate";
         this.btn_Calculate.Size = new Size(150, 63);
         this.btn_Calculate.TabIndex = 20;
         this.btn_Calculate.Text = "CALCULATE";
         this.btn_Calculate.UseVisualStyleBackColor = false;
         this.btn_Calculate.Click += new EventHandler(this.btn_Calculate_Click);
         this.pictureBox_Grafik.Location = new Point(358, 32);
         this.pictureBox_Grafik.Name = "pictureBox_Grafik";
         this.pictureBox_Grafik.Size = new Size(643, 522);
         this.pictureBox_Grafik.TabIndex = 142;
         this.pictureBox_Grafik.TabStop = false;
         this.rb_Step.AutoSize = true;
         this.rb_Step.BackColor = SystemColors.ControlDark;
         this.rb_Step.Location = new Point(84, 66);
         this.rb_Step.Name = "rb_Step";
         this.rb_Step.Size = new Size(51, 17);
         this.rb_Step.TabIndex = 26;
         this.rb_Step.Text = "Step";
         this.rb_Step.UseVisualStyleBackColor = false;
         this.rb_Step.CheckedChanged += new EventHandler(this.rb_Step_CheckedChanged);
         this.rb_Impulse.AutoSize = true;
         this.rb_Impulse.BackColor = SystemColors.ControlDark;
         this.rb_Impulse.Location = new Point(8, 66);
         this.rb_Impulse.Name = "rb_Impulse";
         this.rb_Impulse.Size = new Size(68, 17);
         this.rb_Impulse.TabIndex = 25;
         this.rb_Impulse.Text = "Impulse";
         this.rb_Impulse.UseVisualStyleBackColor = false;
         this.rb_Impulse.CheckedChanged += new EventHandler(this.rb_Impulse_CheckedChanged);
         this.rb_Freq_Locus.AutoSize = true;
         this.rb_Freq_Locus.BackColor = SystemColors.ControlDark;
         this.rb_Freq_Locus.Location = new Point(8, 44);
         this.rb_Freq_Locus.Name = "rb_Freq_Locus";
         this.rb_Freq_Locus.Size = new Size(130, 17);
         this.rb_Freq_Locus.TabIndex = 24;
         this.rb_Freq_Locus.Text = "Frequency (Locus)";
         this.rb_Freq_Locus.UseVisualStyleBackColor = false;
         this.rb_Freq_Locus.CheckedChanged += new EventHandler(this.rb_Freq_Locus_CheckedChanged);
         this.rb_Freq_Phase_Magnitude.AutoSize = true;
         this.rb_Freq_Phase_Magnitude.BackColor = SystemColors.ControlDark;
         this.rb_Freq_Phase_Magnitude.Checked = true;
         this.rb_Freq_Phase_Magnitude.Location = new Point(8, 21);
         this.rb_Freq_Phase_Magnitude.Name = "rb_Freq_Phase_Magnitude";
         this.rb_Freq_Phase_Magnitude.Size = new Size(196, 17);
         this.rb_Freq_Phase_Magnitude.TabIndex = 23;
         this.rb_Freq_Phase_Magnitude.TabStop = true;
         this.rb_Freq_Phase_Magnitude.Text = "Frequency (Phase/Magnitude)";
         this.rb_Freq_Phase_Magnitude.UseVisualStyleBackColor = false;
         this.rb_Freq_Phase_Magnitude.CheckedChanged += new EventHandler(this.rb_Freq_Phase_Magnitude_CheckedChanged);
         this.cb_Logarithmic_Graph.AutoSize = true;
         this.cb_Logarithmic_Graph.BackColor = SystemColors.ControlDark;
         this.cb_Logarithmic_Graph.Location = new Point(208, 66);
         this.cb_Logarithmic_Graph.Name = "cb_Logarithmic_Graph";
         this.cb_Logarithmic_Graph.Size = new Size(129, 17);
         this.cb_Logarithmic_Graph.TabIndex = 28;
         this.cb_Logarithmic_Graph.Text = "Logarithmic Graph";
         this.cb_Logarithmic_Graph.UseVisualStyleBackColor = false;
         this.cb_Logarithmic_Graph.CheckedChanged += new EventHandler(this.cb_Log_Graph_CheckedChanged);
         this.lbl_Log_Min.AutoSize = true;
         this.lbl_Log_Min.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Log_Min.Location = new Point(231, 41);
         this.lbl_Log_Min.Name = "lbl_Log_Min";
         this.lbl_Log_Min.Size = new Size(79, 13);
         this.lbl_Log_Min.TabIndex = 127;
         this.lbl_Log_Min.Text = "Range (- dB)";
         this.lbl_Log_Min.TextAlign = ContentAlignment.TopCenter;
         this.tb_Log_Min.Anchor = AnchorStyles.None;
         this.tb_Log_Min.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Log_Min.Location = new Point(238, 18);
         this.tb_Log_Min.MaxLength = 3;
         this.tb_Log_Min.Name = "tb_Log_Min";
         this.tb_Log_Min.Size = new Size(67, 22);
         this.tb_Log_Min.TabIndex = 27;
         this.tb_Log_Min.Text = "150";
         this.tb_Log_Min.TextAlign = HorizontalAlignment.Center;
         this.tb_Log_Min.TextChanged += new EventHandler(this.tb_Log_Min_TextChanged);
         this.tb_Log_Min.KeyPress += new KeyPressEventHandler(this.tb_Log_Min_KeyPress);
         this.gb_Calculate.Controls.Add(this.btn_Calculate);
         this.gb_Calculate.Enabled = false;
         this.gb_Calculate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Calculate.Location = new Point(183, 246);
         this.gb_Calculate.Name = "gb_Calculate";
         this.gb_Calculate.Size = new Size(169, 91);
         this.gb_Calculate.TabIndex = 144;
         this.gb_Calculate.TabStop = false;
         this.gb_Filter.Controls.Add(this.rb_Filter_FIR);
         this.gb_Filter.Controls.Add(this.rb_Filter_IIR);
         this.gb_Filter.Enabled = false;
         this.gb_Filter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Filter.Location = new Point(8, 26);
         this.gb_Filter.Name = "gb_Filter";
         this.gb_Filter.Size = new Size(169, 51);
         this.gb_Filter.TabIndex = 145;
         this.gb_Filter.TabStop = false;
         this.gb_Filter.Text = "Filter";
         this.rb_Filter_FIR.AutoSize = true;
         this.rb_Filter_FIR.Location = new Point(91, 19);
         this.rb_Filter_FIR.Name = "rb_Filter_FIR";
         this.rb_Filter_FIR.Size = new Size(45, 17);
         this.rb_Filter_FIR.TabIndex = 1;
         this.rb_Filter_FIR.Text = "FIR";
         this.rb_Filter_FIR.UseVisualStyleBackColor = true;
         this.rb_Filter_FIR.CheckedChanged += new EventHandler(this.rb_Filter_FIR_CheckedChanged);
         this.rb_Filter_IIR.AutoSize = true;
         this.rb_Filter_IIR.Checked = true;
         this.rb_Filter_IIR.Location = new Point(39, 19);
         this.rb_Filter_IIR.Name = "rb_Filter_IIR";
         this.rb_Filter_IIR.Size = new Size(42, 17);
         this.rb_Filter_IIR.TabIndex = 0;
         this.rb_Filter_IIR.TabStop = true;
         this.rb_Filter_IIR.Text = "IIR";
         this.rb_Filter_IIR.UseVisualStyleBackColor = true;
         this.rb_Filter_IIR.CheckedChanged += new EventHandler(this.rb_Filter_IIR_CheckedChanged);
         this.gb_FIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Hilbert_Transformer);
         this.gb_FIR_Filter_Model.Controls.Add(this.rb_Filter_Model_Raised_Cosine);
         this.gb_FIR_Filter_Model.Enabled = false;
         this.gb_FIR_Filter_Model.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_FIR_Filter_Model.Location = new Point(8, 274);
         this.gb_FIR_Filter_Model.Name = "gb_FIR_Filter_Model";
         this.gb_FIR_Filter_Model.Size = new Size(169, 63);
         this.gb_FIR_Filter_Model.TabIndex = 146;
         this.gb_FIR_Filter_Model.TabStop = false;
         this.gb_FIR_Filter_Model.Text = "FIR Filter Model";
         this.rb_Filter_Model_Hilbert_Transformer.AutoSize = true;
         this.rb_Filter_Model_Hilbert_Transformer.Location = new Point(10, 36);
         this.rb_Filter_Model_Hilbert_Transformer.Name = "rb_Filter_Model_Hilbert_Transformer";
         this.rb_Filter_Model_Hilbert_Transformer.Size = new Size(133, 17);
         this.rb_Filter_Model_Hilbert_Transformer.TabIndex = 14;
         this.rb_Filter_Model_Hilbert_Transformer.Text = "Hilbert Transformer";
         this.rb_Filter_Model_Hilbert_Transformer.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Hilbert_Transformer.CheckedChanged += new EventHandler(this.rb_Filter_Model_Hilbert_Transformer_CheckedChanged);
         this.rb_Filter_Model_Raised_Cosine.AutoSize = true;
         this.rb_Filter_Model_Raised_Cosine.Checked = true;
         this.rb_Filter_Model_Raised_Cosine.Location = new Point(10, 18);
         this.rb_Filter_Model_Raised_Cosine.Name = "rb_Filter_Model_Raised_Cosine";
         this.rb_Filter_Model_Raised_Cosine.Size = new Size(106, 17);
         this.rb_Filter_Model_Raised_Cosine.TabIndex = 13;
         this.rb_Filter_Model_Raised_Cosine.TabStop = true;
         this.rb_Filter_Model_Raised_Cosine.Text = "Raised Cosine";
         this.rb_Filter_Model_Raised_Cosine.UseVisualStyleBackColor = true;
         this.rb_Filter_Model_Raised_Cosine.CheckedChanged += new EventHandler(this.rb_Filter_Model_Raised_Cosine_CheckedChanged);
         this.gb_FIR_Filter_Options.Controls.Add(this.gb_Raised_Cosine_Compensation);
         this.gb_FIR_Filter_Options.Controls.Add(this.lbl_FIR_Impulse_Length);
         this.gb_FIR_Filter_Options.Controls.Add(this.gb_Raised_Cosine_Response);
         this.gb_FIR_Filter_Options.Controls.Add(this.tb_FIR_Impulse_Length);
         this.gb_FIR_Filter_Options.Controls.Add(this.lbl_Raised_Cosine_Beta);
         this.gb_FIR_Filter_Options.Controls.Add(this.tb_Raised_Cosine_Beta);
         this.gb_FIR_Filter_Options.Controls.Add(this.cb_Raised_Cosine_Hamming_Window);
         this.gb_FIR_Filter_Options.Enabled = false;
         this.gb_FIR_Filter_Options.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_FIR_Filter_Options.Location = new Point(8, 337);
         this.gb_FIR_Filter_Options.Name = "gb_FIR_Filter_Options";
         this.gb_FIR_Filter_Options.Size = new Size(344, 124);
         this.gb_FIR_Filter_Options.TabIndex = 147;
         this.gb_FIR_Filter_Options.TabStop = false;
         this.gb_FIR_Filter_Options.Text = "FIR Filter Options";
         this.gb_Raised_Cosine_Compensation.Controls.Add(this.rb_Raised_Cosine_Compensation_No);
         this.gb_Raised_Cosine_Compensation.Controls.Add(this.rb_Raised_Cosine_Compensation_Yes);
         this.gb_Raised_Cosine_Compensation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Raised_Cosine_Compensation.Location = new Point(184, 67);
         this.gb_Raised_Cosine_Compensation.Name = "gb_Raised_Cosine_Compensation";
         this.gb_Raised_Cosine_Compensation.Size = new Size(151, 45);
         this.gb_Raised_Cosine_Compensation.TabIndex = 149;
         this.gb_Raised_Cosine_Compensation.TabStop = false;
         this.gb_Raised_Cosine_Compensation.Text = "Compensation function";
         this.rb_Raised_Cosine_Compensation_No.AutoSize = true;
         this.rb_Raised_Cosine_Compensation_No.Checked = true;
         this.rb_Raised_Cosine_Compensation_No.Location = new Point(79, 18);
         this.rb_Raised_Cosine_Compensation_No.Name = "rb_Raised_Cosine_Compensation_No";
         this.rb_Raised_Cosine_Compensation_No.Size = new Size(41, 17);
         this.rb_Raised_Cosine_Compensation_No.TabIndex = 22;
         this.rb_Raised_Cosine_Compensation_No.TabStop = true;
         this.rb_Raised_Cosine_Compensation_No.Text = "No";
         this.rb_Raised_Cosine_Compensation_No.UseVisualStyleBackColor = true;
         this.rb_Raised_Cosine_Compensation_Yes.AutoSize = true;
         this.rb_Raised_Cosine_Compensation_Yes.Location = new Point(27, 18);
         this.rb_Raised_Cosine_Compensation_Yes.Name = "rb_Raised_Cosine_Compensation_Yes";
         this.rb_Raised_Cosine_Compensation_Yes.Size = new Size(46, 17);
         this.rb_Raised_Cosine_Compensation_Yes.TabIndex = 21;
         this.rb_Raised_Cosine_Compensation_Yes.Text = "Yes";
         this.rb_Raised_Cosine_Compensation_Yes.UseVisualStyleBackColor = true;
         this.lbl_FIR_Impulse_Length.AutoSize = true;
         this.lbl_FIR_Impulse_Length.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_FIR_Impulse_Length.Location = new Point(83, 48);
         this.lbl_FIR_Impulse_Length.Name = "lbl_FIR_Impulse_Length";
         this.lbl_FIR_Impulse_Length.Size = new Size(250, 13);
         this.lbl_FIR_Impulse_Length.TabIndex = 129;
         this.lbl_FIR_Impulse_Length.Text = "Impulse Length (4×(samp.rate/cor.freq.)+1)";
         this.lbl_FIR_Impulse_Length.TextAlign = ContentAlignment.TopCenter;
         this.gb_Raised_Cosine_Response.Controls.Add(this.rb_Raised_Cosine_Response_No);
         this.gb_Raised_Cosine_Response.Controls.Add(this.rb_Raised_Cosine_Response_Sqrt);
         this.gb_Raised_Cosine_Response.Controls.Add(this.rb_Raised_Cosine_Response_Yes);
         this.gb_Raised_Cosine_Response.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Raised_Cosine_Response.Location = new Point(11, 67);
         this.gb_Raised_Cosine_Response.Name = "gb_Raised_Cosine_Response";
         this.gb_Raised_Cosine_Response.Size = new Size(167, 45);
         this.gb_Raised_Cosine_Response.TabIndex = 148;
         this.gb_Raised_Cosine_Response.TabStop = false;
         this.gb_Raised_Cosine_Response.Text = "Raised-cosine response";
         this.rb_Raised_Cosine_Response_No.AutoSize = true;
         this.rb_Raised_Cosine_Response_No.Location = new Point(115, 18);
         this.rb_Raised_Cosine_Response_No.Name = "rb_Raised_Cosine_Response_No";
         this.rb_Raised_Cosine_Response_No.Size = new Size(41, 17);
         this.rb_Raised_Cosine_Response_No.TabIndex = 19;
         this.rb_Raised_Cosine_Response_No.Text = "No";
         this.rb_Raised_Cosine_Response_No.UseVisualStyleBackColor = true;
         this.rb_Raised_Cosine_Response_Sqrt.AutoSize = true;
         this.rb_Raised_Cosine_Response_Sqrt.Location = new Point(61, 18);
         this.rb_Raised_Cosine_Response_Sqrt.Name = "rb_Raised_Cosine_Response_Sqrt";
         this.rb_Raised_Cosine_Response_Sqrt.Size = new Size(48, 17);
         this.rb_Raised_Cosine_Response_Sqrt.TabIndex = 18;
         this.rb_Raised_Cosine_Response_Sqrt.Text = "Sqrt";
         this.rb_Raised_Cosine_Response_Sqrt.UseVisualStyleBackColor = true;
         this.rb_Raised_Cosine_Response_Yes.AutoSize = true;
         this.rb_Raised_Cosine_Response_Yes.Checked = true;
         this.rb_Raised_Cosine_Response_Yes.Location = new Point(9, 18);
         this.rb_Raised_Cosine_Response_Yes.Name = "rb_Raised_Cosine_Response_Yes";
         this.rb_Raised_Cosine_Response_Yes.Size = new Size(46, 17);
         this.rb_Raised_Cosine_Response_Yes.TabIndex = 17;
         this.rb_Raised_Cosine_Response_Yes.TabStop = true;
         this.rb_Raised_Cosine_Response_Yes.Text = "Yes";
         this.rb_Raised_Cosine_Response_Yes.UseVisualStyleBackColor = true;
         this.tb_FIR_Impulse_Length.Anchor = AnchorStyles.None;
         this.tb_FIR_Impulse_Length.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_FIR_Impulse_Length.Location = new Point(10, 42);
         this.tb_FIR_Impulse_Length.MaxLength = 6;
         this.tb_FIR_Impulse_Length.Name = "tb_FIR_Impulse_Length";
         this.tb_FIR_Impulse_Length.Size = new Size(67, 22);
         this.tb_FIR_Impulse_Length.TabIndex = 16;
         this.tb_FIR_Impulse_Length.Text = "55";
         this.tb_FIR_Impulse_Length.TextAlign = HorizontalAlignment.Center;
         this.tb_FIR_Impulse_Length.TextChanged += new EventHandler(this.tb_FIR_Impulse_Length_TextChanged);
         this.tb_FIR_Impulse_Length.KeyPress += new KeyPressEventHandler(this.tb_FIR_Impulse_Length_KeyPress);
         this.lbl_Raised_Cosine_Beta.AutoSize = true;
         this.lbl_Raised_Cosine_Beta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.lbl_Raised_Cosine_Beta.Location = new Point(83, 24);
         this.lbl_Raised_Cosine_Beta.Name = "lbl_Raised_Cosine_Beta";
         this.lbl_Raised_Cosine_Beta.Size = new Size(104, 13);
         this.lbl_Raised_Cosine_Beta.TabIndex = 127;
         this.lbl_Raised_Cosine_Beta.Text = "Beta Range (0-1)";
         this.lbl_Raised_Cosine_Beta.TextAlign = ContentAlignment.TopCenter;
         this.tb_Raised_Cosine_Beta.Anchor = AnchorStyles.None;
         this.tb_Raised_Cosine_Beta.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.tb_Raised_Cosine_Beta.Location = new Point(10, 18);
         this.tb_Raised_Cosine_Beta.MaxLength = 6;
         this.tb_Raised_Cosine_Beta.Name = "tb_Raised_Cosine_Beta";
         this.tb_Raised_Cosine_Beta.Size = new Size(66, 22);
         this.tb_Raised_Cosine_Beta.TabIndex = 15;
         this.tb_Raised_Cosine_Beta.Text = "0.5";
         this.tb_Raised_Cosine_Beta.TextAlign = HorizontalAlignment.Center;
         this.tb_Raised_Cosine_Beta.TextChanged += new EventHandler(this.tb_Raised_Cosine_Beta_TextChanged);
         this.tb_Raised_Cosine_Beta.KeyPress += new KeyPressEventHandler(this.tb_Raised_Cosine_Beta_KeyPress);
         this.cb_Raised_Cosine_Hamming_Window.AutoSize = true;
         this.cb_Raised_Cosine_Hamming_Window.BackColor = SystemColors.ControlDark;
         this.cb_Raised_Cosine_Hamming_Window.Location = new Point(210, 24);
         this.cb_Raised_Cosine_Hamming_Window.Name = "cb_Raised_Cosine_Hamming_Window";
         this.cb_Raised_Cosine_Hamming_Window.Size = new Size(123, 17);
         this.cb_Raised_Cosine_Hamming_Window.TabIndex = 20;
         this.cb_Raised_Cosine_Hamming_Window.Text = "Hamming window";
         this.cb_Raised_Cosine_Hamming_Window.UseVisualStyleBackColor = false;
         this.gb_Graphic_Type.Controls.Add(this.lbl_Log_Min);
         this.gb_Graphic_Type.Controls.Add(this.rb_Freq_Phase_Magnitude);
         this.gb_Graphic_Type.Controls.Add(this.tb_Log_Min);
         this.gb_Graphic_Type.Controls.Add(this.rb_Freq_Locus);
         this.gb_Graphic_Type.Controls.Add(this.cb_Logarithmic_Graph);
         this.gb_Graphic_Type.Controls.Add(this.rb_Impulse);
         this.gb_Graphic_Type.Controls.Add(this.rb_Step);
         this.gb_Graphic_Type.Enabled = false;
         this.gb_Graphic_Type.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
         this.gb_Graphic_Type.Location = new Point(8, 461);
         this.gb_Graphic_Type.Name = "gb_Graphic_Type";
         this.gb_Graphic_Type.Size = new Size(344, 94);
         this.gb_Graphic_Type.TabIndex = 150;
         this.gb_Graphic_Type.TabStop = false;
         this.gb_Graphic_Type.Text = "Graphic Type";
         this.timer1.Tick += new EventHandler(this.timer1_Tick);
         this.textBox1.Enabled = false;
         this.textBox1.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
         this.textBox1.Location = new Point(358, 32);
         this.textBox1.Multiline = true;
         this.textBox1.Name = "textBox1";
         this.textBox1.ReadOnly = true;
         this.textBox1.ScrollBars = ScrollBars.Vertical;
         this.textBox1.Size = new Size(643, 522);
         this.textBox1.TabIndex = 151;
         this.textBox1.Visible = false;
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = SystemColors.ControlDark;
         this.ClientSize = new Size(1008, 561);
         this.Controls.Add(this.textBox1);
         this.Controls.Add(this.gb_Graphic_Type);
         this.Controls.Add(this.gb_FIR_Filter_Options);
         this.Controls.Add(this.gb_FIR_Filter_Model);
         this.Controls.Add(this.gb_Filter);
         this.Controls.Add(this.gb_Order);
         this.Controls.Add(this.gb_Calculate);
         this.Controls.Add(this.pictureBox_Grafik);
         this.Controls.Add(this.gb_Corner_Freq_2);
         this.Controls.Add(this.gb_Corner_Freq_1);
         this.Controls.Add(this.gb_Sample_Rate);
         this.Controls.Add(this.gb_IIR_Filter_Type);
         this.Controls.Add(this.gb_IIR_Filter_Model);
         this.Controls.Add(this.menuStrip1);
         this.FormBorderStyle = FormBorderStyle.FixedSingle;
         this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
         this.MaximizeBox = false;
         this.Name = nameof(Main_Form);
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "EasyFILTER TRIAL - Audio Digital Filter Calculator";
         this.FormClosing += new FormClosingEventHandler(this.Main_Form_FormClosing);
         this.menuStrip1.ResumeLayout(false);
         this.menuStrip1.PerformLayout();
         this.gb_IIR_Filter_Model.ResumeLayout(false);
         this.gb_IIR_Filter_Model.PerformLayout();
         this.gb_IIR_Filter_Type.ResumeLayout(false);
         this.gb_IIR_Filter_Type.PerformLayout();
         this.gb_Sample_Rate.ResumeLayout(false);
         this.gb_Sample_Rate.PerformLayout();
         this.gb_Corner_Freq_1.ResumeLayout(false);
         this.gb_Corner_Freq_1.PerformLayout();
         this.gb_Corner_Freq_2.ResumeLayout(false);
         this.gb_Corner_Freq_2.PerformLayout();
         this.gb_Order.ResumeLayout(false);
         this.gb_Order.PerformLayout();
         ((ISupportInitialize)this.pictureBox_Grafik).EndInit();
         this.gb_Calculate.ResumeLayout(false);
         this.gb_Filter.ResumeLayout(false);
         this.gb_Filter.PerformLayout();
         this.gb_FIR_Filter_Model.ResumeLayout(false);
         this.gb_FIR_Filter_Model.PerformLayout();
         this.gb_FIR_Filter_Options.ResumeLayout(false);
         this.gb_FIR_Filter_Options.PerformLayout();
         this.gb_Raised_Cosine_Compensation.ResumeLayout(false);
         this.gb_Raised_Cosine_Compensation.PerformLayout();
         this.gb_Raised_Cosine_Response.ResumeLayout(false);
         this.gb_Raised_Cosine_Response.PerformLayout();
         this.gb_Graphic_Type.ResumeLayout(false);
         this.gb_Graphic_Type.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      /// <summary>
      /// Like every model and type handler here, this one does not test the sender's Checked value,
      /// so it runs both when its button becomes checked and when it becomes unchecked.
      /// </summary>
      private void rb_Filter_Butterworth_CheckedChanged(object sender, EventArgs e)
      {
         Module1.Resonator_Checked = false;
         this.gb_IIR_Filter_Type.Enabled = true;
         this.tb_Order.Enabled = true;
         this.lbl_Order.Enabled = true;
         this.tb_Chebyshev_Ripple.Enabled = false;
         this.lbl_Chebyshev_Ripple_1.Enabled = false;
         this.lbl_Chebyshev_Ripple_2.Enabled = false;
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = true;
         this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
         this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         this.tb_Freq_2_or_Q_Factor.MaxLength = 6;
         this.lbl_Corner_Freq_2.Text = "Hz";
         // Lowpass and Highpass are re-enabled before being clicked because
         // RadioButton.PerformClick does nothing on a control that cannot be selected. After the
         // Resonator model they would still be disabled.
         this.rb_Filter_Type_Lowpass.Enabled = true;
         this.rb_Filter_Type_Highpass.Enabled = true;
         this.rb_Filter_Type_Allpass.Enabled = false;
         // Clicking Highpass and then Lowpass makes Lowpass change state even if it was already
         // checked, so its CheckedChanged handler runs. That leaves box 1 labelled Center
         // Frequency and box 2 labelled Not Used and disabled, replacing the texts set just above.
         this.rb_Filter_Type_Highpass.PerformClick();
         this.rb_Filter_Type_Lowpass.PerformClick();
         this.rb_Filter_Type_Highpass.Checked = false;
         this.rb_Filter_Type_Bandpass.Checked = false;
         this.rb_Filter_Type_Bandstop.Checked = false;
         this.rb_Filter_Type_Allpass.Checked = false;
         this.rb_Filter_Type_Allpass.Enabled = false;
      }

      /// <summary>
      /// Same steps as the Butterworth handler; the Chebyshev ripple inputs stay disabled.
      /// </summary>
      private void rb_Filter_Bessel_CheckedChanged(object sender, EventArgs e)
      {
         Module1.Resonator_Checked = false;
         this.gb_IIR_Filter_Type.Enabled = true;
         this.tb_Order.Enabled = true;
         this.lbl_Order.Enabled = true;
         this.tb_Chebyshev_Ripple.Enabled = false;
         this.lbl_Chebyshev_Ripple_1.Enabled = false;
         this.lbl_Chebyshev_Ripple_2.Enabled = false;
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = true;
         this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
         this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         this.tb_Freq_2_or_Q_Factor.MaxLength = 6;
         this.lbl_Corner_Freq_2.Text = "Hz";
         this.rb_Filter_Type_Lowpass.Enabled = true;
         this.rb_Filter_Type_Highpass.Enabled = true;
         this.rb_Filter_Type_Allpass.Enabled = false;
         this.rb_Filter_Type_Highpass.PerformClick();
         this.rb_Filter_Type_Lowpass.PerformClick();
         this.rb_Filter_Type_Highpass.Checked = false;
         this.rb_Filter_Type_Bandpass.Checked = false;
         this.rb_Filter_Type_Bandstop.Checked = false;
         this.rb_Filter_Type_Allpass.Checked = false;
         this.rb_Filter_Type_Allpass.Enabled = false;
      }

      /// <summary>
      /// Differs from the Butterworth and Bessel handlers only in enabling the ripple box and its
      /// two labels.
      /// </summary>
      private void rb_Filter_Chebyshev_CheckedChanged(object sender, EventArgs e)
      {
         Module1.Resonator_Checked = false;
         this.gb_IIR_Filter_Type.Enabled = true;
         this.tb_Order.Enabled = true;
         this.lbl_Order.Enabled = true;
         this.tb_Chebyshev_Ripple.Enabled = true;
         this.lbl_Chebyshev_Ripple_1.Enabled = true;
         this.lbl_Chebyshev_Ripple_2.Enabled = true;
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = true;
         this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
         this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         this.tb_Freq_2_or_Q_Factor.MaxLength = 6;
         this.lbl_Corner_Freq_2.Text = "Hz";
         this.rb_Filter_Type_Lowpass.Enabled = true;
         this.rb_Filter_Type_Highpass.Enabled = true;
         this.rb_Filter_Type_Allpass.Enabled = false;
         this.rb_Filter_Type_Highpass.PerformClick();
         this.rb_Filter_Type_Lowpass.PerformClick();
         this.rb_Filter_Type_Highpass.Checked = false;
         this.rb_Filter_Type_Bandpass.Checked = false;
         this.rb_Filter_Type_Bandstop.Checked = false;
         this.rb_Filter_Type_Allpass.Checked = false;
         this.rb_Filter_Type_Allpass.Enabled = false;
      }

      private void rb_Filter_Resonator_CheckedChanged(object sender, EventArgs e)
      {
         // Resonator_Checked is true only for the Resonator model. The Bandpass and Bandstop
         // handlers read it to choose between Center Frequency/Q Factor and two corner frequencies.
         Module1.Resonator_Checked = true;
         // The labels are set here directly because, if Bandpass is already checked, assigning
         // Checked = true below raises no event and the Bandpass handler does not run.
         this.gb_IIR_Filter_Type.Enabled = true;
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = true;
         this.gb_Corner_Freq_1.Text = "Center Frequency";
         this.gb_Corner_Freq_2.Text = "Q Factor";
         // Two characters plus the digit-only KeyPress filter allow 0 to 99 to be typed, and the
         // label shows the intended 1 to 99.
         this.tb_Freq_2_or_Q_Factor.MaxLength = 2;
         this.lbl_Corner_Freq_2.Text = "(1 - 99)";
         this.rb_Filter_Type_Bandpass.Enabled = true;
         this.rb_Filter_Type_Bandstop.Enabled = true;
         this.rb_Filter_Type_Allpass.Enabled = true;
         this.rb_Filter_Type_Lowpass.Enabled = false;
         this.rb_Filter_Type_Highpass.Enabled = false;
         this.tb_Order.Enabled = false;
         this.lbl_Order.Enabled = false;
         this.tb_Chebyshev_Ripple.Enabled = false;
         this.lbl_Chebyshev_Ripple_1.Enabled = false;
         this.lbl_Chebyshev_Ripple_2.Enabled = false;
         // Lowpass and Highpass are unchecked before Bandpass is checked, so their handlers
         // (Center Frequency / Not Used, box 2 disabled) run first. The Bandpass handler then runs
         // last and re-enables box 2 as Q Factor.
         this.rb_Filter_Type_Lowpass.Checked = false;
         this.rb_Filter_Type_Highpass.Checked = false;
         this.rb_Filter_Type_Bandpass.Checked = true;
         this.rb_Filter_Type_Bandstop.Checked = false;
         this.rb_Filter_Type_Allpass.Checked = false;
      }

      /// <summary>
      /// Disabling the whole type group leaves whichever type button was checked unchanged. Only
      /// box 1 stays editable.
      /// </summary>
      private void rb_Filter_Model_Proportional_Integral_CheckedChanged(object sender, EventArgs e)
      {
         Module1.Resonator_Checked = false;
         this.gb_IIR_Filter_Type.Enabled = false;
         this.gb_Corner_Freq_1.Text = "Center Frequency";
         this.gb_Corner_Freq_2.Text = "Not Used";
         this.lbl_Corner_Freq_2.Text = "Hz";
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = false;
      }

      /// <summary>
      /// Lowpass and Highpass share one layout: a single frequency in box 1, with box 2 disabled.
      /// </summary>
      private void rb_Filter_Type_Lowpass_CheckedChanged(object sender, EventArgs e)
      {
         this.gb_Corner_Freq_1.Text = "Center Frequency";
         this.gb_Corner_Freq_2.Text = "Not Used";
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = false;
      }

      private void rb_Filter_Type_Highpass_CheckedChanged(object sender, EventArgs e)
      {
         this.gb_Corner_Freq_1.Text = "Center Frequency";
         this.gb_Corner_Freq_2.Text = "Not Used";
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = false;
      }

      private void rb_Filter_Type_Bandpass_CheckedChanged(object sender, EventArgs e)
      {
         // The branch depends on Resonator_Checked, so the model handler must set it before the
         // Bandpass check changes.
         if (Module1.Resonator_Checked)
         {
            this.gb_Corner_Freq_1.Enabled = true;
            this.gb_Corner_Freq_2.Enabled = true;
            this.gb_Corner_Freq_1.Text = "Center Frequency";
            this.gb_Corner_Freq_2.Text = "Q Factor";
         }
         else
         {
            this.gb_Corner_Freq_1.Enabled = true;
            this.gb_Corner_Freq_2.Enabled = true;
            this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
            this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         }
      }

      private void rb_Filter_Type_Bandstop_CheckedChanged(object sender, EventArgs e)
      {
         // The branch depends on Resonator_Checked, so the model handler must set it before the
         // Bandstop check changes.
         if (Module1.Resonator_Checked)
         {
            this.gb_Corner_Freq_1.Enabled = true;
            this.gb_Corner_Freq_2.Enabled = true;
            this.gb_Corner_Freq_1.Text = "Center Frequency";
            this.gb_Corner_Freq_2.Text = "Q Factor";
         }
         else
         {
            this.gb_Corner_Freq_1.Enabled = true;
            this.gb_Corner_Freq_2.Enabled = true;
            this.gb_Corner_Freq_1.Text = "Corner Frequency 1";
            this.gb_Corner_Freq_2.Text = "Corner Frequency 2";
         }
      }

      /// <summary>
      /// Allpass is enabled only by the Resonator handler, so this layout always pairs with Center
      /// Frequency and Q Factor.
      /// </summary>
      private void rb_Filter_Type_Allpass_CheckedChanged(object sender, EventArgs e)
      {
         this.gb_Corner_Freq_1.Enabled = true;
         this.gb_Corner_Freq_2.Enabled = true;
         this.gb_Corner_Freq_1.Text = "Center Frequency";
         this.gb_Corner_Freq_2.Text = "Q Factor";
      }

      /// <summary>
      /// These empty TextChanged handlers are attached in InitializeComponent, so removing one also
      /// means removing its wiring there.
      /// </summary>
      private void tb_Order_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Order_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Character 8 is backspace, so only digits and deletion are typed; a box can still be
         // left empty.
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      private void tb_Sample_Rate_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Sample_Rate_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      private void tb_Freq_1_or_Center_Freq_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Freq_1_or_Center_Freq_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      private void tb_Freq_2_or_Q_Factor_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Freq_2_or_Q_Factor_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      private void tb_Chebyshev_Ripple_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Chebyshev_Ripple_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Both comma and period are accepted, matching the defaults "0,5" here and "0.5" for
         // beta. Nothing limits how many separators are typed.
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ',' && e.KeyChar != '.')
            e.Handled = true;
      }

      private void tb_Raised_Cosine_Beta_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Raised_Cosine_Beta_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ',' && e.KeyChar != '.')
            e.Handled = true;
      }

      private void tb_FIR_Impulse_Length_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_FIR_Impulse_Length_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      private void tb_Log_Min_TextChanged(object sender, EventArgs e)
      {
      }

      private void tb_Log_Min_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            e.Handled = true;
      }

      /// <summary>
      /// The range box simply follows the checkbox; the graph-type handlers below also set its
      /// Enabled state independently.
      /// </summary>
      private void cb_Log_Graph_CheckedChanged(object sender, EventArgs e)
      {
         if (this.cb_Logarithmic_Graph.Checked)
            this.tb_Log_Min.Enabled = true;
         else
            this.tb_Log_Min.Enabled = false;
      }

      private void rb_Filter_IIR_CheckedChanged(object sender, EventArgs e)
      {
         this.gb_IIR_Filter_Type.Enabled = true;
         this.gb_IIR_Filter_Model.Enabled = true;
         this.gb_FIR_Filter_Model.Enabled = false;
         this.gb_FIR_Filter_Options.Enabled = false;
         // Clicking Bessel and then Butterworth forces the Butterworth handler to run even if
         // Butterworth was already checked, which in turn resets the type buttons and frequency
         // labels.
         this.rb_Filter_Model_Bessel.PerformClick();
         this.rb_Filter_Model_Butterworth.PerformClick();
         this.rb_Freq_Phase_Magnitude.Checked = true;
      }

      private void rb_Filter_FIR_CheckedChanged(object sender, EventArgs e)
      {
         // The IIR groups are disabled, but their radio selections are kept, so returning to IIR
         // re-runs the resets above.
         this.gb_IIR_Filter_Type.Enabled = false;
         this.gb_IIR_Filter_Model.Enabled = false;
         this.gb_FIR_Filter_Model.Enabled = true;
         this.gb_FIR_Filter_Options.Enabled = true;
         this.gb_Raised_Cosine_Response.Enabled = true;
         this.gb_Raised_Cosine_Compensation.Enabled = true;
         this.cb_Raised_Cosine_Hamming_Window.Enabled = true;
         this.rb_Raised_Cosine_Compensation_No.Checked = true;
         this.rb_Raised_Cosine_Response_Yes.Checked = true;
         this.tb_Raised_Cosine_Beta.Text = "0.5";
         // Clicking Hilbert and then Raised Cosine makes the Raised Cosine handler run and
         // re-enable the beta, window, response and compensation inputs.
         this.rb_Filter_Model_Hilbert_Transformer.PerformClick();
         this.rb_Filter_Model_Raised_Cosine.PerformClick();
         this.rb_Freq_Phase_Magnitude.Checked = true;
         double Sample_Rate, Corner_Frequency;
         // A cleared or unreadable box leaves the impulse length as it is; CALCULATE names the box.
         if (!double.TryParse(this.tb_Sample_Rate.Text, out Sample_Rate) || !double.TryParse(this.tb_Freq_1_or_Center_Freq_or_Time_Constant.Text, out Corner_Frequency))
            return;
         // Estimates the length as four sample periods per corner period plus one, truncated
         // toward zero. With the defaults, 10000 / 750 × 4 + 1 = 54.33, which becomes 54 and then
         // 55, the value the box starts with.
         int Impulse_Length = (int) (Sample_Rate / Corner_Frequency * 4.0 + 1.0);
         // The result is made odd first. Both clamp limits, 511 and 1, are odd, so every value
         // written is odd and lies between 1 and 511.
         if (Impulse_Length % 2 == 0)
            Impulse_Length = Impulse_Length + 1;
         if (Impulse_Length > 511)
            Impulse_Length = 511;
         else if (Impulse_Length < 1)
            Impulse_Length = 1;
         // This overwrites any length the user typed each time FIR is selected with both boxes read.
         this.tb_FIR_Impulse_Length.Text = Convert.ToString(Impulse_Length);
      }

      /// <summary>
      /// Only the Phase/Magnitude graph offers the logarithmic option. It enables the range box
      /// even when the log checkbox is unchecked.
      /// </summary>
      private void rb_Freq_Phase_Magnitude_CheckedChanged(object sender, EventArgs e)
      {
         this.cb_Logarithmic_Graph.Enabled = true;
         this.tb_Log_Min.Enabled = true;
      }

      /// <summary>
      /// Locus, Impulse and Step graphs all disable the logarithmic checkbox and its range box.
      /// </summary>
      private void rb_Freq_Locus_CheckedChanged(object sender, EventArgs e)
      {
         this.cb_Logarithmic_Graph.Enabled = false;
         this.tb_Log_Min.Enabled = false;
      }

      private void rb_Impulse_CheckedChanged(object sender, EventArgs e)
      {
         this.cb_Logarithmic_Graph.Enabled = false;
         this.tb_Log_Min.Enabled = false;
      }

      private void rb_Step_CheckedChanged(object sender, EventArgs e)
      {
         this.cb_Logarithmic_Graph.Enabled = false;
         this.tb_Log_Min.Enabled = false;
      }

      private void rb_Filter_Model_Raised_Cosine_CheckedChanged(object sender, EventArgs e)
      {
         this.tb_Raised_Cosine_Beta.Enabled = true;
         this.cb_Raised_Cosine_Hamming_Window.Enabled = true;
         this.gb_Raised_Cosine_Response.Enabled = true;
         this.gb_Raised_Cosine_Compensation.Enabled = true;
         // Resets the response to Yes and the compensation to No each time Raised Cosine is
         // chosen. This must come after the groups are enabled so that PerformClick takes effect.
         this.rb_Raised_Cosine_Response_Yes.PerformClick();
         this.rb_Raised_Cosine_Compensation_No.PerformClick();
      }

      private void rb_Filter_Model_Hilbert_Transformer_CheckedChanged(object sender, EventArgs e)
      {
         // The resets run before the groups are disabled, because PerformClick has no effect on a
         // disabled radio button. Swapping the order would leave the previous raised-cosine
         // choices in place.
         this.rb_Raised_Cosine_Response_Yes.PerformClick();
         this.rb_Raised_Cosine_Compensation_No.PerformClick();
         this.tb_Raised_Cosine_Beta.Enabled = false;
         this.cb_Raised_Cosine_Hamming_Window.Enabled = false;
         this.gb_Raised_Cosine_Response.Enabled = false;
         this.gb_Raised_Cosine_Compensation.Enabled = false;
      }

      protected override void Dispose(bool disposing)
      {
         // The finally block makes base.Dispose(true) run even if disposing the component
         // container throws.
         if (disposing)
         {
            try
            {
               this.DisposeComponents();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
            base.Dispose(false);
      }
   }
}
