/*
 * Lets the user pick a piece from pictures drawn in one color and hands the choice back through
 * Selection. The caller must fill CollThemeImages and set Color before the form loads, because the
 * Load handler looks up six images by (piece, Color) keys. Single-clicking a picture
 * (double-clicking for the Brimerix one) or pressing Select sets Selection and DialogResult to OK,
 * which closes the form when it is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BraviVan
{
    public partial class PawnSelection : Form
    {
        /// <summary>
        /// Keyed by a piece and color pair; it needs entries for Brimerix, Queen, Rook, Bishop,
        /// Knight and Pawn in Color, or the Load lookups throw KeyNotFoundException.
        /// </summary>
        public Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image> CollThemeImages = new Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image>();
        /// <summary>
        /// The caller reads this after the dialog returns OK; no handler here clears it before
        /// setting it.
        /// </summary>
        public chesspiece Selection;
        public chesspiececolor Color;
        public PawnSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the Form loads, assign images based on color
        /// </summary>
        private void PawnSelection_Load(object sender, EventArgs e)
        {
            // The Brimerix image goes into the box named pbViking, matching rbViking and
            // pbViking_DoubleClick below.
            pbViking.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Brimerix, Color)];
            pbQueen.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Queen, Color)];
            pbRook.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Rook, Color)];
            pbBishop.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Bishop, Color)];
            pbKnight.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Knight, Color)];
            pbPawn.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Pawn, Color)];

        }



        private void btnSelect_Click(object sender, EventArgs e)
        {
            //Determine selected piece and exit form
            if (rbViking.Checked)
            {
                this.Selection = chesspiece.Brimerix;
            }
            else if (rbQueen.Checked)
            {
                this.Selection = chesspiece.Queen;
            }
            else if (rbRook.Checked)
            {
                this.Selection = chesspiece.Rook;
            }
            else if (rbBishop.Checked)
            {
                this.Selection = chesspiece.Bishop;
            }
            else if (rbKnight.Checked)
            {
                this.Selection = chesspiece.Knight;
            }
            else if (rbPawn.Checked)
            {
                this.Selection = chesspiece.Pawn;
            }
            // This runs even when no radio button is checked, so Selection then keeps whatever
            // value it already had.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This is wired to DoubleClick, while the other pictures react to a single Click.
        /// </summary>
        private void pbViking_DoubleClick(object sender, EventArgs e)
        {
            // Viking double clicked determine chess piece and close form
            this.Selection = chesspiece.Brimerix;
            this.DialogResult = DialogResult.OK;
        }

        private void pbQueen_Click(object sender, EventArgs e)
        {
            // Queen clicked determine chess piece and close form
            this.Selection = chesspiece.Queen;
            this.DialogResult = DialogResult.OK;
        }

        private void pbRook_Click(object sender, EventArgs e)
        {
            // Rook clicked determine chess piece and close form
            this.Selection = chesspiece.Rook;
            this.DialogResult = DialogResult.OK;
        }

        private void pbBishop_Click(object sender, EventArgs e)
        {
            // Bishop clicked determine chess piece and close form
            this.Selection = chesspiece.Bishop;
            this.DialogResult = DialogResult.OK;
        }

        private void pbKnight_Click(object sender, EventArgs e)
        {
            // Knight clicked determine chess piece and close form
            this.Selection = chesspiece.Knight;
            this.DialogResult = DialogResult.OK;
        }

        private void pbPawn_Click(object sender, EventArgs e)
        {
            // Pawn clicked determine chess piece and close form
            this.Selection = chesspiece.Pawn;
            this.DialogResult = DialogResult.OK;
        }
    }
}
