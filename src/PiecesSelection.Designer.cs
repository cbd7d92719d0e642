namespace BraviVan
{
    partial class PiecesSelection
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
            this.rbQueenb = new System.Windows.Forms.RadioButton();
            this.rbRookb = new System.Windows.Forms.RadioButton();
            this.rbBishopb = new System.Windows.Forms.RadioButton();
            this.rbKnightb = new System.Windows.Forms.RadioButton();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pq = new System.Windows.Forms.PictureBox();
            this.pr = new System.Windows.Forms.PictureBox();
            this.pb = new System.Windows.Forms.PictureBox();
            this.pn = new System.Windows.Forms.PictureBox();
            this.pk = new System.Windows.Forms.PictureBox();
            this.rbKingb = new System.Windows.Forms.RadioButton();
            this.pp = new System.Windows.Forms.PictureBox();
            this.rbPawnb = new System.Windows.Forms.RadioButton();
            this.pv = new System.Windows.Forms.PictureBox();
            this.rbVikingb = new System.Windows.Forms.RadioButton();
            this.pV1 = new System.Windows.Forms.PictureBox();
            this.rbVikingw = new System.Windows.Forms.RadioButton();
            this.pP1 = new System.Windows.Forms.PictureBox();
            this.rbPawnw = new System.Windows.Forms.RadioButton();
            this.pK1 = new System.Windows.Forms.PictureBox();
            this.rbKingw = new System.Windows.Forms.RadioButton();
            this.pN1 = new System.Windows.Forms.PictureBox();
            this.pB1 = new System.Windows.Forms.PictureBox();
            this.pR1 = new System.Windows.Forms.PictureBox();
            this.pQ1 = new System.Windows.Forms.PictureBox();
            this.rbKnightw = new System.Windows.Forms.RadioButton();
            this.rbBishopw = new System.Windows.Forms.RadioButton();
            this.rbRookw = new System.Windows.Forms.RadioButton();
            this.rbQueenw = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pK1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pQ1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbQueenb
            // 
            this.rbQueenb.AutoSize = true;
            this.rbQueenb.Location = new System.Drawing.Point(141, 73);
            this.rbQueenb.Name = "rbQueenb";
            this.rbQueenb.Size = new System.Drawing.Size(57, 17);
            this.rbQueenb.TabIndex = 0;
            this.rbQueenb.TabStop = true;
            this.rbQueenb.Text = "Queen";
            this.rbQueenb.UseVisualStyleBackColor = true;
            // 
            // rbRookb
            // 
            this.rbRookb.AutoSize = true;
            this.rbRookb.Location = new System.Drawing.Point(202, 73);
            this.rbRookb.Name = "rbRookb";
            this.rbRookb.Size = new System.Drawing.Size(51, 17);
            this.rbRookb.TabIndex = 1;
            this.rbRookb.TabStop = true;
            this.rbRookb.Text = "Rook";
            this.rbRookb.UseVisualStyleBackColor = true;
            // 
            // rbBishopb
            // 
            this.rbBishopb.AutoSize = true;
            this.rbBishopb.Location = new System.Drawing.Point(261, 73);
            this.rbBishopb.Name = "rbBishopb";
            this.rbBishopb.Size = new System.Drawing.Size(57, 17);
            this.rbBishopb.TabIndex = 2;
            this.rbBishopb.TabStop = true;
            this.rbBishopb.Text = "Bishop";
            this.rbBishopb.UseVisualStyleBackColor = true;
            // 
            // rbKnightb
            // 
            this.rbKnightb.AutoSize = true;
            this.rbKnightb.Location = new System.Drawing.Point(323, 73);
            this.rbKnightb.Name = "rbKnightb";
            this.rbKnightb.Size = new System.Drawing.Size(55, 17);
            this.rbKnightb.TabIndex = 3;
            this.rbKnightb.TabStop = true;
            this.rbKnightb.Text = "Knight";
            this.rbKnightb.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(150, 175);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pq
            // 
            this.pq.Location = new System.Drawing.Point(141, 19);
            this.pq.Name = "pq";
            this.pq.Size = new System.Drawing.Size(50, 50);
            this.pq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pq.TabIndex = 5;
            this.pq.TabStop = false;
            this.pq.DoubleClick += new System.EventHandler(this.pq_DoubleClick);
            // 
            // pr
            // 
            this.pr.Location = new System.Drawing.Point(202, 19);
            this.pr.Name = "pr";
            this.pr.Size = new System.Drawing.Size(50, 50);
            this.pr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pr.TabIndex = 6;
            this.pr.TabStop = false;
            this.pr.DoubleClick += new System.EventHandler(this.pr_DoubleClick);
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(261, 19);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(50, 50);
            this.pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb.TabIndex = 7;
            this.pb.TabStop = false;
            this.pb.DoubleClick += new System.EventHandler(this.pb_DoubleClick);
            // 
            // pn
            // 
            this.pn.Location = new System.Drawing.Point(323, 19);
            this.pn.Name = "pn";
            this.pn.Size = new System.Drawing.Size(50, 50);
            this.pn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pn.TabIndex = 8;
            this.pn.TabStop = false;
            this.pn.DoubleClick += new System.EventHandler(this.pn_DoubleClick);
            // 
            // pk
            // 
            this.pk.Location = new System.Drawing.Point(82, 19);
            this.pk.Name = "pk";
            this.pk.Size = new System.Drawing.Size(50, 50);
            this.pk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pk.TabIndex = 10;
            this.pk.TabStop = false;
            this.pk.DoubleClick += new System.EventHandler(this.pk_DoubleClick);
            // 
            // rbKingb
            // 
            this.rbKingb.AutoSize = true;
            this.rbKingb.Location = new System.Drawing.Point(82, 73);
            this.rbKingb.Name = "rbKingb";
            this.rbKingb.Size = new System.Drawing.Size(46, 17);
            this.rbKingb.TabIndex = 9;
            this.rbKingb.TabStop = true;
            this.rbKingb.Text = "King";
            this.rbKingb.UseVisualStyleBackColor = true;
            // 
            // pp
            // 
            this.pp.Location = new System.Drawing.Point(384, 19);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(50, 50);
            this.pp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pp.TabIndex = 12;
            this.pp.TabStop = false;
            this.pp.DoubleClick += new System.EventHandler(this.pp_DoubleClick);
            // 
            // rbPawnb
            // 
            this.rbPawnb.AutoSize = true;
            this.rbPawnb.Location = new System.Drawing.Point(384, 73);
            this.rbPawnb.Name = "rbPawnb";
            this.rbPawnb.Size = new System.Drawing.Size(52, 17);
            this.rbPawnb.TabIndex = 11;
            this.rbPawnb.TabStop = true;
            this.rbPawnb.Text = "Pawn";
            this.rbPawnb.UseVisualStyleBackColor = true;
            // 
            // pv
            // 
            this.pv.Location = new System.Drawing.Point(22, 19);
            this.pv.Name = "pv";
            this.pv.Size = new System.Drawing.Size(50, 50);
            this.pv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pv.TabIndex = 14;
            this.pv.TabStop = false;
            this.pv.DoubleClick += new System.EventHandler(this.pv_DoubleClick);
            // 
            // rbVikingb
            // 
            this.rbVikingb.AutoSize = true;
            this.rbVikingb.Location = new System.Drawing.Point(22, 73);
            this.rbVikingb.Name = "rbVikingb";
            this.rbVikingb.Size = new System.Drawing.Size(54, 17);
            this.rbVikingb.TabIndex = 13;
            this.rbVikingb.TabStop = true;
            this.rbVikingb.Text = "Viking";
            this.rbVikingb.UseVisualStyleBackColor = true;
            // 
            // pV1
            // 
            this.pV1.Location = new System.Drawing.Point(22, 98);
            this.pV1.Name = "pV1";
            this.pV1.Size = new System.Drawing.Size(50, 50);
            this.pV1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pV1.TabIndex = 28;
            this.pV1.TabStop = false;
            this.pV1.DoubleClick += new System.EventHandler(this.pV1_DoubleClick);
            // 
            // rbVikingw
            // 
            this.rbVikingw.AutoSize = true;
            this.rbVikingw.Location = new System.Drawing.Point(22, 152);
            this.rbVikingw.Name = "rbVikingw";
            this.rbVikingw.Size = new System.Drawing.Size(54, 17);
            this.rbVikingw.TabIndex = 27;
            this.rbVikingw.TabStop = true;
            this.rbVikingw.Text = "Viking";
            this.rbVikingw.UseVisualStyleBackColor = true;
            // 
            // pP1
            // 
            this.pP1.Location = new System.Drawing.Point(384, 98);
            this.pP1.Name = "pP1";
            this.pP1.Size = new System.Drawing.Size(50, 50);
            this.pP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pP1.TabIndex = 26;
            this.pP1.TabStop = false;
            this.pP1.DoubleClick += new System.EventHandler(this.pP1_DoubleClick);
            // 
            // rbPawnw
            // 
            this.rbPawnw.AutoSize = true;
            this.rbPawnw.Location = new System.Drawing.Point(384, 152);
            this.rbPawnw.Name = "rbPawnw";
            this.rbPawnw.Size = new System.Drawing.Size(52, 17);
            this.rbPawnw.TabIndex = 25;
            this.rbPawnw.TabStop = true;
            this.rbPawnw.Text = "Pawn";
            this.rbPawnw.UseVisualStyleBackColor = true;
            // 
            // pK1
            // 
            this.pK1.Location = new System.Drawing.Point(82, 98);
            this.pK1.Name = "pK1";
            this.pK1.Size = new System.Drawing.Size(50, 50);
            this.pK1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pK1.TabIndex = 24;
            this.pK1.TabStop = false;
            this.pK1.DoubleClick += new System.EventHandler(this.pK1_DoubleClick);
            // 
            // rbKingw
            // 
            this.rbKingw.AutoSize = true;
            this.rbKingw.Location = new System.Drawing.Point(82, 152);
            this.rbKingw.Name = "rbKingw";
            this.rbKingw.Size = new System.Drawing.Size(46, 17);
            this.rbKingw.TabIndex = 23;
            this.rbKingw.TabStop = true;
            this.rbKingw.Text = "King";
            this.rbKingw.UseVisualStyleBackColor = true;
            // 
            // pN1
            // 
            this.pN1.Location = new System.Drawing.Point(323, 98);
            this.pN1.Name = "pN1";
            this.pN1.Size = new System.Drawing.Size(50, 50);
            this.pN1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pN1.TabIndex = 22;
            this.pN1.TabStop = false;
            this.pN1.DoubleClick += new System.EventHandler(this.pN1_DoubleClick);
            // 
            // pB1
            // 
            this.pB1.Location = new System.Drawing.Point(261, 98);
            this.pB1.Name = "pB1";
            this.pB1.Size = new System.Drawing.Size(50, 50);
            this.pB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB1.TabIndex = 21;
            this.pB1.TabStop = false;
            this.pB1.DoubleClick += new System.EventHandler(this.pB1_DoubleClick);
            // 
            // pR1
            // 
            this.pR1.Location = new System.Drawing.Point(202, 98);
            this.pR1.Name = "pR1";
            this.pR1.Size = new System.Drawing.Size(50, 50);
            this.pR1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pR1.TabIndex = 20;
            this.pR1.TabStop = false;
            this.pR1.DoubleClick += new System.EventHandler(this.pR1_DoubleClick);
            // 
            // pQ1
            // 
            this.pQ1.Location = new System.Drawing.Point(141, 98);
            this.pQ1.Name = "pQ1";
            this.pQ1.Size = new System.Drawing.Size(50, 50);
            this.pQ1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pQ1.TabIndex = 19;
            this.pQ1.TabStop = false;
            this.pQ1.DoubleClick += new System.EventHandler(this.pQ1_DoubleClick);
            // 
            // rbKnightw
            // 
            this.rbKnightw.AutoSize = true;
            this.rbKnightw.Location = new System.Drawing.Point(323, 152);
            this.rbKnightw.Name = "rbKnightw";
            this.rbKnightw.Size = new System.Drawing.Size(55, 17);
            this.rbKnightw.TabIndex = 18;
            this.rbKnightw.TabStop = true;
            this.rbKnightw.Text = "Knight";
            this.rbKnightw.UseVisualStyleBackColor = true;
            // 
            // rbBishopw
            // 
            this.rbBishopw.AutoSize = true;
            this.rbBishopw.Location = new System.Drawing.Point(261, 152);
            this.rbBishopw.Name = "rbBishopw";
            this.rbBishopw.Size = new System.Drawing.Size(57, 17);
            this.rbBishopw.TabIndex = 17;
            this.rbBishopw.TabStop = true;
            this.rbBishopw.Text = "Bishop";
            this.rbBishopw.UseVisualStyleBackColor = true;
            // 
            // rbRookw
            // 
            this.rbRookw.AutoSize = true;
            this.rbRookw.Location = new System.Drawing.Point(202, 152);
            this.rbRookw.Name = "rbRookw";
            this.rbRookw.Size = new System.Drawing.Size(51, 17);
            this.rbRookw.TabIndex = 16;
            this.rbRookw.TabStop = true;
            this.rbRookw.Text = "Rook";
            this.rbRookw.UseVisualStyleBackColor = true;
            // 
            // rbQueenw
            // 
            this.rbQueenw.AutoSize = true;
            this.rbQueenw.Location = new System.Drawing.Point(141, 152);
            this.rbQueenw.Name = "rbQueenw";
            this.rbQueenw.Size = new System.Drawing.Size(57, 17);
            this.rbQueenw.TabIndex = 15;
            this.rbQueenw.TabStop = true;
            this.rbQueenw.Text = "Queen";
            this.rbQueenw.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(231, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PiecesSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 210);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pV1);
            this.Controls.Add(this.rbVikingw);
            this.Controls.Add(this.pP1);
            this.Controls.Add(this.rbPawnw);
            this.Controls.Add(this.pK1);
            this.Controls.Add(this.rbKingw);
            this.Controls.Add(this.pN1);
            this.Controls.Add(this.pB1);
            this.Controls.Add(this.pR1);
            this.Controls.Add(this.pQ1);
            this.Controls.Add(this.rbKnightw);
            this.Controls.Add(this.rbBishopw);
            this.Controls.Add(this.rbRookw);
            this.Controls.Add(this.rbQueenw);
            this.Controls.Add(this.pv);
            this.Controls.Add(this.rbVikingb);
            this.Controls.Add(this.pp);
            this.Controls.Add(this.rbPawnb);
            this.Controls.Add(this.pk);
            this.Controls.Add(this.rbKingb);
            this.Controls.Add(this.pn);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.pr);
            this.Controls.Add(this.pq);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.rbKnightb);
            this.Controls.Add(this.rbBishopb);
            this.Controls.Add(this.rbRookb);
            this.Controls.Add(this.rbQueenb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PiecesSelection";
            this.Text = "Selection";
            this.Load += new System.EventHandler(this.PiecesSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pK1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pQ1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbQueenb;
        private System.Windows.Forms.RadioButton rbRookb;
        private System.Windows.Forms.RadioButton rbBishopb;
        private System.Windows.Forms.RadioButton rbKnightb;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.PictureBox pq;
        private System.Windows.Forms.PictureBox pr;
        private System.Windows.Forms.PictureBox pb;
        private System.Windows.Forms.PictureBox pn;
        private System.Windows.Forms.PictureBox pk;
        private System.Windows.Forms.RadioButton rbKingb;
        private System.Windows.Forms.PictureBox pp;
        private System.Windows.Forms.RadioButton rbPawnb;
        private System.Windows.Forms.PictureBox pv;
        private System.Windows.Forms.RadioButton rbVikingb;
        private System.Windows.Forms.PictureBox pV1;
        private System.Windows.Forms.RadioButton rbVikingw;
        private System.Windows.Forms.PictureBox pP1;
        private System.Windows.Forms.RadioButton rbPawnw;
        private System.Windows.Forms.PictureBox pK1;
        private System.Windows.Forms.RadioButton rbKingw;
        private System.Windows.Forms.PictureBox pN1;
        private System.Windows.Forms.PictureBox pB1;
        private System.Windows.Forms.PictureBox pR1;
        private System.Windows.Forms.PictureBox pQ1;
        private System.Windows.Forms.RadioButton rbKnightw;
        private System.Windows.Forms.RadioButton rbBishopw;
        private System.Windows.Forms.RadioButton rbRookw;
        private System.Windows.Forms.RadioButton rbQueenw;
        private System.Windows.Forms.Button btnCancel;
    }

}
