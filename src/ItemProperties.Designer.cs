namespace Catering
{
    public partial class ItemProperties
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelItemName;
        private System.Windows.Forms.CheckBox checkBoxPartOfEveryMenu;
        private System.Windows.Forms.CheckBox checkBoxMarkDifferently;
        private System.Windows.Forms.CheckBox checkBoxReadyMade;
        private System.Windows.Forms.CheckBox checkBoxService;
        private System.Windows.Forms.CheckBox checkBoxDontPrint;
        private System.Windows.Forms.TextBox textBoxMarketRate;
        private System.Windows.Forms.RadioButton radioButtonAbsolute;
        private System.Windows.Forms.RadioButton radioButtonPerPlate;
        private System.Windows.Forms.RadioButton radioButtonInherited;
        private System.Windows.Forms.ComboBox comboBoxItemType;
        private System.Windows.Forms.ComboBox comboBoxBasicUnit;
        private System.Windows.Forms.TextBox textBoxWeight;
        private System.Windows.Forms.TextBox textBoxConsumption;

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
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            labelItemName = new System.Windows.Forms.Label();
            checkBoxPartOfEveryMenu = new System.Windows.Forms.CheckBox();
            checkBoxMarkDifferently = new System.Windows.Forms.CheckBox();
            checkBoxReadyMade = new System.Windows.Forms.CheckBox();
            checkBoxService = new System.Windows.Forms.CheckBox();
            checkBoxDontPrint = new System.Windows.Forms.CheckBox();
            textBoxMarketRate = new System.Windows.Forms.TextBox();
            radioButtonAbsolute = new System.Windows.Forms.RadioButton();
            radioButtonPerPlate = new System.Windows.Forms.RadioButton();
            radioButtonInherited = new System.Windows.Forms.RadioButton();
            comboBoxItemType = new System.Windows.Forms.ComboBox();
            comboBoxBasicUnit = new System.Windows.Forms.ComboBox();
            textBoxWeight = new System.Windows.Forms.TextBox();
            textBoxConsumption = new System.Windows.Forms.TextBox();
            tableLayoutPanelFields.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelFields
            // 
            tableLayoutPanelFields.ColumnCount = 2;
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFields.Controls.Add(label1, 0, 0);
            tableLayoutPanelFields.Controls.Add(label2, 0, 1);
            tableLayoutPanelFields.Controls.Add(label3, 0, 6);
            tableLayoutPanelFields.Controls.Add(label4, 0, 7);
            tableLayoutPanelFields.Controls.Add(label5, 0, 10);
            tableLayoutPanelFields.Controls.Add(label6, 0, 11);
            tableLayoutPanelFields.Controls.Add(label7, 0, 12);
            tableLayoutPanelFields.Controls.Add(label8, 0, 13);
            tableLayoutPanelFields.Controls.Add(labelItemName, 1, 0);
            tableLayoutPanelFields.Controls.Add(checkBoxPartOfEveryMenu, 1, 1);
            tableLayoutPanelFields.Controls.Add(checkBoxMarkDifferently, 1, 2);
            tableLayoutPanelFields.Controls.Add(checkBoxReadyMade, 1, 3);
            tableLayoutPanelFields.Controls.Add(checkBoxService, 1, 4);
            tableLayoutPanelFields.Controls.Add(checkBoxDontPrint, 1, 5);
            tableLayoutPanelFields.Controls.Add(textBoxMarketRate, 1, 6);
            tableLayoutPanelFields.Controls.Add(radioButtonAbsolute, 1, 7);
            tableLayoutPanelFields.Controls.Add(radioButtonPerPlate, 1, 8);
            tableLayoutPanelFields.Controls.Add(radioButtonInherited, 1, 9);
            tableLayoutPanelFields.Controls.Add(comboBoxItemType, 1, 10);
            tableLayoutPanelFields.Controls.Add(comboBoxBasicUnit, 1, 11);
            tableLayoutPanelFields.Controls.Add(textBoxWeight, 1, 12);
            tableLayoutPanelFields.Controls.Add(textBoxConsumption, 1, 13);
            tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            tableLayoutPanelFields.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanelFields.RowCount = 15;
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
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFields.Size = new System.Drawing.Size(420, 384);
            tableLayoutPanelFields.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Item";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Properties";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Market Rate";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Name = "label4";
            label4.Text = "Market Rate Unit";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Name = "label5";
            label5.Text = "Item Desc";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Name = "label6";
            label6.Text = "Basic Unit";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Name = "label7";
            label7.Text = "Weight in Basic Unit";
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Name = "label8";
            label8.Text = "Consumption Weightage";
            // 
            // labelItemName
            // 
            labelItemName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            labelItemName.AutoSize = true;
            labelItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelItemName.Name = "labelItemName";
            // 
            // checkBoxPartOfEveryMenu
            // 
            checkBoxPartOfEveryMenu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxPartOfEveryMenu.AutoSize = true;
            checkBoxPartOfEveryMenu.Name = "checkBoxPartOfEveryMenu";
            checkBoxPartOfEveryMenu.TabIndex = 0;
            checkBoxPartOfEveryMenu.Text = "Part of every menu";
            checkBoxPartOfEveryMenu.UseVisualStyleBackColor = true;
            // 
            // checkBoxMarkDifferently
            // 
            checkBoxMarkDifferently.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxMarkDifferently.AutoSize = true;
            checkBoxMarkDifferently.Name = "checkBoxMarkDifferently";
            checkBoxMarkDifferently.TabIndex = 1;
            checkBoxMarkDifferently.Text = "Mark this item differently";
            checkBoxMarkDifferently.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadyMade
            // 
            checkBoxReadyMade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxReadyMade.AutoSize = true;
            checkBoxReadyMade.Name = "checkBoxReadyMade";
            checkBoxReadyMade.TabIndex = 2;
            checkBoxReadyMade.Text = "Will buy this item ready-made";
            checkBoxReadyMade.UseVisualStyleBackColor = true;
            // 
            // checkBoxService
            // 
            checkBoxService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxService.AutoSize = true;
            checkBoxService.Name = "checkBoxService";
            checkBoxService.TabIndex = 3;
            checkBoxService.Text = "Item will be used as a service";
            checkBoxService.UseVisualStyleBackColor = true;
            // 
            // checkBoxDontPrint
            // 
            checkBoxDontPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxDontPrint.AutoSize = true;
            checkBoxDontPrint.Name = "checkBoxDontPrint";
            checkBoxDontPrint.TabIndex = 4;
            checkBoxDontPrint.Text = "Don't print this item in menu";
            checkBoxDontPrint.UseVisualStyleBackColor = true;
            // 
            // textBoxMarketRate
            // 
            textBoxMarketRate.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxMarketRate.Name = "textBoxMarketRate";
            textBoxMarketRate.TabIndex = 5;
            // 
            // radioButtonAbsolute
            // 
            radioButtonAbsolute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonAbsolute.AutoSize = true;
            radioButtonAbsolute.Name = "radioButtonAbsolute";
            radioButtonAbsolute.TabIndex = 6;
            radioButtonAbsolute.Text = "Absolute value";
            radioButtonAbsolute.UseVisualStyleBackColor = true;
            // 
            // radioButtonPerPlate
            // 
            radioButtonPerPlate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonPerPlate.AutoSize = true;
            radioButtonPerPlate.Name = "radioButtonPerPlate";
            radioButtonPerPlate.TabIndex = 7;
            radioButtonPerPlate.Text = "Rate per plate";
            radioButtonPerPlate.UseVisualStyleBackColor = true;
            // 
            // radioButtonInherited
            // 
            radioButtonInherited.Anchor = System.Windows.Forms.AnchorStyles.Left;
            radioButtonInherited.AutoSize = true;
            radioButtonInherited.Name = "radioButtonInherited";
            radioButtonInherited.TabIndex = 8;
            radioButtonInherited.Text = "Rate per item's unit (inherited)";
            radioButtonInherited.UseVisualStyleBackColor = true;
            // 
            // comboBoxItemType
            // 
            comboBoxItemType.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxItemType.Name = "comboBoxItemType";
            comboBoxItemType.TabIndex = 9;
            // 
            // comboBoxBasicUnit
            // 
            comboBoxBasicUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxBasicUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxBasicUnit.Name = "comboBoxBasicUnit";
            comboBoxBasicUnit.TabIndex = 10;
            // 
            // textBoxWeight
            // 
            textBoxWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxWeight.Name = "textBoxWeight";
            textBoxWeight.TabIndex = 11;
            // 
            // textBoxConsumption
            // 
            textBoxConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxConsumption.Name = "textBoxConsumption";
            textBoxConsumption.TabIndex = 12;
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonCancel);
            flowLayoutPanelButtons.Controls.Add(buttonOK);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.Size = new System.Drawing.Size(420, 44);
            flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(81, 32);
            buttonCancel.TabIndex = 14;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(81, 32);
            buttonOK.TabIndex = 13;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // ItemProperties
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(420, 428);
            Controls.Add(tableLayoutPanelFields);
            Controls.Add(flowLayoutPanelButtons);
            Name = "ItemProperties";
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
