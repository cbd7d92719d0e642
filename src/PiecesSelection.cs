/*
 * Dialog that shows fourteen piece images, seven kinds in two colour rows, and lets the user pick
 * one by double-clicking an image or by checking a radio button and pressing Select. The caller
 * fills CollThemeImages before the form loads, then reads Selection and Color once the dialog
 * closes with OK. Every pick handler sets both fields and then sets DialogResult, which closes a
 * modal form. Cancel sets DialogResult only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BraviVan
{
    public partial class PiecesSelection : Form
    {
        /// <summary>
        /// Keyed by (piece, colour). loadImages reads fourteen entries, Brimerix through Pawn in
        /// White and Black, so each must exist before Load or the dictionary indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image> CollThemeImages = new Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image>();
        /// <summary>
        /// Colour of the picked piece, set together with Selection by every pick handler. It is
        /// None when Select is pressed with no radio button checked.
        /// </summary>
        public chesspiececolor Color;
        /// <summary>
        /// Piece kind picked; only meaningful after the dialog returns OK.
        /// </summary>
        public chesspiece Selection;

        public PiecesSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Images are loaded on Load rather than in the constructor, so the caller can fill
        /// CollThemeImages after construction and before showing the form.
        /// </summary>
        private void PiecesSelection_Load(object sender, EventArgs e)
        {
            loadImages();
        }


        /// <summary>
        /// The upper picture row (y 19) gets White images and the lower row (y 98) gets Black ones.
        /// Left to right each row is Brimerix, King, Queen, Rook, Bishop, Knight, Pawn, matching
        /// the radio button under each image.
        /// </summary>
        private void loadImages()
        {
            chesspiececolor litur = chesspiececolor.White;
            pv.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Brimerix, litur)];
            pq.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Queen, litur)];
            pr.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Rook, litur)];
            pb.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Bishop, litur)];
            pn.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Knight, litur)];
            pk.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.King, litur)];
            pp.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Pawn, litur)];

            // Switching this shared local is what moves the remaining lookups to the Black set.
            litur = chesspiececolor.Black;
            pV1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Brimerix, litur)];
            pQ1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Queen, litur)];
            pR1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Rook, litur)];
            pB1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Bishop, litur)];
            pN1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Knight, litur)];
            pK1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.King, litur)];
            pP1.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Pawn, litur)];
        }

        /// <summary>
        /// Checks the top row first. All radio buttons sit directly on the form, so checking one
        /// clears the rest and at most one branch matches. Names ending in b yield White and those
        /// ending in w yield Black, matching the image rows above them.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (rbVikingb.Checked)
            { Selection = chesspiece.Brimerix; Color = chesspiececolor.White; }
            else if (rbKingb.Checked)
            { Selection = chesspiece.King; Color = chesspiececolor.White; }
            else if (rbQueenb.Checked)
            { Selection = chesspiece.Queen; Color = chesspiececolor.White; }
            else if (rbRookb.Checked)
            { Selection = chesspiece.Rook; Color = chesspiececolor.White; }
            else if (rbBishopb.Checked)
            { Selection = chesspiece.Bishop; Color = chesspiececolor.White; }
            else if (rbKnightb.Checked)
            { Selection = chesspiece.Knight; Color = chesspiececolor.White; }
            else if (rbPawnb.Checked)
            { Selection = chesspiece.Pawn; Color = chesspiececolor.White; }
            else if (rbVikingw.Checked)
            { Selection = chesspiece.Brimerix; Color = chesspiececolor.Black; }
            else if (rbKingw.Checked)
            { Selection = chesspiece.King; Color = chesspiececolor.Black; }
            else if (rbQueenw.Checked)
            { Selection = chesspiece.Queen; Color = chesspiececolor.Black; }
            else if (rbRookw.Checked)
            { Selection = chesspiece.Rook; Color = chesspiececolor.Black; }
            else if (rbBishopw.Checked)
            { Selection = chesspiece.Bishop; Color = chesspiececolor.Black; }
            else if (rbKnightw.Checked)
            { Selection = chesspiece.Knight; Color = chesspiececolor.Black; }
            else if (rbPawnw.Checked)
            { Selection = chesspiece.Pawn; Color = chesspiececolor.Black; }
            else
            { Selection = chesspiece.None; Color = chesspiececolor.None; }
            // OK is returned even when nothing was checked, so the caller then sees None for both
            // fields rather than a Cancel result.
            DialogResult = DialogResult.OK;
        }




        /// <summary>
        /// Double-clicking an image acts like checking the radio under it and pressing Select;
        /// these seven handlers cover the upper, White row.
        /// </summary>
        private void pv_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Brimerix; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pk_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.King; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pq_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Queen; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pr_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Rook; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pb_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Bishop; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pn_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Knight; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        private void pp_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Pawn; Color = chesspiececolor.White;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handlers from here on serve the lower row and always pick Black.
        /// </summary>
        private void pV1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Brimerix; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pK1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.King; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pQ1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Queen; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pR1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Rook; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pB1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Bishop; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pN1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Knight; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        private void pP1_DoubleClick(object sender, EventArgs e)
        {
            Selection = chesspiece.Pawn; Color = chesspiececolor.Black;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Selection and Color are left untouched, so after Cancel they still hold whatever an
        /// earlier pick or the caller set.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }



}
