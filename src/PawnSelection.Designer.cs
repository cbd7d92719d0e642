namespace BraviVan
{
    partial class PawnSelection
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

        private void InitializeComponent()
        {
            this.rbQueen = new System.Windows.Forms.RadioButton();
            this.rbRook = new System.Windows.Forms.RadioButton();
            this.rbBishop = new System.Windows.Forms.RadioButton();
            this.rbKnight = new System.Windows.Forms.RadioButton();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pbQueen = new System.Windows.Forms.PictureBox();
            this.pbRook = new System.Windows.Forms.PictureBox();
            this.pbBishop = new System.Windows.Forms.PictureBox();
            this.pbKnight = new System.Windows.Forms.PictureBox();
            this.pbPawn = new System.Windows.Forms.PictureBox();
            this.rbPawn = new System.Windows.Forms.RadioButton();
            this.pbViking = new System.Windows.Forms.PictureBox();
            this.rbViking = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBishop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKnight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPawn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbViking)).BeginInit();
            this.SuspendLayout();
            // 
            // rbQueen
            // 
            this.rbQueen.AutoSize = true;
            this.rbQueen.Location = new System.Drawing.Point(75, 66);
            this.rbQueen.Name = "rbQueen";
            this.rbQueen.Size = new System.Drawing.Size(57, 17);
            this.rbQueen.TabIndex = 0;
            this.rbQueen.TabStop = true;
            this.rbQueen.Text = "Queen";
            this.rbQueen.UseVisualStyleBackColor = true;
            // 
            // rbRook
            // 
            this.rbRook.AutoSize = true;
            this.rbRook.Location = new System.Drawing.Point(138, 66);
            this.rbRook.Name = "rbRook";
            this.rbRook.Size = new System.Drawing.Size(51, 17);
            this.rbRook.TabIndex = 1;
            this.rbRook.TabStop = true;
            this.rbRook.Text = "Rook";
            this.rbRook.UseVisualStyleBackColor = true;
            // 
            // rbBishop
            // 
            this.rbBishop.AutoSize = true;
            this.rbBishop.Location = new System.Drawing.Point(195, 66);
            this.rbBishop.Name = "rbBishop";
            this.rbBishop.Size = new System.Drawing.Size(57, 17);
            this.rbBishop.TabIndex = 2;
            this.rbBishop.TabStop = true;
            this.rbBishop.Text = "Bishop";
            this.rbBishop.UseVisualStyleBackColor = true;
            // 
            // rbKnight
            // 
            this.rbKnight.AutoSize = true;
            this.rbKnight.Location = new System.Drawing.Point(258, 66);
            this.rbKnight.Name = "rbKnight";
            this.rbKnight.Size = new System.Drawing.Size(55, 17);
            this.rbKnight.TabIndex = 3;
            this.rbKnight.TabStop = true;
            this.rbKnight.Text = "Knight";
            this.rbKnight.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(153, 89);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pbQueen
            // 
            this.pbQueen.Location = new System.Drawing.Point(75, 12);
            this.pbQueen.Name = "pbQueen";
            this.pbQueen.Size = new System.Drawing.Size(50, 50);
            this.pbQueen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueen.TabIndex = 5;
            this.pbQueen.TabStop = false;
            this.pbQueen.Click += new System.EventHandler(this.pbQueen_Click);
            // 
            // pbRook
            // 
            this.pbRook.Location = new System.Drawing.Point(138, 12);
            this.pbRook.Name = "pbRook";
            this.pbRook.Size = new System.Drawing.Size(50, 50);
            this.pbRook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRook.TabIndex = 6;
            this.pbRook.TabStop = false;
            this.pbRook.Click += new System.EventHandler(this.pbRook_Click);
            // 
            // pbBishop
            // 
            this.pbBishop.Location = new System.Drawing.Point(195, 12);
            this.pbBishop.Name = "pbBishop";
            this.pbBishop.Size = new System.Drawing.Size(50, 50);
            this.pbBishop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBishop.TabIndex = 7;
            this.pbBishop.TabStop = false;
            this.pbBishop.Click += new System.EventHandler(this.pbBishop_Click);
            // 
            // pbKnight
            // 
            this.pbKnight.Location = new System.Drawing.Point(258, 12);
            this.pbKnight.Name = "pbKnight";
            this.pbKnight.Size = new System.Drawing.Size(50, 50);
            this.pbKnight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKnight.TabIndex = 8;
            this.pbKnight.TabStop = false;
            this.pbKnight.Click += new System.EventHandler(this.pbKnight_Click);
            // 
            // pbPawn
            // 
            this.pbPawn.Location = new System.Drawing.Point(319, 12);
            this.pbPawn.Name = "pbPawn";
            this.pbPawn.Size = new System.Drawing.Size(50, 50);
            this.pbPawn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPawn.TabIndex = 10;
            this.pbPawn.TabStop = false;
            this.pbPawn.Click += new System.EventHandler(this.pbPawn_Click);
            // 
            // rbPawn
            // 
            this.rbPawn.AutoSize = true;
            this.rbPawn.Location = new System.Drawing.Point(319, 66);
            this.rbPawn.Name = "rbPawn";
            this.rbPawn.Size = new System.Drawing.Size(52, 17);
            this.rbPawn.TabIndex = 9;
            this.rbPawn.TabStop = true;
            this.rbPawn.Text = "Pawn";
            this.rbPawn.UseVisualStyleBackColor = true;
            // 
            // pbViking
            // 
            this.pbViking.Location = new System.Drawing.Point(12, 12);
            this.pbViking.Name = "pbViking";
            this.pbViking.Size = new System.Drawing.Size(50, 50);
            this.pbViking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbViking.TabIndex = 12;
            this.pbViking.TabStop = false;
            this.pbViking.DoubleClick += new System.EventHandler(this.pbViking_DoubleClick);
            // 
            // rbViking
            // 
            this.rbViking.AutoSize = true;
            this.rbViking.Location = new System.Drawing.Point(12, 66);
            this.rbViking.Name = "rbViking";
            this.rbViking.Size = new System.Drawing.Size(54, 17);
            this.rbViking.TabIndex = 11;
            this.rbViking.TabStop = true;
            this.rbViking.Text = "Viking";
            this.rbViking.UseVisualStyleBackColor = true;
            // 
            // PawnSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 119);
            this.Controls.Add(this.pbViking);
            this.Controls.Add(this.rbViking);
            this.Controls.Add(this.pbPawn);
            this.Controls.Add(this.rbPawn);
            this.Controls.Add(this.pbKnight);
            this.Controls.Add(this.pbBishop);
            this.Controls.Add(this.pbQueen);
            this.Controls.Add(this.pbRook);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.rbKnight);
            this.Controls.Add(this.rbBishop);
            this.Controls.Add(this.rbQueen);
            this.Controls.Add(this.rbRook);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PawnSelection";
            this.Text = "Selection";
            this.Load += new System.EventHandler(this.PawnSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbQueen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBishop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKnight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPawn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbViking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbQueen;
        private System.Windows.Forms.RadioButton rbRook;
        private System.Windows.Forms.RadioButton rbBishop;
        private System.Windows.Forms.RadioButton rbKnight;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.PictureBox pbQueen;
        private System.Windows.Forms.PictureBox pbRook;
        private System.Windows.Forms.PictureBox pbBishop;
        private System.Windows.Forms.PictureBox pbKnight;
        private System.Windows.Forms.PictureBox pbPawn;
        private System.Windows.Forms.RadioButton rbPawn;
        private System.Windows.Forms.PictureBox pbViking;
        private System.Windows.Forms.RadioButton rbViking;
    }
}
