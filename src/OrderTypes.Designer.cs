namespace Catering
{ //Controls the behavior of the dialog box to bring up and modify the types of orders.
    public partial class OrderTypes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewOrderTypes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonClose;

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
            dataGridViewOrderTypes = new System.Windows.Forms.DataGridView();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridViewOrderTypes).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridViewOrderTypes
            // 
            dataGridViewOrderTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewOrderTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewOrderTypes.Location = new System.Drawing.Point(51, 41);
            dataGridViewOrderTypes.Margin = new System.Windows.Forms.Padding(2);
            dataGridViewOrderTypes.Name = "dataGridViewOrderTypes";
            dataGridViewOrderTypes.RowTemplate.Height = 24;
            dataGridViewOrderTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewOrderTypes.Size = new System.Drawing.Size(296, 249);
            dataGridViewOrderTypes.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(buttonClose);
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(175, 314);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(172, 46);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // buttonClose
            // 
            buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonClose.Location = new System.Drawing.Point(89, 2);
            buttonClose.Margin = new System.Windows.Forms.Padding(2);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(81, 34);
            buttonClose.TabIndex = 1;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += buttonClose_Click;
            // 
            // OrderTypes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(393, 369);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(dataGridViewOrderTypes);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "OrderTypes";
            ShowInTaskbar = false;
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Order Types";
            FormClosing += OrderTypes_FormClosing;
            ((System.ComponentModel.ISupportInitialize)dataGridViewOrderTypes).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
