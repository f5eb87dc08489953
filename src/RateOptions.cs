/*
 * A Windows Forms dialog that edits the stored profit margin and applies bulk increases or
 * decreases to material rates, item specified rates and item making costs. On construction it
 * loads the margin and its type from the executable's appSettings, and sets the three bulk-change
 * modes to percent. Each bulk button asks for confirmation, then passes the spinner value (negated
 * for Decrease) and the chosen mode to an Update method. That method walks every row of a table
 * held by catering, floors results at zero and writes the rows back through the matching adapter.
 * The last loaded or saved margin is kept in backup_ProfitMargin, so Close can warn about an
 * unsaved margin.
 */
#region

using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Catering
{
    /// <summary>
    ///     Simple dialog to set options related to rates.
    /// </summary>
    public class RateOptions : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDownMaterialRate;
        private Button buttonDecreaseMaterialRate;
        private Button buttonIncreaseMaterialRate;
        private GroupBox groupBox2;
        private Button buttonDecreaseItemSpecifiedRate;
        private Button buttonIncreaseItemSpecifiedRate;
        private NumericUpDown numericUpDownItemSpecifiedRate;
        private GroupBox groupBox3;
        private Button buttonDecreaseItemMakingCharges;
        private Button buttonIncreaseItemMakingCharges;
        private NumericUpDown numericUpDownItemMakingCharges;
        private GroupBox groupBox4;
        private NumericUpDown numericUpDownProfitMargin;
        private Button buttonClose;
        private Button buttonSaveProfitMargin;
        private GroupBox groupBox5;
        private RadioButton radioButtonMaterialRateValue;
        private RadioButton radioButtonMaterialRatePercent;
        private GroupBox groupBox7;
        private RadioButton radioButtonItemSpecifiedRateValue;
        private RadioButton radioButtonItemSpecifiedRatePercent;
        private GroupBox groupBox6;
        private RadioButton radioButtonItemMakingChargesValue;
        private RadioButton radioButtonItemMakingChargesPercent;
        private GroupBox groupBox8;
        private RadioButton radioButtonProfitMarginValue;
        private RadioButton radioButtonProfitMarginPercent;

        /// <summary>
        /// Holds the margin as last loaded or saved. Only the number is tracked, so switching the
        /// margin type on its own does not count as an unsaved change.
        /// </summary>
        private decimal backup_ProfitMargin;

        public RateOptions()
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            // Runs after InitializeComponent because it sets values and checked states on controls
            // that must already exist.
            InitializeControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.radioButtonMaterialRateValue = new RadioButton();
            this.radioButtonMaterialRatePercent = new RadioButton();
            this.buttonDecreaseMaterialRate = new Button();
            this.buttonIncreaseMaterialRate = new Button();
            this.numericUpDownMaterialRate = new NumericUpDown();
            this.groupBox2 = new GroupBox();
            this.groupBox7 = new GroupBox();
            this.radioButtonItemSpecifiedRateValue = new RadioButton();
            this.radioButtonItemSpecifiedRatePercent = new RadioButton();
            this.buttonDecreaseItemSpecifiedRate = new Button();
            this.buttonIncreaseItemSpecifiedRate = new Button();
            this.numericUpDownItemSpecifiedRate = new NumericUpDown();
            this.groupBox3 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.radioButtonItemMakingChargesValue = new RadioButton();
            this.radioButtonItemMakingChargesPercent = new RadioButton();
            this.buttonDecreaseItemMakingCharges = new Button();
            this.buttonIncreaseItemMakingCharges = new Button();
            this.numericUpDownItemMakingCharges = new NumericUpDown();
            this.groupBox4 = new GroupBox();
            this.groupBox8 = new GroupBox();
            this.radioButtonProfitMarginValue = new RadioButton();
            this.radioButtonProfitMarginPercent = new RadioButton();
            this.buttonSaveProfitMargin = new Button();
            this.numericUpDownProfitMargin = new NumericUpDown();
            this.buttonClose = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize) (this.numericUpDownMaterialRate)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize) (this.numericUpDownItemSpecifiedRate)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize) (this.numericUpDownItemMakingCharges)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((ISupportInitialize) (this.numericUpDownProfitMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.buttonDecreaseMaterialRate);
            this.groupBox1.Controls.Add(this.buttonIncreaseMaterialRate);
            this.groupBox1.Controls.Add(this.numericUpDownMaterialRate);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox1.ForeColor = Color.FromArgb(0, 0, 64);
            this.groupBox1.Location = new Point(77, 146);
            this.groupBox1.Margin = new Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2, 2, 2, 2);
            this.groupBox1.Size = new Size(417, 89);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Material Rate";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonMaterialRateValue);
            this.groupBox5.Controls.Add(this.radioButtonMaterialRatePercent);
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox5.Location = new Point(124, 14);
            this.groupBox5.Margin = new Padding(2, 2, 2, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(2, 2, 2, 2);
            this.groupBox5.Size = new Size(150, 62);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // radioButtonMaterialRateValue
            // 
            this.radioButtonMaterialRateValue.AutoSize = true;
            this.radioButtonMaterialRateValue.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonMaterialRateValue.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonMaterialRateValue.Location = new Point(17, 34);
            this.radioButtonMaterialRateValue.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonMaterialRateValue.Name = "radioButtonMaterialRateValue";
            this.radioButtonMaterialRateValue.Size = new Size(102, 21);
            this.radioButtonMaterialRateValue.TabIndex = 1;
            this.radioButtonMaterialRateValue.TabStop = true;
            this.radioButtonMaterialRateValue.Text = "Value in Usd";
            this.radioButtonMaterialRateValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonMaterialRatePercent
            // 
            this.radioButtonMaterialRatePercent.AutoSize = true;
            this.radioButtonMaterialRatePercent.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonMaterialRatePercent.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonMaterialRatePercent.Location = new Point(17, 12);
            this.radioButtonMaterialRatePercent.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonMaterialRatePercent.Name = "radioButtonMaterialRatePercent";
            this.radioButtonMaterialRatePercent.Size = new Size(75, 21);
            this.radioButtonMaterialRatePercent.TabIndex = 0;
            this.radioButtonMaterialRatePercent.TabStop = true;
            this.radioButtonMaterialRatePercent.Text = "Percent";
            this.radioButtonMaterialRatePercent.UseVisualStyleBackColor = true;
            // 
            // buttonDecreaseMaterialRate
            // 
            this.buttonDecreaseMaterialRate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonDecreaseMaterialRate.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonDecreaseMaterialRate.Location = new Point(302, 50);
            this.buttonDecreaseMaterialRate.Margin = new Padding(2, 2, 2, 2);
            this.buttonDecreaseMaterialRate.Name = "buttonDecreaseMaterialRate";
            this.buttonDecreaseMaterialRate.Size = new Size(80, 29);
            this.buttonDecreaseMaterialRate.TabIndex = 3;
            this.buttonDecreaseMaterialRate.Text = "Decrease";
            this.buttonDecreaseMaterialRate.UseVisualStyleBackColor = true;
            this.buttonDecreaseMaterialRate.Click += new EventHandler(this.buttonDecreaseMaterialRate_Click);
            // 
            // buttonIncreaseMaterialRate
            // 
            this.buttonIncreaseMaterialRate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonIncreaseMaterialRate.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonIncreaseMaterialRate.Location = new Point(302, 15);
            this.buttonIncreaseMaterialRate.Margin = new Padding(2, 2, 2, 2);
            this.buttonIncreaseMaterialRate.Name = "buttonIncreaseMaterialRate";
            this.buttonIncreaseMaterialRate.Size = new Size(80, 29);
            this.buttonIncreaseMaterialRate.TabIndex = 2;
            this.buttonIncreaseMaterialRate.Text = "Increase";
            this.buttonIncreaseMaterialRate.UseVisualStyleBackColor = true;
            this.buttonIncreaseMaterialRate.Click += new EventHandler(this.buttonIncreaseMaterialRate_Click);
            // 
            // numericUpDownMaterialRate
            // 
            this.numericUpDownMaterialRate.Font = new Font("Verdana", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.numericUpDownMaterialRate.ForeColor = Color.Maroon;
            this.numericUpDownMaterialRate.Location = new Point(37, 28);
            this.numericUpDownMaterialRate.Margin = new Padding(2, 2, 2, 2);
            this.numericUpDownMaterialRate.Name = "numericUpDownMaterialRate";
            this.numericUpDownMaterialRate.ReadOnly = true;
            this.numericUpDownMaterialRate.Size = new Size(56, 34);
            this.numericUpDownMaterialRate.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.buttonDecreaseItemSpecifiedRate);
            this.groupBox2.Controls.Add(this.buttonIncreaseItemSpecifiedRate);
            this.groupBox2.Controls.Add(this.numericUpDownItemSpecifiedRate);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox2.ForeColor = Color.FromArgb(0, 0, 64);
            this.groupBox2.Location = new Point(77, 260);
            this.groupBox2.Margin = new Padding(2, 2, 2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(2, 2, 2, 2);
            this.groupBox2.Size = new Size(417, 89);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Item Specified Rate";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButtonItemSpecifiedRateValue);
            this.groupBox7.Controls.Add(this.radioButtonItemSpecifiedRatePercent);
            this.groupBox7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox7.Location = new Point(124, 16);
            this.groupBox7.Margin = new Padding(2, 2, 2, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new Padding(2, 2, 2, 2);
            this.groupBox7.Size = new Size(150, 62);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            // 
            // radioButtonItemSpecifiedRateValue
            // 
            this.radioButtonItemSpecifiedRateValue.AutoSize = true;
            this.radioButtonItemSpecifiedRateValue.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonItemSpecifiedRateValue.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonItemSpecifiedRateValue.Location = new Point(17, 34);
            this.radioButtonItemSpecifiedRateValue.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonItemSpecifiedRateValue.Name = "radioButtonItemSpecifiedRateValue";
            this.radioButtonItemSpecifiedRateValue.Size = new Size(102, 21);
            this.radioButtonItemSpecifiedRateValue.TabIndex = 1;
            this.radioButtonItemSpecifiedRateValue.TabStop = true;
            this.radioButtonItemSpecifiedRateValue.Text = "Value in Usd";
            this.radioButtonItemSpecifiedRateValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonItemSpecifiedRatePercent
            // 
            this.radioButtonItemSpecifiedRatePercent.AutoSize = true;
            this.radioButtonItemSpecifiedRatePercent.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonItemSpecifiedRatePercent.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonItemSpecifiedRatePercent.Location = new Point(17, 12);
            this.radioButtonItemSpecifiedRatePercent.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonItemSpecifiedRatePercent.Name = "radioButtonItemSpecifiedRatePercent";
            this.radioButtonItemSpecifiedRatePercent.Size = new Size(75, 21);
            this.radioButtonItemSpecifiedRatePercent.TabIndex = 0;
            this.radioButtonItemSpecifiedRatePercent.TabStop = true;
            this.radioButtonItemSpecifiedRatePercent.Text = "Percent";
            this.radioButtonItemSpecifiedRatePercent.UseVisualStyleBackColor = true;
            // 
            // buttonDecreaseItemSpecifiedRate
            // 
            this.buttonDecreaseItemSpecifiedRate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonDecreaseItemSpecifiedRate.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonDecreaseItemSpecifiedRate.Location = new Point(302, 51);
            this.buttonDecreaseItemSpecifiedRate.Margin = new Padding(2, 2, 2, 2);
            this.buttonDecreaseItemSpecifiedRate.Name = "buttonDecreaseItemSpecifiedRate";
            this.buttonDecreaseItemSpecifiedRate.Size = new Size(80, 29);
            this.buttonDecreaseItemSpecifiedRate.TabIndex = 3;
            this.buttonDecreaseItemSpecifiedRate.Text = "Decrease";
            this.buttonDecreaseItemSpecifiedRate.UseVisualStyleBackColor = true;
            this.buttonDecreaseItemSpecifiedRate.Click += new EventHandler(this.buttonDecreaseItemSpecifiedRate_Click);
            // 
            // buttonIncreaseItemSpecifiedRate
            // 
            this.buttonIncreaseItemSpecifiedRate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonIncreaseItemSpecifiedRate.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonIncreaseItemSpecifiedRate.Location = new Point(302, 17);
            this.buttonIncreaseItemSpecifiedRate.Margin = new Padding(2, 2, 2, 2);
            this.buttonIncreaseItemSpecifiedRate.Name = "buttonIncreaseItemSpecifiedRate";
            this.buttonIncreaseItemSpecifiedRate.Size = new Size(80, 29);
            this.buttonIncreaseItemSpecifiedRate.TabIndex = 2;
            this.buttonIncreaseItemSpecifiedRate.Text = "Increase";
            this.buttonIncreaseItemSpecifiedRate.UseVisualStyleBackColor = true;
            this.buttonIncreaseItemSpecifiedRate.Click += new EventHandler(this.buttonIncreaseItemSpecifiedRate_Click);
            // 
            // numericUpDownItemSpecifiedRate
            // 
            this.numericUpDownItemSpecifiedRate.Font = new Font("Verdana", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.numericUpDownItemSpecifiedRate.ForeColor = Color.Maroon;
            this.numericUpDownItemSpecifiedRate.Location = new Point(37, 30);
            this.numericUpDownItemSpecifiedRate.Margin = new Padding(2, 2, 2, 2);
            this.numericUpDownItemSpecifiedRate.Name = "numericUpDownItemSpecifiedRate";
            this.numericUpDownItemSpecifiedRate.ReadOnly = true;
            this.numericUpDownItemSpecifiedRate.Size = new Size(56, 34);
            this.numericUpDownItemSpecifiedRate.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.buttonDecreaseItemMakingCharges);
            this.groupBox3.Controls.Add(this.buttonIncreaseItemMakingCharges);
            this.groupBox3.Controls.Add(this.numericUpDownItemMakingCharges);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox3.ForeColor = Color.FromArgb(0, 0, 64);
            this.groupBox3.Location = new Point(77, 371);
            this.groupBox3.Margin = new Padding(2, 2, 2, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(2, 2, 2, 2);
            this.groupBox3.Size = new Size(417, 89);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Item Making Cost ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButtonItemMakingChargesValue);
            this.groupBox6.Controls.Add(this.radioButtonItemMakingChargesPercent);
            this.groupBox6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox6.Location = new Point(124, 16);
            this.groupBox6.Margin = new Padding(2, 2, 2, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new Padding(2, 2, 2, 2);
            this.groupBox6.Size = new Size(150, 62);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // radioButtonItemMakingChargesValue
            // 
            this.radioButtonItemMakingChargesValue.AutoSize = true;
            this.radioButtonItemMakingChargesValue.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonItemMakingChargesValue.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonItemMakingChargesValue.Location = new Point(17, 34);
            this.radioButtonItemMakingChargesValue.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonItemMakingChargesValue.Name = "radioButtonItemMakingChargesValue";
            this.radioButtonItemMakingChargesValue.Size = new Size(102, 21);
            this.radioButtonItemMakingChargesValue.TabIndex = 1;
            this.radioButtonItemMakingChargesValue.TabStop = true;
            this.radioButtonItemMakingChargesValue.Text = "Value in Usd";
            this.radioButtonItemMakingChargesValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonItemMakingChargesPercent
            // 
            this.radioButtonItemMakingChargesPercent.AutoSize = true;
            this.radioButtonItemMakingChargesPercent.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonItemMakingChargesPercent.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonItemMakingChargesPercent.Location = new Point(17, 12);
            this.radioButtonItemMakingChargesPercent.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonItemMakingChargesPercent.Name = "radioButtonItemMakingChargesPercent";
            this.radioButtonItemMakingChargesPercent.Size = new Size(75, 21);
            this.radioButtonItemMakingChargesPercent.TabIndex = 0;
            this.radioButtonItemMakingChargesPercent.TabStop = true;
            this.radioButtonItemMakingChargesPercent.Text = "Percent";
            this.radioButtonItemMakingChargesPercent.UseVisualStyleBackColor = true;
            // 
            // buttonDecreaseItemMakingCharges
            // 
            this.buttonDecreaseItemMakingCharges.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonDecreaseItemMakingCharges.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonDecreaseItemMakingCharges.Location = new Point(302, 51);
            this.buttonDecreaseItemMakingCharges.Margin = new Padding(2, 2, 2, 2);
            this.buttonDecreaseItemMakingCharges.Name = "buttonDecreaseItemMakingCharges";
            this.buttonDecreaseItemMakingCharges.Size = new Size(80, 29);
            this.buttonDecreaseItemMakingCharges.TabIndex = 3;
            this.buttonDecreaseItemMakingCharges.Text = "Decrease";
            this.buttonDecreaseItemMakingCharges.UseVisualStyleBackColor = true;
            this.buttonDecreaseItemMakingCharges.Click += new EventHandler(this.buttonDecreaseItemMakingCharges_Click);
            // 
            // buttonIncreaseItemMakingCharges
            // 
            this.buttonIncreaseItemMakingCharges.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonIncreaseItemMakingCharges.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonIncreaseItemMakingCharges.Location = new Point(302, 17);
            this.buttonIncreaseItemMakingCharges.Margin = new Padding(2, 2, 2, 2);
            this.buttonIncreaseItemMakingCharges.Name = "buttonIncreaseItemMakingCharges";
            this.buttonIncreaseItemMakingCharges.Size = new Size(80, 29);
            this.buttonIncreaseItemMakingCharges.TabIndex = 2;
            this.buttonIncreaseItemMakingCharges.Text = "Increase";
            this.buttonIncreaseItemMakingCharges.UseVisualStyleBackColor = true;
            this.buttonIncreaseItemMakingCharges.Click += new EventHandler(this.buttonIncreaseItemMakingCharges_Click);
            // 
            // numericUpDownItemMakingCharges
            // 
            this.numericUpDownItemMakingCharges.Font = new Font("Verdana", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.numericUpDownItemMakingCharges.ForeColor = Color.Maroon;
            this.numericUpDownItemMakingCharges.Location = new Point(37, 30);
            this.numericUpDownItemMakingCharges.Margin = new Padding(2, 2, 2, 2);
            this.numericUpDownItemMakingCharges.Name = "numericUpDownItemMakingCharges";
            this.numericUpDownItemMakingCharges.ReadOnly = true;
            this.numericUpDownItemMakingCharges.Size = new Size(56, 34);
            this.numericUpDownItemMakingCharges.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.buttonSaveProfitMargin);
            this.groupBox4.Controls.Add(this.numericUpDownProfitMargin);
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox4.ForeColor = Color.FromArgb(0, 0, 64);
            this.groupBox4.Location = new Point(77, 39);
            this.groupBox4.Margin = new Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2, 2, 2, 2);
            this.groupBox4.Size = new Size(417, 89);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Profit Margin";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonProfitMarginValue);
            this.groupBox8.Controls.Add(this.radioButtonProfitMarginPercent);
            this.groupBox8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.groupBox8.Location = new Point(124, 18);
            this.groupBox8.Margin = new Padding(2, 2, 2, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new Padding(2, 2, 2, 2);
            this.groupBox8.Size = new Size(150, 62);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            // 
            // radioButtonProfitMarginValue
            // 
            this.radioButtonProfitMarginValue.AutoSize = true;
            this.radioButtonProfitMarginValue.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonProfitMarginValue.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonProfitMarginValue.Location = new Point(17, 34);
            this.radioButtonProfitMarginValue.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonProfitMarginValue.Name = "radioButtonProfitMarginValue";
            this.radioButtonProfitMarginValue.Size = new Size(102, 21);
            this.radioButtonProfitMarginValue.TabIndex = 1;
            this.radioButtonProfitMarginValue.TabStop = true;
            this.radioButtonProfitMarginValue.Text = "Value in Usd";
            this.radioButtonProfitMarginValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonProfitMarginPercent
            // 
            this.radioButtonProfitMarginPercent.AutoSize = true;
            this.radioButtonProfitMarginPercent.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.radioButtonProfitMarginPercent.ForeColor = Color.FromArgb(0, 0, 64);
            this.radioButtonProfitMarginPercent.Location = new Point(17, 12);
            this.radioButtonProfitMarginPercent.Margin = new Padding(2, 2, 2, 2);
            this.radioButtonProfitMarginPercent.Name = "radioButtonProfitMarginPercent";
            this.radioButtonProfitMarginPercent.Size = new Size(75, 21);
            this.radioButtonProfitMarginPercent.TabIndex = 0;
            this.radioButtonProfitMarginPercent.TabStop = true;
            this.radioButtonProfitMarginPercent.Text = "Percent";
            this.radioButtonProfitMarginPercent.UseVisualStyleBackColor = true;
            // 
            // buttonSaveProfitMargin
            // 
            this.buttonSaveProfitMargin.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonSaveProfitMargin.ForeColor = Color.FromArgb(0, 0, 64);
            this.buttonSaveProfitMargin.Location = new Point(302, 35);
            this.buttonSaveProfitMargin.Margin = new Padding(2, 2, 2, 2);
            this.buttonSaveProfitMargin.Name = "buttonSaveProfitMargin";
            this.buttonSaveProfitMargin.Size = new Size(80, 29);
            this.buttonSaveProfitMargin.TabIndex = 2;
            this.buttonSaveProfitMargin.Text = "Save";
            this.buttonSaveProfitMargin.UseVisualStyleBackColor = true;
            this.buttonSaveProfitMargin.Click += new EventHandler(this.buttonSaveProfitMargin_Click);
            // 
            // numericUpDownProfitMargin
            // 
            this.numericUpDownProfitMargin.Font = new Font("Verdana", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.numericUpDownProfitMargin.ForeColor = Color.Maroon;
            this.numericUpDownProfitMargin.Location = new Point(37, 32);
            this.numericUpDownProfitMargin.Margin = new Padding(2, 2, 2, 2);
            this.numericUpDownProfitMargin.Name = "numericUpDownProfitMargin";
            this.numericUpDownProfitMargin.ReadOnly = true;
            this.numericUpDownProfitMargin.Size = new Size(56, 34);
            this.numericUpDownProfitMargin.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.buttonClose.Location = new Point(387, 505);
            this.buttonClose.Margin = new Padding(2, 2, 2, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(107, 35);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // RateOptions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(567, 561);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "RateOptions";
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rate Options";
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize) (this.numericUpDownMaterialRate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize) (this.numericUpDownItemSpecifiedRate)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize) (this.numericUpDownItemMakingCharges)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((ISupportInitialize) (this.numericUpDownProfitMargin)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Initialize the control with values from config file.
        /// </summary>
        private void InitializeControls()
        {
            // The setting must parse as a decimal and lie within the control's range. No Minimum
            // or Maximum is set, so the range is the default 0 to 100, and the setter throws
            // outside it.
            // The file is read, as catering.GetMarginValue does, so a margin saved earlier in this
            // run shows under Mono too.
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            // Unlike the type key below, this key is not null-guarded, so a missing ProfitMargin
            // entry throws here.
            numericUpDownProfitMargin.Value = decimal.Parse(settings["ProfitMargin"].Value);
            // This copy of the loaded margin is what unsavedValuesExist compares against.
            backup_ProfitMargin = numericUpDownProfitMargin.Value;

            // The comparison is exact and case-sensitive. Any other text, or a missing key (null
            // through ?.), selects the value mode.
            if (settings["ProfitMarginType"]?.Value == "percent")
            {
                radioButtonProfitMarginPercent.Checked = true;
            }
            else
            {
                radioButtonProfitMarginValue.Checked = true;
            }

            //The default state for rate changing is "percent".
            radioButtonMaterialRatePercent.Checked = true;
            radioButtonItemSpecifiedRatePercent.Checked = true;
            radioButtonItemMakingChargesPercent.Checked = true;
        }

        /// <summary>
        ///     Closes this window.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Only the margin can be pending, because each bulk rate change is written to the
            // database as soon as it is confirmed.
            if (unsavedValuesExist())
            {
                // Any answer other than Yes leaves the dialog open with the edited margin still
                // shown.
                if (catering.Ask("You have changed something but did not save it. Do you really want to close ?",
                                 "Please confirm !") == DialogResult.Yes)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }


        /// <summary>
        ///     Test if user forgot to save changes.
        /// </summary>
        private bool unsavedValuesExist()
        {
            // This is an exact decimal comparison. For example, loading 10, changing it to 12 and
            // then back to 10 gives no warning.
            if (backup_ProfitMargin != numericUpDownProfitMargin.Value)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        ///     Warns user before commiting changes.
        /// </summary>
        private bool UserIndeedWantsToChange(string changeWhat)
        {
            // The subject is appended as given, so "Material Rate" produces "Do you really want to
            // change Material Rate". The method returns true only for Yes.
            return catering.Ask("Do you really want to change " + changeWhat, "Please confirm !") ==
                   DialogResult.Yes;
        }

        /// <summary>
        ///     Informs user about changes commited.
        /// </summary>
        private void SayUpdated(string changedWhat)
        {
            catering.Inform("Updated " + changedWhat + ".", "Done!");
        }

        /// <summary>
        ///     This function saves the profit margin to config file.
        /// </summary>
        private void buttonSaveProfitMargin_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Profit Margin"))
            {
                // A fresh Configuration is opened on each save, so it reflects the file as it is
                // now rather than as it was when the dialog opened.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // decimal.ToString and the decimal.Parse used when loading both follow the current
                // culture, so the value round-trips while the culture stays the same. The key must
                // already exist, because the indexer returns null for a missing one.
                config.AppSettings.Settings["ProfitMargin"].Value = numericUpDownProfitMargin.Value.ToString();

                // Saving requires a ProfitMarginType entry to exist, even though loading tolerates
                // its absence.
                if (radioButtonProfitMarginPercent.Checked == true)
                {
                    config.AppSettings.Settings["ProfitMarginType"].Value = "percent";
                }
                else
                {
                    config.AppSettings.Settings["ProfitMarginType"].Value = "value";
                }

                // Modified writes only the changed settings. RefreshSection discards the cached
                // appSettings, so later reads through ConfigurationManager see the new values.
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");

                // The backup below is refreshed only after Save returns. If saving throws, the old
                // backup stays and Close still warns.
                SayUpdated("Profit Margin");

                //Backup save, for confirm check.
                backup_ProfitMargin = numericUpDownProfitMargin.Value;
            }
        }

        /// <summary>
        ///     Increase all material rates.
        /// </summary>
        private void buttonIncreaseMaterialRate_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Material Rate"))
            {
                bool percent = radioButtonMaterialRatePercent.Checked;
                // Increase passes the spinner value as it is, while Decrease negates it, so one
                // method serves both directions.
                UpdateMaterialRate(numericUpDownMaterialRate.Value, percent);
                SayUpdated("Material Rate");
            }
        }

        /// <summary>
        ///     Decreases all material rates.
        /// </summary>
        private void buttonDecreaseMaterialRate_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Material Rate"))
            {
                bool percent = radioButtonMaterialRatePercent.Checked;
                UpdateMaterialRate(-numericUpDownMaterialRate.Value, percent);
                SayUpdated("Material Rate");
            }
        }

        /// <summary>
        ///     Update the material rates and potentially the items'in their database.
        /// </summary>
        private void UpdateMaterialRate(decimal value, bool percent)
        {
            // In percent mode each rate moves by value percent of itself: a rate of 40 with 10
            // becomes 44, and with -10 it becomes 36. In value mode the amount is added directly,
            // converted from decimal to double.
            foreach (CateringDataSet.MaterialsRow row in catering.materials.Rows)
            {
                if (percent)
                {
                    row.Rate += row.Rate * (double) value / 100;
                }
                else
                {
                    row.Rate += (double) value;
                }

                // This floors the rate at zero. For example, 3 with -5 in value mode gives -2,
                // which becomes 0. A percent change cannot lift a zero rate, since 0 times
                // anything stays 0.
                row.Rate = Math.Max(0, row.Rate);
            }

            // All changed rows are written in one adapter call before item rates are recomputed,
            // so the refresh works from the stored material rates.
            catering.materialsAdapt.Update(catering.materials);

            //Update the rates of all items with the new material rate
            catering.RefreshItemsRates();
        }

        /// <summary>
        ///     Increases all items' specified rate.
        /// </summary>
        private void buttonIncreaseItemSpecifiedRate_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Item Rate"))
            {
                bool percent = radioButtonItemSpecifiedRatePercent.Checked;
                UpdateItemsSpecifiedRate(numericUpDownItemSpecifiedRate.Value, percent);
                SayUpdated("Item Rate");
            }
        }

        /// <summary>
        ///     Decreases all items' specified rate.
        /// </summary>
        private void buttonDecreaseItemSpecifiedRate_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Item Rate"))
            {
                bool percent = radioButtonItemSpecifiedRatePercent.Checked;
                UpdateItemsSpecifiedRate(-numericUpDownItemSpecifiedRate.Value, percent);
                SayUpdated("Item Rate");
            }
        }

        /// <summary>
        ///     Update the items' specified rates in their database.
        /// </summary>
        /// <param name="value">Value or percent of the specified rate </param>
        /// <param name="percent">True if percent, false if value </param>
        private void UpdateItemsSpecifiedRate(decimal value, bool percent)
        {
            // This uses the same percent or value arithmetic and zero floor as UpdateMaterialRate,
            // applied to SpecifiedRate. No item refresh follows here.
            foreach (CateringDataSet.ItemsRow row in catering.items.Rows)
            {
                if (percent)
                {
                    row.SpecifiedRate += row.SpecifiedRate * (double) value / 100;
                }
                else
                {
                    row.SpecifiedRate += (double) value;
                }

                row.SpecifiedRate = Math.Max(0, row.SpecifiedRate);
            }

            // Writes every modified item row back to the database in a single call.
            catering.itemsAdapt.Update(catering.items);
        }

        /// <summary>
        ///     Increases all items' making charges.
        /// </summary>
        private void buttonIncreaseItemMakingCharges_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Items' Making Charges"))
            {
                bool percent = radioButtonItemMakingChargesPercent.Checked;
                UpdateItemsMakingCharges(numericUpDownItemMakingCharges.Value, percent);
                SayUpdated("Items' Making Charges");
            }
        }

        /// <summary>
        ///     Decreases all items' making rate.
        /// </summary>
        private void buttonDecreaseItemMakingCharges_Click(object sender, EventArgs e)
        {
            if (UserIndeedWantsToChange("Items' Making Charges"))
            {
                bool percent = radioButtonItemMakingChargesPercent.Checked;
                UpdateItemsMakingCharges(-numericUpDownItemMakingCharges.Value, percent);
                SayUpdated("Items' Making Charges");
            }
        }

        /// <summary>
        /// Changes each item's making cost and moves CalculatedRate by the same difference, so the
        /// rest of that rate is kept. For example, a CalculatedRate of 50 with MakingCost 10 and
        /// +20 percent gives a new cost of 12, and the rate becomes 40 + 12 = 52.
        /// </summary>
        private void UpdateItemsMakingCharges(decimal value, bool percent)
        {
            double newMaking = 0.0;

            foreach (CateringDataSet.ItemsRow row in catering.items.Rows)
            {
                if (percent)
                {
                    newMaking = row.MakingCost + (row.MakingCost * (double) value / 100);
                }
                else
                {
                    newMaking = row.MakingCost + (double) value;
                }

                // The floor applies to the making cost only, before that cost is folded into
                // CalculatedRate.
                newMaking = Math.Max(0, newMaking);
                // This must run before MakingCost is overwritten, because it subtracts the old
                // cost.
                row.CalculatedRate = (row.CalculatedRate - row.MakingCost) + newMaking;
                row.MakingCost = newMaking;
            }
            // The adjusted CalculatedRate and MakingCost values are written back together.
            catering.itemsAdapt.Update(catering.items);
        }
    }
}
