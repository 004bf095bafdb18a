/*
 * A WinForms user control that acts as the view for a voltage-divider resistor calculation. It
 * turns its text boxes and radio groups into the IDivideView values: Vout, Vref, accuracy, fixed
 * side, combination mode and result filter. It creates a DividePresenter with itself and a
 * DivideCalculator. The Calculate button or the Return key raises CalculateRequested, and
 * exceptions from that call end up as text in the result box. Any input change clears the result,
 * and choosing the two-resistor mode forces 5% accuracy and disables every filter option.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ResistorCalculator.Common;
using ResistorCalculator.Models;
using ResistorCalculator.Presenters;
using ResistorCalculator.Views;

using Strings = ResistorCalculator.Common.Strings;

namespace ResistorCalculator.Controls {
    internal class DivideControl : UserControl, IDivideView {
        private readonly DividePresenter presenter;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox6;
        private RadioButton radioButton_Divide_Comb_2R;
        private RadioButton radioButton_Divide_Comb_1R;
        private GroupBox groupBox5;
        private RadioButton radioButton_Divide_Fixed_Vout;
        private RadioButton radioButton_Divide_Fixed_Vref;
        private GroupBox groupBox1;
        private RadioButton radioButton_Divide_Accur1;
        private RadioButton radioButton_Divide_Accur5;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button button_Divide_About;
        private Label label15;
        private Label label4;
        private Label label1;
        private Label label2;
        private DecimalTextBox textBox_Divide_Vref;
        private DecimalTextBox textBox_Divide_Vout;
        private Button button_Divide_Help;
        private Button button_Divide_Calc;
        private Label label3;
        private TextBox textBox_Divide_result;
        private GroupBox groupBox2;
        private RadioButton radioButton_Divide_Filter_Small;
        private RadioButton radioButton_Divide_Filter_Large;
        private RadioButton radioButton_Divide_Filter_All;

        internal DivideControl() {
            InitializeComponent();
            // This runs after InitializeComponent so that every control field is assigned before
            // the presenter receives this view.
            presenter = new DividePresenter(this, new DivideCalculator());
            // Subscribing only after InitializeComponent means the designer defaults, such as
            // "3.0" and the preset Checked buttons, do not fire OnConfChanged during construction.
            textBox_Divide_Vout.TextChanged += OnConfChanged;
            textBox_Divide_Vref.TextChanged += OnConfChanged;
            radioButton_Divide_Accur1.CheckedChanged += OnConfChanged;
            radioButton_Divide_Accur5.CheckedChanged += OnConfChanged;
            radioButton_Divide_Fixed_Vout.CheckedChanged += OnConfChanged;
            radioButton_Divide_Fixed_Vref.CheckedChanged += OnConfChanged;
            radioButton_Divide_Comb_1R.CheckedChanged += OnConfChanged;
            radioButton_Divide_Comb_2R.CheckedChanged += OnConfChanged;
            radioButton_Divide_Filter_All.CheckedChanged += OnConfChanged;
            radioButton_Divide_Filter_Large.CheckedChanged += OnConfChanged;
            radioButton_Divide_Filter_Small.CheckedChanged += OnConfChanged;
        }

        /// <summary>
        /// double.Parse throws on empty or non-numeric text. Any exception raised during
        /// calculation ends in the catch in Button_Divide_Calc_Click, which shows its message in the
        /// result box.
        /// </summary>
        public double Vout => double.Parse(textBox_Divide_Vout.Text);
        /// <summary>
        /// Follows the same parsing and failure rules as Vout.
        /// </summary>
        public double Vref => double.Parse(textBox_Divide_Vref.Text);

        /// <summary>
        /// Throws only if neither button is checked. The combination handler checks Accur5 whenever
        /// it disables Accur1, so in two-resistor mode this returns _5.
        /// </summary>
        public StandardResistor.AccurEnum Accur {
            get {
                if (radioButton_Divide_Accur5.Checked) return StandardResistor.AccurEnum._5;
                if (radioButton_Divide_Accur1.Checked) return StandardResistor.AccurEnum._1;
                throw new InvalidOperationException();
            }
        }

        public string ConfFixed {
            get {
                if (radioButton_Divide_Fixed_Vref.Checked) return "Vref";
                if (radioButton_Divide_Fixed_Vout.Checked) return "Vout";
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The returned strings equal the radio buttons' Text values set in InitializeComponent, so
        /// editing one without the other makes them disagree.
        /// </summary>
        public string ConfComb {
            get {
                if (radioButton_Divide_Comb_1R.Checked) return "仅单电阻";
                if (radioButton_Divide_Comb_2R.Checked) return "2 串/并";
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Write-only, so the control never reads a result back through this property.
        /// </summary>
        public string ResultText {
            set => this.InvokeOnUIThread(() => textBox_Divide_result.Text = value);
        }

        /// <summary>
        /// Falls through to Accurate when no filter button is checked, which is the state the
        /// two-resistor branch of RadioButton_Divide_Comb_CheckedChanged leaves behind.
        /// </summary>
        public ConfFilterEnum ConfFilter {
            get {
                if (radioButton_Divide_Filter_All.Checked) return ConfFilterEnum.All;
                if (radioButton_Divide_Filter_Large.Checked) return ConfFilterEnum.Large;
                if (radioButton_Divide_Filter_Small.Checked) return ConfFilterEnum.Small;
                return ConfFilterEnum.Accurate;
            }
        }

        public event EventHandler CalculateRequested;

        internal void OnFocus(object sender, EventArgs e) {
            textBox_Divide_Vout.Focus();
        }

        /// <summary>
        /// Return clicks Calculate and then moves focus onto that button, and Escape sends focus
        /// back to the Vout box. Setting Handled stops the key from being processed further.
        /// </summary>
        internal void OnKeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    e.Handled = true;
                    button_Divide_Calc.PerformClick();
                    button_Divide_Calc.Select();
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    textBox_Divide_Vout.Focus();
                    break;
            }
        }

        /// <summary>
        /// Keeps stale output from sitting beside edited inputs. It runs for every text edit and
        /// for each radio button whose check state changes.
        /// </summary>
        private void OnConfChanged(object sender, EventArgs e) {
            textBox_Divide_result.Clear();
        }

        /// <summary>
        /// Both combination buttons share this handler, and CheckedChanged also fires for the
        /// button being unchecked, which the Checked test discards. In single-resistor mode All is
        /// re-checked, because two-resistor mode left every filter button unchecked. Checking
        /// Accur5 in two-resistor mode already unchecks Accur1 within the group, and the explicit
        /// false repeats that.
        /// </summary>
        private void RadioButton_Divide_Comb_CheckedChanged(object sender, EventArgs e) {
            if (!(sender is RadioButton radioButton) || !radioButton.Checked) return;
            if (radioButton.Text == radioButton_Divide_Comb_1R.Text) {
                radioButton_Divide_Accur1.Enabled = true;
                radioButton_Divide_Filter_All.Checked = true;
                radioButton_Divide_Filter_All.Enabled = true;
                radioButton_Divide_Filter_Large.Enabled = true;
                radioButton_Divide_Filter_Small.Enabled = true;
            } else if (radioButton.Text == radioButton_Divide_Comb_2R.Text) {
                radioButton_Divide_Accur5.Checked = true;
                radioButton_Divide_Accur1.Checked = false;
                radioButton_Divide_Accur1.Enabled = false;
                radioButton_Divide_Filter_All.Checked = false;
                radioButton_Divide_Filter_Large.Checked = false;
                radioButton_Divide_Filter_Small.Checked = false;
                radioButton_Divide_Filter_All.Enabled = false;
                radioButton_Divide_Filter_Large.Enabled = false;
                radioButton_Divide_Filter_Small.Enabled = false;
            }
        }

        /// <summary>
        /// The try wraps the subscribers' work, so a FormatException from parsing Vout or Vref, or
        /// an exception thrown by Accur, ConfFixed or ConfComb, shows as a message. ScrollToStart
        /// is reached only when the invoke returns normally.
        /// </summary>
        private void Button_Divide_Calc_Click(object sender, EventArgs e) {
            try {
                CalculateRequested?.Invoke(this, EventArgs.Empty);
                textBox_Divide_result.ScrollToStart();
            } catch (Exception ex) {
                textBox_Divide_result.Text = ex.Message;
            }
        }

        private void Button_Divide_Help_Click(object sender, EventArgs e) {
            MessageBox.Show(@"此工具计算得出给定电压的分压电阻，电阻取值自标准阻值
1. 电阻精度5%使用E-24系列，1%使用E-24和E-96系列；
2. 可选择固定参考电压或固定输出电压；
3. 计算结果为归一化值，实际使用根据需要乘上10的n次方，
    例如，4.7可以是470Ω也可以是4.7KΩ或47KΩ；
4. R1/R2的计算范围可选择单电阻或串/并联组合；
5. 若选中“串/并”，则精度限制为5%，且只列出完美结果；
6. 电阻组合只考虑相同基数，若需要不同基数的组合，
    可先挑选一组结果，然后用[电阻组合计算]得到其他组合值。",
                "帮助：分压电阻计算",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Button_About_Click(object sender, EventArgs e) {
            MessageBox.Show(Strings.ABOUT_TEXT, @"关于");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a left column with accuracy, fixed side, combination and filter groups above a
        /// picture, and a right column with inputs and buttons above the result box. The defaults
        /// are 5%, fixed Vref, single resistor, All, Vout 3.0 and Vref 2.5.
        /// </summary>
        private void InitializeComponent() {
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            groupBox6 = new GroupBox();
            radioButton_Divide_Comb_2R = new RadioButton();
            radioButton_Divide_Comb_1R = new RadioButton();
            groupBox5 = new GroupBox();
            radioButton_Divide_Fixed_Vout = new RadioButton();
            radioButton_Divide_Fixed_Vref = new RadioButton();
            groupBox1 = new GroupBox();
            radioButton_Divide_Accur1 = new RadioButton();
            radioButton_Divide_Accur5 = new RadioButton();
            pictureBox1 = new PictureBox();
            groupBox2 = new GroupBox();
            radioButton_Divide_Filter_Small = new RadioButton();
            radioButton_Divide_Filter_Large = new RadioButton();
            radioButton_Divide_Filter_All = new RadioButton();
            tableLayoutPanel2 = new TableLayoutPanel();
            button_Divide_About = new Button();
            label15 = new Label();
            label4 = new Label();
            label1 = new Label();
            label2 = new Label();
            textBox_Divide_Vref = new DecimalTextBox();
            textBox_Divide_Vout = new DecimalTextBox();
            button_Divide_Help = new Button();
            button_Divide_Calc = new Button();
            label3 = new Label();
            textBox_Divide_result = new TextBox();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
            tableLayoutPanel1.Controls.Add(textBox_Divide_result, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(675, 823);
            tableLayoutPanel1.TabIndex = 7;
            //
            // tableLayoutPanel3
            //
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(groupBox6, 0, 2);
            tableLayoutPanel3.Controls.Add(groupBox5, 0, 1);
            tableLayoutPanel3.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel3.Controls.Add(pictureBox1, 0, 4);
            tableLayoutPanel3.Controls.Add(groupBox2, 0, 3);
            tableLayoutPanel3.Location = new Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel1.SetRowSpan(tableLayoutPanel3, 2);
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(106, 540);
            tableLayoutPanel3.TabIndex = 4;
            //
            // groupBox6
            //
            groupBox6.Controls.Add(radioButton_Divide_Comb_2R);
            groupBox6.Controls.Add(radioButton_Divide_Comb_1R);
            groupBox6.Font = new Font("宋体", 9F);
            groupBox6.Location = new Point(3, 171);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(100, 78);
            groupBox6.TabIndex = 5;
            groupBox6.TabStop = false;
            groupBox6.Text = "电阻组合";
            //
            // radioButton_Divide_Comb_2R
            //
            radioButton_Divide_Comb_2R.AutoSize = true;
            radioButton_Divide_Comb_2R.Location = new Point(6, 49);
            radioButton_Divide_Comb_2R.Name = "radioButton_Divide_Comb_2R";
            radioButton_Divide_Comb_2R.Size = new Size(82, 19);
            radioButton_Divide_Comb_2R.TabIndex = 5;
            radioButton_Divide_Comb_2R.TabStop = true;
            radioButton_Divide_Comb_2R.Text = "2 串/并";
            radioButton_Divide_Comb_2R.UseVisualStyleBackColor = true;
            radioButton_Divide_Comb_2R.CheckedChanged += RadioButton_Divide_Comb_CheckedChanged;
            //
            // radioButton_Divide_Comb_1R
            //
            radioButton_Divide_Comb_1R.AutoSize = true;
            radioButton_Divide_Comb_1R.Checked = true;
            radioButton_Divide_Comb_1R.Location = new Point(6, 24);
            radioButton_Divide_Comb_1R.Name = "radioButton_Divide_Comb_1R";
            radioButton_Divide_Comb_1R.Size = new Size(88, 19);
            radioButton_Divide_Comb_1R.TabIndex = 5;
            radioButton_Divide_Comb_1R.TabStop = true;
            radioButton_Divide_Comb_1R.Text = "仅单电阻";
            radioButton_Divide_Comb_1R.UseVisualStyleBackColor = true;
            radioButton_Divide_Comb_1R.CheckedChanged += RadioButton_Divide_Comb_CheckedChanged;
            //
            // groupBox5
            //
            groupBox5.Controls.Add(radioButton_Divide_Fixed_Vout);
            groupBox5.Controls.Add(radioButton_Divide_Fixed_Vref);
            groupBox5.Font = new Font("宋体", 9F);
            groupBox5.Location = new Point(3, 87);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(100, 78);
            groupBox5.TabIndex = 4;
            groupBox5.TabStop = false;
            groupBox5.Text = "固定...";
            //
            // radioButton_Divide_Fixed_Vout
            //
            radioButton_Divide_Fixed_Vout.AutoSize = true;
            radioButton_Divide_Fixed_Vout.Location = new Point(6, 49);
            radioButton_Divide_Fixed_Vout.Name = "radioButton_Divide_Fixed_Vout";
            radioButton_Divide_Fixed_Vout.Size = new Size(60, 19);
            radioButton_Divide_Fixed_Vout.TabIndex = 4;
            radioButton_Divide_Fixed_Vout.TabStop = true;
            radioButton_Divide_Fixed_Vout.Text = "Vout";
            radioButton_Divide_Fixed_Vout.UseVisualStyleBackColor = true;
            //
            // radioButton_Divide_Fixed_Vref
            //
            radioButton_Divide_Fixed_Vref.AutoSize = true;
            radioButton_Divide_Fixed_Vref.Checked = true;
            radioButton_Divide_Fixed_Vref.Location = new Point(6, 24);
            radioButton_Divide_Fixed_Vref.Name = "radioButton_Divide_Fixed_Vref";
            radioButton_Divide_Fixed_Vref.Size = new Size(60, 19);
            radioButton_Divide_Fixed_Vref.TabIndex = 4;
            radioButton_Divide_Fixed_Vref.TabStop = true;
            radioButton_Divide_Fixed_Vref.Text = "Vref";
            radioButton_Divide_Fixed_Vref.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(radioButton_Divide_Accur1);
            groupBox1.Controls.Add(radioButton_Divide_Accur5);
            groupBox1.Font = new Font("宋体", 9F);
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(100, 78);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "电阻精度";
            //
            // radioButton_Divide_Accur1
            //
            radioButton_Divide_Accur1.AutoSize = true;
            radioButton_Divide_Accur1.Location = new Point(6, 49);
            radioButton_Divide_Accur1.Name = "radioButton_Divide_Accur1";
            radioButton_Divide_Accur1.Size = new Size(44, 19);
            radioButton_Divide_Accur1.TabIndex = 3;
            radioButton_Divide_Accur1.TabStop = true;
            radioButton_Divide_Accur1.Text = "1%";
            radioButton_Divide_Accur1.UseVisualStyleBackColor = true;
            //
            // radioButton_Divide_Accur5
            //
            radioButton_Divide_Accur5.AutoSize = true;
            radioButton_Divide_Accur5.Checked = true;
            radioButton_Divide_Accur5.Location = new Point(6, 24);
            radioButton_Divide_Accur5.Name = "radioButton_Divide_Accur5";
            radioButton_Divide_Accur5.Size = new Size(44, 19);
            radioButton_Divide_Accur5.TabIndex = 3;
            radioButton_Divide_Accur5.TabStop = true;
            radioButton_Divide_Accur5.Text = "5%";
            radioButton_Divide_Accur5.UseVisualStyleBackColor = true;
            //
            // pictureBox1
            //
            pictureBox1.Image = Properties.Resources.IMG_DIVIDE;
            pictureBox1.Location = new Point(3, 364);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 173);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            //
            // groupBox2
            //
            groupBox2.Controls.Add(radioButton_Divide_Filter_Small);
            groupBox2.Controls.Add(radioButton_Divide_Filter_Large);
            groupBox2.Controls.Add(radioButton_Divide_Filter_All);
            groupBox2.Font = new Font("宋体", 9F);
            groupBox2.Location = new Point(3, 255);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(100, 103);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "结果筛选";
            //
            // radioButton_Divide_Filter_Small
            //
            radioButton_Divide_Filter_Small.AutoSize = true;
            radioButton_Divide_Filter_Small.Location = new Point(6, 74);
            radioButton_Divide_Filter_Small.Name = "radioButton_Divide_Filter_Small";
            radioButton_Divide_Filter_Small.Size = new Size(73, 19);
            radioButton_Divide_Filter_Small.TabIndex = 3;
            radioButton_Divide_Filter_Small.TabStop = true;
            radioButton_Divide_Filter_Small.Text = "偏小值";
            radioButton_Divide_Filter_Small.UseVisualStyleBackColor = true;
            //
            // radioButton_Divide_Filter_Large
            //
            radioButton_Divide_Filter_Large.AutoSize = true;
            radioButton_Divide_Filter_Large.Location = new Point(6, 49);
            radioButton_Divide_Filter_Large.Name = "radioButton_Divide_Filter_Large";
            radioButton_Divide_Filter_Large.Size = new Size(73, 19);
            radioButton_Divide_Filter_Large.TabIndex = 2;
            radioButton_Divide_Filter_Large.TabStop = true;
            radioButton_Divide_Filter_Large.Text = "偏大值";
            radioButton_Divide_Filter_Large.UseVisualStyleBackColor = true;
            //
            // radioButton_Divide_Filter_All
            //
            radioButton_Divide_Filter_All.AutoSize = true;
            radioButton_Divide_Filter_All.Checked = true;
            radioButton_Divide_Filter_All.Location = new Point(6, 24);
            radioButton_Divide_Filter_All.Name = "radioButton_Divide_Filter_All";
            radioButton_Divide_Filter_All.Size = new Size(58, 19);
            radioButton_Divide_Filter_All.TabIndex = 1;
            radioButton_Divide_Filter_All.TabStop = true;
            radioButton_Divide_Filter_All.Text = "全部";
            radioButton_Divide_Filter_All.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(button_Divide_About, 2, 2);
            tableLayoutPanel2.Controls.Add(label15, 0, 3);
            tableLayoutPanel2.Controls.Add(label4, 2, 1);
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(label2, 0, 1);
            tableLayoutPanel2.Controls.Add(textBox_Divide_Vref, 1, 1);
            tableLayoutPanel2.Controls.Add(textBox_Divide_Vout, 1, 0);
            tableLayoutPanel2.Controls.Add(button_Divide_Help, 0, 2);
            tableLayoutPanel2.Controls.Add(button_Divide_Calc, 1, 2);
            tableLayoutPanel2.Controls.Add(label3, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(115, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(557, 148);
            tableLayoutPanel2.TabIndex = 2;
            //
            // button_Divide_About
            //
            button_Divide_About.AutoSize = true;
            button_Divide_About.Dock = DockStyle.Fill;
            button_Divide_About.FlatStyle = FlatStyle.System;
            button_Divide_About.Font = new Font("Webdings", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            button_Divide_About.Location = new Point(515, 75);
            button_Divide_About.MinimumSize = new Size(10, 10);
            button_Divide_About.Name = "button_Divide_About";
            button_Divide_About.Size = new Size(39, 50);
            button_Divide_About.TabIndex = 19;
            button_Divide_About.TabStop = false;
            button_Divide_About.Text = "i";
            button_Divide_About.UseVisualStyleBackColor = true;
            button_Divide_About.Click += Button_About_Click;
            //
            // label15
            //
            label15.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(label15, 3);
            label15.Dock = DockStyle.Left;
            label15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label15.Location = new Point(3, 128);
            label15.Name = "label15";
            label15.Size = new Size(229, 20);
            label15.TabIndex = 8;
            label15.Text = "注：计算结果为归一化值";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("宋体", 12F);
            label4.Location = new Point(515, 36);
            label4.Name = "label4";
            label4.Size = new Size(39, 36);
            label4.TabIndex = 7;
            label4.Text = "V";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Dock = DockStyle.Right;
            label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label1.Location = new Point(184, 0);
            label1.Name = "label1";
            label1.Size = new Size(69, 36);
            label1.TabIndex = 0;
            label1.Text = "Vout =";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Dock = DockStyle.Right;
            label2.Font = new Font("宋体", 12F);
            label2.Location = new Point(184, 36);
            label2.Name = "label2";
            label2.Size = new Size(69, 36);
            label2.TabIndex = 1;
            label2.Text = "Vref =";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // textBox_Divide_Vref
            //
            textBox_Divide_Vref.Dock = DockStyle.Fill;
            textBox_Divide_Vref.Font = new Font("宋体", 12F);
            textBox_Divide_Vref.Location = new Point(259, 39);
            textBox_Divide_Vref.MaxLength = 10;
            textBox_Divide_Vref.Name = "textBox_Divide_Vref";
            textBox_Divide_Vref.Size = new Size(250, 30);
            textBox_Divide_Vref.TabIndex = 2;
            textBox_Divide_Vref.Tag = "false";
            textBox_Divide_Vref.Text = "2.5";
            //
            // textBox_Divide_Vout
            //
            textBox_Divide_Vout.Dock = DockStyle.Fill;
            textBox_Divide_Vout.Font = new Font("宋体", 12F);
            textBox_Divide_Vout.Location = new Point(259, 3);
            textBox_Divide_Vout.MaxLength = 10;
            textBox_Divide_Vout.Name = "textBox_Divide_Vout";
            textBox_Divide_Vout.Size = new Size(250, 30);
            textBox_Divide_Vout.TabIndex = 1;
            textBox_Divide_Vout.Tag = "false";
            textBox_Divide_Vout.Text = "3.0";
            //
            // button_Divide_Help
            //
            button_Divide_Help.Dock = DockStyle.Fill;
            button_Divide_Help.FlatStyle = FlatStyle.System;
            button_Divide_Help.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            button_Divide_Help.Location = new Point(3, 75);
            button_Divide_Help.MinimumSize = new Size(130, 50);
            button_Divide_Help.Name = "button_Divide_Help";
            button_Divide_Help.Size = new Size(250, 50);
            button_Divide_Help.TabIndex = 4;
            button_Divide_Help.TabStop = false;
            button_Divide_Help.Text = "帮助";
            button_Divide_Help.UseVisualStyleBackColor = true;
            button_Divide_Help.Click += Button_Divide_Help_Click;
            //
            // button_Divide_Calc
            //
            button_Divide_Calc.Dock = DockStyle.Fill;
            button_Divide_Calc.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            button_Divide_Calc.Location = new Point(259, 75);
            button_Divide_Calc.MinimumSize = new Size(130, 50);
            button_Divide_Calc.Name = "button_Divide_Calc";
            button_Divide_Calc.Size = new Size(250, 50);
            button_Divide_Calc.TabIndex = 5;
            button_Divide_Calc.TabStop = false;
            button_Divide_Calc.Text = "计算";
            button_Divide_Calc.UseVisualStyleBackColor = true;
            button_Divide_Calc.Click += Button_Divide_Calc_Click;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("宋体", 12F);
            label3.Location = new Point(515, 0);
            label3.Name = "label3";
            label3.Size = new Size(39, 36);
            label3.TabIndex = 6;
            label3.Text = "V";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // textBox_Divide_result
            //
            textBox_Divide_result.BackColor = SystemColors.Window;
            textBox_Divide_result.Dock = DockStyle.Fill;
            textBox_Divide_result.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            textBox_Divide_result.HideSelection = false;
            textBox_Divide_result.ImeMode = ImeMode.NoControl;
            textBox_Divide_result.Location = new Point(115, 157);
            textBox_Divide_result.MaxLength = 327670000;
            textBox_Divide_result.Multiline = true;
            textBox_Divide_result.Name = "textBox_Divide_result";
            textBox_Divide_result.ReadOnly = true;
            textBox_Divide_result.ScrollBars = ScrollBars.Vertical;
            textBox_Divide_result.Size = new Size(557, 663);
            textBox_Divide_result.TabIndex = 5;
            textBox_Divide_result.TabStop = false;
            textBox_Divide_result.WordWrap = false;
            //
            // DivideControl
            //
            AutoScaleDimensions = new SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            Name = "DivideControl";
            Size = new Size(675, 823);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
