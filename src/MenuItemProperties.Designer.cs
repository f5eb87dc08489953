namespace Catering
{
    public partial class MenuItemProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxMarkDifferently;
        private System.Windows.Forms.CheckBox checkBoxReadyMade;
        private System.Windows.Forms.CheckBox checkBoxService;
        private System.Windows.Forms.CheckBox checkBoxDontPrint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonInherited;
        private System.Windows.Forms.RadioButton radioButtonAbsoluteValue;
        private System.Windows.Forms.RadioButton radioButtonRatePerPlate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownMarketRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownConsumptionWeightage;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelFields = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            labelItemName = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            checkBoxMarkDifferently = new System.Windows.Forms.CheckBox();
            checkBoxReadyMade = new System.Windows.Forms.CheckBox();
            checkBoxService = new System.Windows.Forms.CheckBox();
            checkBoxDontPrint = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            radioButtonInherited = new System.Windows.Forms.RadioButton();
            radioButtonAbsoluteValue = new System.Windows.Forms.RadioButton();
            radioButtonRatePerPlate = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            numericUpDownMarketRate = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            numericUpDownConsumptionWeightage = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanelFields.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelFields
            // 
            tableLayoutPanelFields.ColumnCount = 2;
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFields.Controls.Add(label1, 0, 0);
            tableLayoutPanelFields.Controls.Add(labelItemName, 1, 0);
            tableLayoutPanelFields.Controls.Add(label2, 0, 1);
            tableLayoutPanelFields.Controls.Add(checkBoxMarkDifferently, 1, 1);
            tableLayoutPanelFields.Controls.Add(checkBoxReadyMade, 1, 2);
            tableLayoutPanelFields.Controls.Add(checkBoxService, 1, 3);
            tableLayoutPanelFields.Controls.Add(checkBoxDontPrint, 1, 4);
            tableLayoutPanelFields.Controls.Add(label3, 0, 5);
            tableLayoutPanelFields.Controls.Add(radioButtonInherited, 1, 5);
            tableLayoutPanelFields.Controls.Add(radioButtonAbsoluteValue, 1, 6);
            tableLayoutPanelFields.Controls.Add(radioButtonRatePerPlate, 1, 7);
            tableLayoutPanelFields.Controls.Add(label4, 0, 8);
            tableLayoutPanelFields.Controls.Add(numericUpDownMarketRate, 1, 8);
            tableLayoutPanelFields.Controls.Add(label5, 0, 9);
            tableLayoutPanelFields.Controls.Add(numericUpDownConsumptionWeightage, 1, 9);
            tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            tableLayoutPanelFields.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanelFields.RowCount = 10;
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Item";
            // 
            // labelItemName
            // 
            labelItemName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            labelItemName.AutoSize = true;
            labelItemName.Name = "labelItemName";
            labelItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Properties";
            // 
            // checkBoxMarkDifferently
            // 
            checkBoxMarkDifferently.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxMarkDifferently.AutoSize = true;
            checkBoxMarkDifferently.Name = "checkBoxMarkDifferently";
            checkBoxMarkDifferently.TabIndex = 0;
            checkBoxMarkDifferently.Text = "Mark this item differently";
            checkBoxMarkDifferently.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadyMade
            // 
            checkBoxReadyMade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxReadyMade.AutoSize = true;
            checkBoxReadyMade.Name = "checkBoxReadyMade";
            checkBoxReadyMade.TabIndex = 1;
            checkBoxReadyMade.Text = "Will buy this item ready-made";
            checkBoxReadyMade.UseVisualStyleBackColor = true;
            // 
            // checkBoxService
            // 
            checkBoxService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxService.AutoSize = true;
            checkBoxService.Name = "checkBoxService";
            checkBoxService.TabIndex = 2;
            checkBoxService.Text = "Item will be used as a service";
            checkBoxService.UseVisualStyleBackColor = true;
            // 
            // checkBoxDontPrint
            // 
            checkBoxDontPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxDontPrint.AutoSize = true;
            checkBoxDontPrint.Name = "checkBoxDontPrint";
            checkBoxDontPrint.TabIndex = 3;
            checkBoxDontPrint.Text = "Don't print this item in menu";
            checkBoxDontPrint.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Market Rate Unit";
            // 
            // radioButtonInherited
            // 
            radioButtonInherited.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonInherited.AutoSize = true;
            radioButtonInherited.Name = "radioButtonInherited";
            radioButtonInherited.TabIndex = 4;
            radioButtonInherited.Text = "Per unit of the item's quantity";
            radioButtonInherited.UseVisualStyleBackColor = true;
            // 
            // radioButtonAbsoluteValue
            // 
            radioButtonAbsoluteValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonAbsoluteValue.AutoSize = true;
            radioButtonAbsoluteValue.Name = "radioButtonAbsoluteValue";
            radioButtonAbsoluteValue.TabIndex = 5;
            radioButtonAbsoluteValue.Text = "Absolute value";
            radioButtonAbsoluteValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonRatePerPlate
            // 
            radioButtonRatePerPlate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonRatePerPlate.AutoSize = true;
            radioButtonRatePerPlate.Name = "radioButtonRatePerPlate";
            radioButtonRatePerPlate.TabIndex = 6;
            radioButtonRatePerPlate.Text = "Rate per plate";
            radioButtonRatePerPlate.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Name = "label4";
            label4.Text = "Market Rate";
            // 
            // numericUpDownMarketRate
            // 
            numericUpDownMarketRate.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownMarketRate.Name = "numericUpDownMarketRate";
            numericUpDownMarketRate.TabIndex = 7;
            numericUpDownMarketRate.DecimalPlaces = 2;
            numericUpDownMarketRate.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Name = "label5";
            label5.Text = "Consumption Weightage";
            // 
            // numericUpDownConsumptionWeightage
            // 
            numericUpDownConsumptionWeightage.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownConsumptionWeightage.Name = "numericUpDownConsumptionWeightage";
            numericUpDownConsumptionWeightage.TabIndex = 8;
            numericUpDownConsumptionWeightage.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonCancel);
            flowLayoutPanelButtons.Controls.Add(buttonOK);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.Size = new System.Drawing.Size(404, 44);
            flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(81, 32);
            buttonCancel.TabIndex = 10;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(81, 32);
            buttonOK.TabIndex = 9;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // MenuItemProperties
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(404, 324);
            Controls.Add(tableLayoutPanelFields);
            Controls.Add(flowLayoutPanelButtons);
            Name = "MenuItemProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Item Properties";
            tableLayoutPanelFields.ResumeLayout(false);
            tableLayoutPanelFields.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
