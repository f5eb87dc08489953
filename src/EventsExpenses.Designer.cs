namespace Catering
{
    public partial class EventsExpenses
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewExpenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnExpenseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRatePerPlate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAbsoluteCost;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnAdjustInRatePerPlate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownRatePerPlate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownAbsoluteCost;
        private System.Windows.Forms.CheckBox checkBoxAdjustInRatePerPlate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonAdd;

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
            dataGridViewExpenses = new System.Windows.Forms.DataGridView();
            columnExpenseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnRatePerPlate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnAbsoluteCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnAdjustInRatePerPlate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            tableLayoutPanelFields = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            textBoxDescription = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            numericUpDownRatePerPlate = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            numericUpDownAbsoluteCost = new System.Windows.Forms.NumericUpDown();
            checkBoxAdjustInRatePerPlate = new System.Windows.Forms.CheckBox();
            flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            buttonClose = new System.Windows.Forms.Button();
            buttonDelete = new System.Windows.Forms.Button();
            buttonUpdate = new System.Windows.Forms.Button();
            buttonAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridViewExpenses).BeginInit();
            tableLayoutPanelFields.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridViewExpenses
            // 
            dataGridViewExpenses.AllowUserToDeleteRows = false;
            dataGridViewExpenses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewExpenses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExpenses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { columnExpenseID, columnDescription, columnRatePerPlate, columnAbsoluteCost, columnAdjustInRatePerPlate });
            dataGridViewExpenses.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewExpenses.Name = "dataGridViewExpenses";
            dataGridViewExpenses.TabIndex = 0;
            dataGridViewExpenses.SelectionChanged += dataGridViewExpenses_SelectionChanged;
            // 
            // columnExpenseID
            // 
            columnExpenseID.HeaderText = "ID";
            columnExpenseID.Name = "columnExpenseID";
            columnExpenseID.Visible = false;
            // 
            // columnDescription
            // 
            columnDescription.FillWeight = 200F;
            columnDescription.HeaderText = "Description";
            columnDescription.Name = "columnDescription";
            // 
            // columnRatePerPlate
            // 
            columnRatePerPlate.HeaderText = "Rate/Plate";
            columnRatePerPlate.Name = "columnRatePerPlate";
            columnRatePerPlate.DefaultCellStyle.Format = "0.00";
            columnRatePerPlate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // columnAbsoluteCost
            // 
            columnAbsoluteCost.HeaderText = "Absolute Cost";
            columnAbsoluteCost.Name = "columnAbsoluteCost";
            columnAbsoluteCost.DefaultCellStyle.Format = "0.00";
            columnAbsoluteCost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // columnAdjustInRatePerPlate
            // 
            columnAdjustInRatePerPlate.HeaderText = "Adjust in Rate/Plate";
            columnAdjustInRatePerPlate.Name = "columnAdjustInRatePerPlate";
            // 
            // tableLayoutPanelFields
            // 
            tableLayoutPanelFields.ColumnCount = 4;
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelFields.Controls.Add(label1, 0, 0);
            tableLayoutPanelFields.Controls.Add(textBoxDescription, 1, 0);
            tableLayoutPanelFields.Controls.Add(checkBoxAdjustInRatePerPlate, 3, 0);
            tableLayoutPanelFields.Controls.Add(label2, 0, 1);
            tableLayoutPanelFields.Controls.Add(numericUpDownRatePerPlate, 1, 1);
            tableLayoutPanelFields.Controls.Add(label3, 2, 1);
            tableLayoutPanelFields.Controls.Add(numericUpDownAbsoluteCost, 3, 1);
            tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            tableLayoutPanelFields.Padding = new System.Windows.Forms.Padding(10, 6, 10, 0);
            tableLayoutPanelFields.RowCount = 2;
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelFields.Size = new System.Drawing.Size(584, 66);
            tableLayoutPanelFields.TabIndex = 1;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Description";
            // 
            // textBoxDescription
            // 
            textBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxDescription.Name = "textBoxDescription";
            textBoxDescription.TabIndex = 0;
            // 
            // checkBoxAdjustInRatePerPlate
            // 
            checkBoxAdjustInRatePerPlate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            checkBoxAdjustInRatePerPlate.AutoSize = true;
            checkBoxAdjustInRatePerPlate.Name = "checkBoxAdjustInRatePerPlate";
            checkBoxAdjustInRatePerPlate.TabIndex = 1;
            checkBoxAdjustInRatePerPlate.Text = "Adjust in rate per plate";
            checkBoxAdjustInRatePerPlate.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Rate/Plate";
            // 
            // numericUpDownRatePerPlate
            // 
            numericUpDownRatePerPlate.DecimalPlaces = 2;
            numericUpDownRatePerPlate.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownRatePerPlate.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numericUpDownRatePerPlate.Name = "numericUpDownRatePerPlate";
            numericUpDownRatePerPlate.TabIndex = 2;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Absolute Cost";
            // 
            // numericUpDownAbsoluteCost
            // 
            numericUpDownAbsoluteCost.DecimalPlaces = 2;
            numericUpDownAbsoluteCost.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownAbsoluteCost.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numericUpDownAbsoluteCost.Name = "numericUpDownAbsoluteCost";
            numericUpDownAbsoluteCost.TabIndex = 3;
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonClose);
            flowLayoutPanelButtons.Controls.Add(buttonDelete);
            flowLayoutPanelButtons.Controls.Add(buttonUpdate);
            flowLayoutPanelButtons.Controls.Add(buttonAdd);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.Size = new System.Drawing.Size(584, 44);
            flowLayoutPanelButtons.TabIndex = 2;
            // 
            // buttonClose
            // 
            buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(81, 32);
            buttonClose.TabIndex = 7;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(81, 32);
            buttonDelete.TabIndex = 6;
            buttonDelete.Text = "Delete";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonUpdate
            // 
            buttonUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.Size = new System.Drawing.Size(81, 32);
            buttonUpdate.TabIndex = 5;
            buttonUpdate.Text = "Update";
            buttonUpdate.UseVisualStyleBackColor = true;
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // buttonAdd
            // 
            buttonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new System.Drawing.Size(81, 32);
            buttonAdd.TabIndex = 4;
            buttonAdd.Text = "Add";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // EventsExpenses
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(584, 361);
            Controls.Add(dataGridViewExpenses);
            Controls.Add(tableLayoutPanelFields);
            Controls.Add(flowLayoutPanelButtons);
            Name = "EventsExpenses";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Other Expenses";
            ((System.ComponentModel.ISupportInitialize)dataGridViewExpenses).EndInit();
            tableLayoutPanelFields.ResumeLayout(false);
            tableLayoutPanelFields.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
