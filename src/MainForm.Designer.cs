namespace Catering
{
    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuItemData;
        private System.Windows.Forms.ToolStripMenuItem menuItemItems;
        private System.Windows.Forms.ToolStripMenuItem menuItemOrderTypes;
        private System.Windows.Forms.ToolStripMenuItem menuItemRateOptions;
        private System.Windows.Forms.ToolStripMenuItem menuItemMenuCatalogs;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintBill;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintPayments;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintMenus;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintItemQuantities;
        private System.Windows.Forms.ToolStripMenuItem menuItemMaterialConsumption;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintOrdersList;
        private System.Windows.Forms.ToolStripMenuItem menuItemDatabase;
        private System.Windows.Forms.ToolStripMenuItem menuItemBackup;
        private System.Windows.Forms.ToolStripMenuItem menuItemBackupRegional;
        private System.Windows.Forms.ToolStripMenuItem menuItemRestore;
        private System.Windows.Forms.ToolStripMenuItem menuItemImportRegional;
        private System.Windows.Forms.ToolStripMenuItem menuItemClearOrders;
        private System.Windows.Forms.ToolStripMenuItem menuItemClearAll;
        private System.Windows.Forms.DataGridView dataGridViewOrders;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTotalCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPaid;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonNewOrder;
        private System.Windows.Forms.Button buttonAddPayment;
        private System.Windows.Forms.Button buttonDeleteOrder;
        private System.Windows.Forms.Button buttonEvents;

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
            menuStripMain = new System.Windows.Forms.MenuStrip();
            menuItemData = new System.Windows.Forms.ToolStripMenuItem();
            menuItemItems = new System.Windows.Forms.ToolStripMenuItem();
            menuItemOrderTypes = new System.Windows.Forms.ToolStripMenuItem();
            menuItemRateOptions = new System.Windows.Forms.ToolStripMenuItem();
            menuItemMenuCatalogs = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrintBill = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrintPayments = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrintMenus = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrintItemQuantities = new System.Windows.Forms.ToolStripMenuItem();
            menuItemMaterialConsumption = new System.Windows.Forms.ToolStripMenuItem();
            menuItemPrintOrdersList = new System.Windows.Forms.ToolStripMenuItem();
            menuItemDatabase = new System.Windows.Forms.ToolStripMenuItem();
            menuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            menuItemBackupRegional = new System.Windows.Forms.ToolStripMenuItem();
            menuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            menuItemImportRegional = new System.Windows.Forms.ToolStripMenuItem();
            menuItemClearOrders = new System.Windows.Forms.ToolStripMenuItem();
            menuItemClearAll = new System.Windows.Forms.ToolStripMenuItem();
            dataGridViewOrders = new System.Windows.Forms.DataGridView();
            columnOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnOrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnTotalCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            buttonNewOrder = new System.Windows.Forms.Button();
            buttonAddPayment = new System.Windows.Forms.Button();
            buttonDeleteOrder = new System.Windows.Forms.Button();
            buttonEvents = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridViewOrders).BeginInit();
            menuStripMain.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // menuStripMain
            // 
            menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemData, menuItemPrint, menuItemDatabase });
            menuStripMain.Name = "menuStripMain";
            menuStripMain.TabIndex = 0;
            // 
            // menuItemData
            // 
            menuItemData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemItems, menuItemOrderTypes, menuItemRateOptions, menuItemMenuCatalogs });
            menuItemData.Name = "menuItemData";
            menuItemData.Text = "Data";
            // 
            // menuItemItems
            // 
            menuItemItems.Name = "menuItemItems";
            menuItemItems.Text = "Items...";
            menuItemItems.Click += menuItemItems_Click;
            // 
            // menuItemOrderTypes
            // 
            menuItemOrderTypes.Name = "menuItemOrderTypes";
            menuItemOrderTypes.Text = "Order Types...";
            menuItemOrderTypes.Click += menuItemOrderTypes_Click;
            // 
            // menuItemRateOptions
            // 
            menuItemRateOptions.Name = "menuItemRateOptions";
            menuItemRateOptions.Text = "Rate Options...";
            menuItemRateOptions.Click += menuItemRateOptions_Click;
            // 
            // menuItemMenuCatalogs
            // 
            menuItemMenuCatalogs.Name = "menuItemMenuCatalogs";
            menuItemMenuCatalogs.Text = "Menu Catalogs...";
            menuItemMenuCatalogs.Click += menuItemMenuCatalogs_Click;
            // 
            // menuItemPrint
            // 
            menuItemPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemPrintBill, menuItemPrintPayments, menuItemPrintMenus, menuItemPrintItemQuantities, menuItemMaterialConsumption, menuItemPrintOrdersList });
            menuItemPrint.Name = "menuItemPrint";
            menuItemPrint.Text = "Print";
            // 
            // menuItemPrintBill
            // 
            menuItemPrintBill.Name = "menuItemPrintBill";
            menuItemPrintBill.Text = "Bill Details";
            menuItemPrintBill.Click += menuItemPrintBill_Click;
            // 
            // menuItemPrintPayments
            // 
            menuItemPrintPayments.Name = "menuItemPrintPayments";
            menuItemPrintPayments.Text = "Payment Details";
            menuItemPrintPayments.Click += menuItemPrintPayments_Click;
            // 
            // menuItemPrintMenus
            // 
            menuItemPrintMenus.Name = "menuItemPrintMenus";
            menuItemPrintMenus.Text = "Program Menus";
            menuItemPrintMenus.Click += menuItemPrintMenus_Click;
            // 
            // menuItemPrintItemQuantities
            // 
            menuItemPrintItemQuantities.Name = "menuItemPrintItemQuantities";
            menuItemPrintItemQuantities.Text = "Program Item Quantities";
            menuItemPrintItemQuantities.Click += menuItemPrintItemQuantities_Click;
            // 
            // menuItemMaterialConsumption
            // 
            menuItemMaterialConsumption.Name = "menuItemMaterialConsumption";
            menuItemMaterialConsumption.Text = "Program Material Consumption...";
            menuItemMaterialConsumption.Click += menuItemMaterialConsumption_Click;
            // 
            // menuItemPrintOrdersList
            // 
            menuItemPrintOrdersList.Name = "menuItemPrintOrdersList";
            menuItemPrintOrdersList.Text = "Orders List";
            menuItemPrintOrdersList.Click += menuItemPrintOrdersList_Click;
            // 
            // menuItemDatabase
            // 
            menuItemDatabase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemBackup, menuItemBackupRegional, menuItemRestore, menuItemImportRegional, menuItemClearOrders, menuItemClearAll });
            menuItemDatabase.Name = "menuItemDatabase";
            menuItemDatabase.Text = "Database";
            // 
            // menuItemBackup
            // 
            menuItemBackup.Name = "menuItemBackup";
            menuItemBackup.Text = "Backup...";
            menuItemBackup.Click += menuItemBackup_Click;
            // 
            // menuItemBackupRegional
            // 
            menuItemBackupRegional.Name = "menuItemBackupRegional";
            menuItemBackupRegional.Text = "Backup Regional Data...";
            menuItemBackupRegional.Click += menuItemBackupRegional_Click;
            // 
            // menuItemRestore
            // 
            menuItemRestore.Name = "menuItemRestore";
            menuItemRestore.Text = "Restore...";
            menuItemRestore.Click += menuItemRestore_Click;
            // 
            // menuItemImportRegional
            // 
            menuItemImportRegional.Name = "menuItemImportRegional";
            menuItemImportRegional.Text = "Import Regional Data...";
            menuItemImportRegional.Click += menuItemImportRegional_Click;
            // 
            // menuItemClearOrders
            // 
            menuItemClearOrders.Name = "menuItemClearOrders";
            menuItemClearOrders.Text = "Clear Orders";
            menuItemClearOrders.Click += menuItemClearOrders_Click;
            // 
            // menuItemClearAll
            // 
            menuItemClearAll.Name = "menuItemClearAll";
            menuItemClearAll.Text = "Clear All";
            menuItemClearAll.Click += menuItemClearAll_Click;
            // 
            // dataGridViewOrders
            // 
            dataGridViewOrders.AllowUserToDeleteRows = false;
            dataGridViewOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { columnOrderID, columnCustomer, columnOrderType, columnStartDate, columnEndDate, columnPlace, columnTotalCost, columnPaid });
            dataGridViewOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewOrders.Name = "dataGridViewOrders";
            dataGridViewOrders.TabIndex = 1;
            dataGridViewOrders.DoubleClick += dataGridViewOrders_DoubleClick;
            // 
            // columnOrderID
            // 
            columnOrderID.HeaderText = "ID";
            columnOrderID.Name = "columnOrderID";
            columnOrderID.Visible = false;
            // 
            // columnCustomer
            // 
            columnCustomer.HeaderText = "Customer";
            columnCustomer.Name = "columnCustomer";
            // 
            // columnOrderType
            // 
            columnOrderType.HeaderText = "Order Type";
            columnOrderType.Name = "columnOrderType";
            // 
            // columnStartDate
            // 
            columnStartDate.HeaderText = "Start Date";
            columnStartDate.Name = "columnStartDate";
            columnStartDate.DefaultCellStyle.Format = "dd-MMM-yyyy";
            // 
            // columnEndDate
            // 
            columnEndDate.HeaderText = "End Date";
            columnEndDate.Name = "columnEndDate";
            columnEndDate.DefaultCellStyle.Format = "dd-MMM-yyyy";
            // 
            // columnPlace
            // 
            columnPlace.HeaderText = "Place";
            columnPlace.Name = "columnPlace";
            // 
            // columnTotalCost
            // 
            columnTotalCost.HeaderText = "Total Cost";
            columnTotalCost.Name = "columnTotalCost";
            columnTotalCost.DefaultCellStyle.Format = "0.00";
            columnTotalCost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // columnPaid
            // 
            columnPaid.HeaderText = "Paid";
            columnPaid.Name = "columnPaid";
            columnPaid.DefaultCellStyle.Format = "0.00";
            columnPaid.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // flowLayoutPanelButtons
            // 
            flowLayoutPanelButtons.Controls.Add(buttonNewOrder);
            flowLayoutPanelButtons.Controls.Add(buttonAddPayment);
            flowLayoutPanelButtons.Controls.Add(buttonDeleteOrder);
            flowLayoutPanelButtons.Controls.Add(buttonEvents);
            flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            flowLayoutPanelButtons.Padding = new System.Windows.Forms.Padding(6);
            flowLayoutPanelButtons.Size = new System.Drawing.Size(884, 50);
            flowLayoutPanelButtons.TabIndex = 2;
            // 
            // buttonNewOrder
            // 
            buttonNewOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonNewOrder.Name = "buttonNewOrder";
            buttonNewOrder.Size = new System.Drawing.Size(130, 32);
            buttonNewOrder.TabIndex = 0;
            buttonNewOrder.Text = "New Order...";
            buttonNewOrder.UseVisualStyleBackColor = true;
            buttonNewOrder.Click += buttonNewOrder_Click;
            // 
            // buttonAddPayment
            // 
            buttonAddPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonAddPayment.Name = "buttonAddPayment";
            buttonAddPayment.Size = new System.Drawing.Size(130, 32);
            buttonAddPayment.TabIndex = 1;
            buttonAddPayment.Text = "Add Payment...";
            buttonAddPayment.UseVisualStyleBackColor = true;
            buttonAddPayment.Click += buttonAddPayment_Click;
            // 
            // buttonDeleteOrder
            // 
            buttonDeleteOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonDeleteOrder.Name = "buttonDeleteOrder";
            buttonDeleteOrder.Size = new System.Drawing.Size(130, 32);
            buttonDeleteOrder.TabIndex = 2;
            buttonDeleteOrder.Text = "Delete Order";
            buttonDeleteOrder.UseVisualStyleBackColor = true;
            buttonDeleteOrder.Click += buttonDeleteOrder_Click;
            // 
            // buttonEvents
            // 
            buttonEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonEvents.Name = "buttonEvents";
            buttonEvents.Size = new System.Drawing.Size(130, 32);
            buttonEvents.TabIndex = 3;
            buttonEvents.Text = "Events...";
            buttonEvents.UseVisualStyleBackColor = true;
            buttonEvents.Click += buttonEvents_Click;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(884, 497);
            Controls.Add(dataGridViewOrders);
            Controls.Add(flowLayoutPanelButtons);
            Controls.Add(menuStripMain);
            MainMenuStrip = menuStripMain;
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Catering Orders";
            ((System.ComponentModel.ISupportInitialize)dataGridViewOrders).EndInit();
            menuStripMain.ResumeLayout(false);
            menuStripMain.PerformLayout();
            flowLayoutPanelButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
