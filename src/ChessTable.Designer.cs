namespace BraviVan
{
    partial class ChessTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChessTable));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(249, 361);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(146, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "blackbishop");
            this.imageList1.Images.SetKeyName(1, "blackking");
            this.imageList1.Images.SetKeyName(2, "blackknight");
            this.imageList1.Images.SetKeyName(3, "blackpawn");
            this.imageList1.Images.SetKeyName(4, "blackqueen");
            this.imageList1.Images.SetKeyName(5, "blackrook");
            this.imageList1.Images.SetKeyName(6, "whitebishop");
            this.imageList1.Images.SetKeyName(7, "whiteking");
            this.imageList1.Images.SetKeyName(8, "whiteknight");
            this.imageList1.Images.SetKeyName(9, "whitepawn");
            this.imageList1.Images.SetKeyName(10, "whitequeen");
            this.imageList1.Images.SetKeyName(11, "whiterook");
            this.imageList1.Images.SetKeyName(12, "whitebrimerix");
            this.imageList1.Images.SetKeyName(13, "blackbrimerix");
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.ShowImageMargin = false;
            this.cms.Size = new System.Drawing.Size(92, 26);
            this.cms.Text = "Delete Piece";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(91, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // ChessTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "ChessTable";
            this.Size = new System.Drawing.Size(412, 382);
            this.Load += new System.EventHandler(this.ChessTable_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ChessTable_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChessTable_MouseDown);
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
