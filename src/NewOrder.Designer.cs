namespace Catering
{
    public partial class NewOrder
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
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxOrderType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxPlace;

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
            textBoxFirstName = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBoxLastName = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            comboBoxOrderType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            label6 = new System.Windows.Forms.Label();
            textBoxPlace = new System.Windows.Forms.TextBox();
            tableLayoutPanelFields.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelFields
            // 
            tableLayoutPanelFields.ColumnCount = 2;
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFields.Controls.Add(label1, 0, 0);
            tableLayoutPanelFields.Controls.Add(textBoxFirstName, 1, 0);
            tableLayoutPanelFields.Controls.Add(label2, 0, 1);
            tableLayoutPanelFields.Controls.Add(textBoxLastName, 1, 1);
            tableLayoutPanelFields.Controls.Add(label3, 0, 2);
            tableLayoutPanelFields.Controls.Add(comboBoxOrderType, 1, 2);
            tableLayoutPanelFields.Controls.Add(label4, 0, 3);
            tableLayoutPanelFields.Controls.Add(dateTimePickerStart, 1, 3);
            tableLayoutPanelFields.Controls.Add(label5, 0, 4);
            tableLayoutPanelFields.Controls.Add(dateTimePickerEnd, 1, 4);
            tableLayoutPanelFields.Controls.Add(label6, 0, 5);
            tableLayoutPanelFields.Controls.Add(textBoxPlace, 1, 5);
            tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            tableLayoutPanelFields.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanelFields.RowCount = 6;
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
            label1.Text = "First Name";
            // 
            // textBoxFirstName
            // 
            textBoxFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxFirstName.Name = "textBoxFirstName";
            textBoxFirstName.TabIndex = 0;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Last Name";
            // 
            // textBoxLastName
            // 
            textBoxLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxLastName.Name = "textBoxLastName";
            textBoxLastName.TabIndex = 1;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Order Type";
            // 
            // comboBoxOrderType
            // 
            comboBoxOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxOrderType.Name = "comboBoxOrderType";
            comboBoxOrderType.TabIndex = 2;
            comboBoxOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Name = "label4";
            label4.Text = "Start Date";
            // 
            // dateTimePickerStart
            // 
            dateTimePickerStart.Dock = System.Windows.Forms.DockStyle.Fill;
            dateTimePickerStart.Name = "dateTimePickerStart";
            dateTimePickerStart.TabIndex = 3;
            dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerStart.CustomFormat = "dd-MMM-yyyy";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Name = "label5";
            label5.Text = "End Date";
            // 
            // dateTimePickerEnd
            // 
            dateTimePickerEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            dateTimePickerEnd.Name = "dateTimePickerEnd";
            dateTimePickerEnd.TabIndex = 4;
            dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerEnd.CustomFormat = "dd-MMM-yyyy";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Name = "label6";
            label6.Text = "Place";
            // 
            // textBoxPlace
            // 
            textBoxPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxPlace.Name = "textBoxPlace";
            textBoxPlace.TabIndex = 5;
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonCancel);
            flowLayoutPanelButtons.Controls.Add(buttonOK);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.Size = new System.Drawing.Size(384, 44);
            flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(81, 32);
            buttonCancel.TabIndex = 7;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(81, 32);
            buttonOK.TabIndex = 6;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // NewOrder
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(384, 244);
            Controls.Add(tableLayoutPanelFields);
            Controls.Add(flowLayoutPanelButtons);
            Name = "NewOrder";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "New Order";
            tableLayoutPanelFields.ResumeLayout(false);
            tableLayoutPanelFields.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
