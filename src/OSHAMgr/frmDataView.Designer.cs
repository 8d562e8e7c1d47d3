namespace OSHAMgr
{
    partial class frmDataView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       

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
            this.GridEvent = new ZenmeBex.LorvirelDataGridView();
            this.GridCases = new ZenmeBex.LorvirelDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCases)).BeginInit();
            this.SuspendLayout();
            // 
            // GridEvent
            // 
            this.GridEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridEvent.HeaderImage = null;
            this.GridEvent.Location = new System.Drawing.Point(24, 32);
            this.GridEvent.Name = "GridEvent";
            this.GridEvent.Size = new System.Drawing.Size(705, 201);
            this.GridEvent.TabIndex = 0;
            this.GridEvent.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridEvent_CellContentClick);
            // 
            // GridCases
            // 
            this.GridCases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCases.HeaderImage = null;
            this.GridCases.Location = new System.Drawing.Point(24, 248);
            this.GridCases.Name = "GridCases";
            this.GridCases.Size = new System.Drawing.Size(705, 201);
            this.GridCases.TabIndex = 1;
            // 
            // frmDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 455);
            this.Controls.Add(this.GridCases);
            this.Controls.Add(this.GridEvent);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmDataView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDataView";
            ((System.ComponentModel.ISupportInitialize)(this.GridEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCases)).EndInit();
            this.ResumeLayout(false);

        }


      

        #endregion

        private ZenmeBex.LorvirelDataGridView GridEvent;
        private ZenmeBex.LorvirelDataGridView GridCases;


      

    
    }
}
