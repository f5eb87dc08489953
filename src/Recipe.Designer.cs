namespace Catering
{
    public partial class Recipe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.DataGridView dataGridViewRecipe;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxMaterial;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.ComboBox comboBoxMaterialUnit;
        private System.Windows.Forms.TextBox textBoxMaterialRate;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRecipe;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonPaste;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxMakingCost;
        private System.Windows.Forms.Label labelCost;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;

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
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            labelItem = new System.Windows.Forms.Label();
            dataGridViewRecipe = new System.Windows.Forms.DataGridView();
            columnMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tableLayoutPanelLine = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            comboBoxMaterial = new System.Windows.Forms.ComboBox();
            textBoxQuantity = new System.Windows.Forms.TextBox();
            comboBoxUnit = new System.Windows.Forms.ComboBox();
            comboBoxMaterialUnit = new System.Windows.Forms.ComboBox();
            textBoxMaterialRate = new System.Windows.Forms.TextBox();
            buttonAdd = new System.Windows.Forms.Button();
            flowLayoutPanelRecipe = new System.Windows.Forms.FlowLayoutPanel();
            buttonRemove = new System.Windows.Forms.Button();
            buttonPaste = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            textBoxMakingCost = new System.Windows.Forms.TextBox();
            labelCost = new System.Windows.Forms.Label();
            flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            buttonSave = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecipe).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelLine.SuspendLayout();
            flowLayoutPanelRecipe.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(labelItem, 0, 0);
            tableLayoutPanelMain.Controls.Add(dataGridViewRecipe, 0, 1);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelLine, 0, 2);
            tableLayoutPanelMain.Controls.Add(flowLayoutPanelRecipe, 0, 3);
            tableLayoutPanelMain.Controls.Add(flowLayoutPanelButtons, 0, 4);
            tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.Padding = new System.Windows.Forms.Padding(6);
            tableLayoutPanelMain.RowCount = 5;
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelItem
            // 
            labelItem.Dock = System.Windows.Forms.DockStyle.Fill;
            labelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelItem.Name = "labelItem";
            labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewRecipe
            // 
            dataGridViewRecipe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewRecipe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { columnMaterial, columnQuantity, columnUnit, columnRate, columnCost });
            dataGridViewRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewRecipe.Name = "dataGridViewRecipe";
            dataGridViewRecipe.TabStop = false;
            // 
            // columnMaterial
            // 
            columnMaterial.FillWeight = 150F;
            columnMaterial.HeaderText = "Material";
            columnMaterial.Name = "columnMaterial";
            // 
            // columnQuantity
            // 
            columnQuantity.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnQuantity.DefaultCellStyle.Format = "0.000";
            columnQuantity.HeaderText = "Quantity";
            columnQuantity.Name = "columnQuantity";
            // 
            // columnUnit
            // 
            columnUnit.HeaderText = "Unit";
            columnUnit.Name = "columnUnit";
            // 
            // columnRate
            // 
            columnRate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnRate.FillWeight = 130F;
            columnRate.HeaderText = "Rate";
            columnRate.Name = "columnRate";
            // 
            // columnCost
            // 
            columnCost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            columnCost.DefaultCellStyle.Format = "0.00";
            columnCost.HeaderText = "Cost";
            columnCost.Name = "columnCost";
            // 
            // tableLayoutPanelLine
            // 
            tableLayoutPanelLine.ColumnCount = 6;
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            tableLayoutPanelLine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanelLine.Controls.Add(label1, 0, 0);
            tableLayoutPanelLine.Controls.Add(label2, 1, 0);
            tableLayoutPanelLine.Controls.Add(label3, 2, 0);
            tableLayoutPanelLine.Controls.Add(label4, 3, 0);
            tableLayoutPanelLine.Controls.Add(label5, 4, 0);
            tableLayoutPanelLine.Controls.Add(comboBoxMaterial, 0, 1);
            tableLayoutPanelLine.Controls.Add(textBoxQuantity, 1, 1);
            tableLayoutPanelLine.Controls.Add(comboBoxUnit, 2, 1);
            tableLayoutPanelLine.Controls.Add(comboBoxMaterialUnit, 3, 1);
            tableLayoutPanelLine.Controls.Add(textBoxMaterialRate, 4, 1);
            tableLayoutPanelLine.Controls.Add(buttonAdd, 5, 1);
            tableLayoutPanelLine.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelLine.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelLine.Name = "tableLayoutPanelLine";
            tableLayoutPanelLine.RowCount = 2;
            tableLayoutPanelLine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelLine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelLine.TabIndex = 0;
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Name = "label1";
            label1.Text = "Material";
            label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Name = "label2";
            label2.Text = "Quantity";
            label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Name = "label3";
            label3.Text = "Unit";
            label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Name = "label4";
            label4.Text = "Material Unit";
            label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Name = "label5";
            label5.Text = "Material Rate";
            label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBoxMaterial
            // 
            comboBoxMaterial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBoxMaterial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBoxMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxMaterial.Name = "comboBoxMaterial";
            comboBoxMaterial.Sorted = true;
            comboBoxMaterial.TabIndex = 0;
            comboBoxMaterial.TextChanged += comboBoxMaterial_TextChanged;
            // 
            // textBoxQuantity
            // 
            textBoxQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxQuantity.Name = "textBoxQuantity";
            textBoxQuantity.TabIndex = 1;
            // 
            // comboBoxUnit
            // 
            comboBoxUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxUnit.Name = "comboBoxUnit";
            comboBoxUnit.TabIndex = 2;
            // 
            // comboBoxMaterialUnit
            // 
            comboBoxMaterialUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxMaterialUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMaterialUnit.Name = "comboBoxMaterialUnit";
            comboBoxMaterialUnit.TabIndex = 3;
            // 
            // textBoxMaterialRate
            // 
            textBoxMaterialRate.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxMaterialRate.Name = "textBoxMaterialRate";
            textBoxMaterialRate.TabIndex = 4;
            // 
            // buttonAdd
            // 
            buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonAdd.Name = "buttonAdd";
            buttonAdd.TabIndex = 5;
            buttonAdd.Text = "Add";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // flowLayoutPanelRecipe
            // 
            flowLayoutPanelRecipe.Controls.Add(buttonRemove);
            flowLayoutPanelRecipe.Controls.Add(buttonPaste);
            flowLayoutPanelRecipe.Controls.Add(label6);
            flowLayoutPanelRecipe.Controls.Add(textBoxMakingCost);
            flowLayoutPanelRecipe.Controls.Add(labelCost);
            flowLayoutPanelRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanelRecipe.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanelRecipe.Name = "flowLayoutPanelRecipe";
            flowLayoutPanelRecipe.TabIndex = 1;
            // 
            // buttonRemove
            // 
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Size = new System.Drawing.Size(100, 30);
            buttonRemove.TabIndex = 6;
            buttonRemove.Text = "Remove Line";
            buttonRemove.UseVisualStyleBackColor = true;
            buttonRemove.Click += buttonRemove_Click;
            // 
            // buttonPaste
            // 
            buttonPaste.Name = "buttonPaste";
            buttonPaste.Size = new System.Drawing.Size(100, 30);
            buttonPaste.TabIndex = 7;
            buttonPaste.Text = "Paste Recipe";
            buttonPaste.UseVisualStyleBackColor = true;
            buttonPaste.Click += buttonPaste_Click;
            // 
            // label6
            // 
            label6.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(75, 32);
            label6.Text = "Making Cost";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMakingCost
            // 
            textBoxMakingCost.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            textBoxMakingCost.Name = "textBoxMakingCost";
            textBoxMakingCost.Size = new System.Drawing.Size(70, 20);
            textBoxMakingCost.TabIndex = 8;
            // 
            // labelCost
            // 
            labelCost.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            labelCost.Name = "labelCost";
            labelCost.Size = new System.Drawing.Size(160, 32);
            labelCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonCancel);
            flowLayoutPanelButtons.Controls.Add(buttonSave);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.TabIndex = 2;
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
            // buttonSave
            // 
            buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(81, 32);
            buttonSave.TabIndex = 9;
            buttonSave.Text = "Save";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += buttonSave_Click;
            // 
            // Recipe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(640, 420);
            Controls.Add(tableLayoutPanelMain);
            Name = "Recipe";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Recipe";
            FormClosed += Recipe_FormClosed;
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecipe).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelLine.ResumeLayout(false);
            tableLayoutPanelLine.PerformLayout();
            flowLayoutPanelRecipe.ResumeLayout(false);
            flowLayoutPanelRecipe.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
