using System;
using System.Windows.Forms;

namespace BraviVan
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribed after the board's own Load handler, so the theme is loaded before the pieces
        /// are created and every piece gets its picture.
        /// </summary>
        private void chessTable1_Load(object sender, EventArgs e)
        {
            // Both sides share the mouse in local play.
            chessTable1.singleplayer = true;
            chessTable1.CreateTable();
            chessTable1.ShowPieces();
        }

        //Starts again from the start position with White to move.
        private void newGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chessTable1.ColorofPlayingPlayer = chesspiececolor.White;
            chessTable1.ResetGame();
            chessTable1.CreateTable();
            chessTable1.ShowPieces();
            chessTable1.singleplayer = true;
            flpTaken.Controls.Clear();
        }

        //The chosen colour is drawn at the bottom, with the pieces where they stand.
        private void selectPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chessTable1.SelectPlayer();
            chessTable1.CreateTable();
            chessTable1.drawPieces();
            chessTable1.Invalidate();
        }

        private void loadFENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chessTable1.FENLoad();
            txtFEN.Text = chessTable1.FEN_string;
        }

        private void whatIfToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            chessTable1.whatIf = whatIfToolStripMenuItem.Checked;
        }

        private void markCellsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            chessTable1.MarkCells = markCellsToolStripMenuItem.Checked;
            chessTable1.Invalidate();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Shows whose move it is, the last move and who took whom; the taken piece goes to the strip.
        private void chessTable1_playerChangeAction(PictureBox oImage, string playingPlayer, string LastMove, string killedpiece, chesspiececolor killedpieceColor, string killerpiece)
        {
            lblStatus.Text = playingPlayer + " to move. Last move: " + LastMove;
            if (oImage != null)
            {
                lblStatus.Text += ", " + killerpiece + " took " + killedpiece;
                flpTaken.Controls.Add(oImage);
            }
        }

        private void chessTable1_FENChanged(object sender, EventArgs e)
        {
            txtFEN.Text = chessTable1.FEN_string;
        }
    }
}
