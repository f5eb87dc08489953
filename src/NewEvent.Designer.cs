namespace Catering
{
    public partial class NewEvent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonCatalog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxEventName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownGuests;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownRatePerPlate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelMenu;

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
            buttonCatalog = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            comboBoxDate = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            comboBoxEventName = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            numericUpDownGuests = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            numericUpDownRatePerPlate = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            dateTimePickerStartTime = new System.Windows.Forms.DateTimePicker();
            label6 = new System.Windows.Forms.Label();
            dateTimePickerEndTime = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            labelMenu = new System.Windows.Forms.Label();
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
            tableLayoutPanelFields.Controls.Add(comboBoxDate, 1, 0);
            tableLayoutPanelFields.Controls.Add(label2, 0, 1);
            tableLayoutPanelFields.Controls.Add(comboBoxEventName, 1, 1);
            tableLayoutPanelFields.Controls.Add(label3, 0, 2);
            tableLayoutPanelFields.Controls.Add(numericUpDownGuests, 1, 2);
            tableLayoutPanelFields.Controls.Add(label4, 0, 3);
            tableLayoutPanelFields.Controls.Add(numericUpDownRatePerPlate, 1, 3);
            tableLayoutPanelFields.Controls.Add(label5, 0, 4);
            tableLayoutPanelFields.Controls.Add(dateTimePickerStartTime, 1, 4);
            tableLayoutPanelFields.Controls.Add(label6, 0, 5);
            tableLayoutPanelFields.Controls.Add(dateTimePickerEndTime, 1, 5);
            tableLayoutPanelFields.Controls.Add(label7, 0, 6);
            tableLayoutPanelFields.Controls.Add(labelMenu, 1, 6);
            tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            tableLayoutPanelFields.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanelFields.RowCount = 7;
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Date";
            // 
            // comboBoxDate
            // 
            comboBoxDate.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxDate.Name = "comboBoxDate";
            comboBoxDate.TabIndex = 0;
            comboBoxDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Event Name";
            // 
            // comboBoxEventName
            // 
            comboBoxEventName.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxEventName.Name = "comboBoxEventName";
            comboBoxEventName.TabIndex = 1;
            comboBoxEventName.SelectedIndexChanged += comboBoxEventName_SelectedIndexChanged;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Guests";
            // 
            // numericUpDownGuests
            // 
            numericUpDownGuests.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownGuests.Name = "numericUpDownGuests";
            numericUpDownGuests.TabIndex = 2;
            numericUpDownGuests.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Name = "label4";
            label4.Text = "Rate/Plate (0: calculated)";
            // 
            // numericUpDownRatePerPlate
            // 
            numericUpDownRatePerPlate.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownRatePerPlate.Name = "numericUpDownRatePerPlate";
            numericUpDownRatePerPlate.TabIndex = 3;
            numericUpDownRatePerPlate.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Name = "label5";
            label5.Text = "Start Time";
            // 
            // dateTimePickerStartTime
            // 
            dateTimePickerStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            dateTimePickerStartTime.Name = "dateTimePickerStartTime";
            dateTimePickerStartTime.TabIndex = 4;
            dateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerStartTime.CustomFormat = "hh:mm tt";
            dateTimePickerStartTime.ShowUpDown = true;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Name = "label6";
            label6.Text = "End Time";
            // 
            // dateTimePickerEndTime
            // 
            dateTimePickerEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            dateTimePickerEndTime.Name = "dateTimePickerEndTime";
            dateTimePickerEndTime.TabIndex = 5;
            dateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerEndTime.CustomFormat = "hh:mm tt";
            dateTimePickerEndTime.ShowUpDown = true;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Name = "label7";
            label7.Text = "Menu";
            // 
            // labelMenu
            // 
            labelMenu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            labelMenu.AutoSize = true;
            labelMenu.Name = "labelMenu";
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonCancel);
            flowLayoutPanelButtons.Controls.Add(buttonOK);
            flowLayoutPanelButtons.Controls.Add(buttonCatalog);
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
            buttonCancel.TabIndex = 8;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(81, 32);
            buttonOK.TabIndex = 7;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCatalog
            // 
            buttonCatalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonCatalog.Name = "buttonCatalog";
            buttonCatalog.Size = new System.Drawing.Size(170, 32);
            buttonCatalog.TabIndex = 6;
            buttonCatalog.Text = "Menu from Catalog...";
            buttonCatalog.UseVisualStyleBackColor = true;
            buttonCatalog.Click += buttonCatalog_Click;
            // 
            // NewEvent
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(404, 274);
            Controls.Add(tableLayoutPanelFields);
            Controls.Add(flowLayoutPanelButtons);
            Name = "NewEvent";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "New Event";
            tableLayoutPanelFields.ResumeLayout(false);
            tableLayoutPanelFields.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
