/*
 * Drives local play through the inherited board helper: each test clicks cells, picks radio
 * buttons, opens menu items or types text, then checks the board's position text, the letters At
 * reads back, the status line and the controls on the table. Cells are addressed as x,y. Uppercase
 * letters are White and lowercase Black, as the capture status shows, and At reads 'O' for an
 * empty cell.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace BraviVan.Tests
{
    /// <summary>
    /// Jobs 1 to 10 of local play, one test each, through Form1 and its board.
    /// </summary>
    [TestFixture]
    public class LocalPlayTests : OneBoard
    {
        /// <summary>
        /// The position text expected right after start and after New game.
        /// </summary>
        const string Start = "00/NQKNO/RBVBR/PPPPO/PPPPP/8/8/8/8/8/8/8/8/8/8/8/ppppp/ppppO/rbvbr/nqknO";

        [Test]
        public void StartShowsEveryPieceWithItsPicture()
        {
            PictureBox[] pieces = board.Table.Controls.OfType<PictureBox>().ToArray();
            // The count must match the pieces in Start, so a missing or extra PictureBox fails
            // here before the images are checked.
            Assert.AreEqual(36, pieces.Length);
            Assert.IsTrue(pieces.All(p => p.Image != null && p.Visible));
            Assert.AreEqual(Start, board.Table.FEN_string);
        }

        [Test]
        public void MovePassesTheTurn()
        {
            board.Click(2, 4);
            // Reach lists the highlighted cells as "x,y" strings; a straight step ahead raises y
            // by 2 in these coordinates, so the pawn on 2,4 reaches 2,6 and 2,8.
            CollectionAssert.AreEquivalent(new[] { "2,6", "2,8" }, board.Reach());
            board.Click(2, 6);
            Assert.AreEqual('P', board.At(2, 6));
            Assert.AreEqual('O', board.At(2, 4));
            Assert.AreEqual("Black to move. Last move: 2,4-2,6", board.Status);
        }

        [Test]
        public void CaptureGoesToTheTakenStrip()
        {
            // Sets the side to move and the only pieces on the board, each as a letter followed by
            // its cell.
            board.Position("W", "R1,2 p1,10");
            board.Move(1, 2, 1, 10);
            Assert.AreEqual('R', board.At(1, 10));
            StringAssert.EndsWith("WhiteRook took BlackPawn", board.Status);
            // The first control in the strip is the taken piece, and it must hold the very image
            // instance the theme keeps for a black pawn.
            Control taken = board.Find("flpTaken").Controls[0];
            Assert.AreSame(board.Table.CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Pawn, chesspiececolor.Black)], ((PictureBox)taken).Image);
        }

        [Test]
        public void PawnOnTheFarRowsIsPromoted()
        {
            board.Position("W", "P2,16");
            // The promotion choice is made before the move, so it is already set when the pawn
            // lands on 2,18.
            board.Choose("rbQueen");
            board.Move(2, 16, 2, 18);
            Assert.AreEqual('Q', board.At(2, 18));
            // Single also proves the promoted pawn left no second picture behind.
            PictureBox queen = board.Table.Controls.OfType<PictureBox>().Single();
            Assert.AreSame(board.Table.CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.Queen, chesspiececolor.White)], queen.Image);
        }

        [Test]
        public void SelectPlayerTurnsTheBoard()
        {
            board.Choose("rbBlack");
            board.Menu("selectPlayerToolStripMenuItem");
            Assert.AreEqual(chesspiececolor.Black, board.Table.SelectedPiecePlayColor);
            Point whiteKing = board.Find("WhiteKing0").Location, blackKing = board.Find("BlackKing0").Location;
            // With Black chosen, White's king is drawn higher up, so its Y is the smaller one.
            Assert.Less(whiteKing.Y, blackKing.Y);
        }

        [Test]
        public void MarkCellsSwitchesTheFrames()
        {
            board.Click(2, 4);
            Assert.IsTrue(Framed(2, 6));
            board.Menu("markCellsToolStripMenuItem");
            Assert.IsFalse(Framed(2, 6));
        }

        // Reads the screen just outside the cell's right corner, where the yellow frame is drawn.
        bool Framed(int x, int y)
        {
            // The table is repainted and pending messages run first, so the copied pixel shows the
            // frame as it is now.
            board.Table.Invalidate();
            board.Table.Update();
            Application.DoEvents();
            Point corner = board.Table.PointToScreen(board.Centre(x, y));
            // Centre gives the cell's middle, and 0.75 grid sizes plus one pixel moves past the
            // corner: for a gridSize of 40 that is 31 pixels to the right.
            corner.X += (int)(0.75f * board.Table.gridSize) + 1;
            using (var shot = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(corner, Point.Empty, new Size(1, 1));
                Color c = shot.GetPixel(0, 0);
                // Yellow means red and green above 200 with blue under 80; any other colour counts
                // as no frame.
                return c.R > 200 && c.G > 200 && c.B < 80;
            }
        }

        [Test]
        public void NewGameStartsAgain()
        {
            // A move first gives New game a changed position to reset.
            board.Move(2, 4, 2, 6);
            board.Menu("newGameToolStripMenuItem");
            Assert.AreEqual(Start, board.Table.FEN_string);
            StringAssert.StartsWith("White to move", board.Status);
        }

        [Test]
        public void PositionTextIsShownAndLoaded()
        {
            board.Move(2, 4, 2, 6);
            Assert.AreEqual(board.Table.FEN_string, board.Find("txtFEN").Text);
            string played = board.Table.FEN_string;
            board.Menu("newGameToolStripMenuItem");
            // Switching to Black before loading shows that the loaded text, not the chosen side,
            // sets the board's orientation and the turn.
            board.Choose("rbBlack");
            board.Menu("selectPlayerToolStripMenuItem");
            board.Type(played);
            board.Menu("loadFENToolStripMenuItem");
            Assert.AreEqual(played, board.Find("txtFEN").Text);
            Assert.AreEqual(36, board.Table.Controls.OfType<PictureBox>().Count());
            // The text puts White at the bottom and gives Black the move.
            Assert.Greater(board.Centre(3, 1).Y, board.Centre(3, 19).Y);
            StringAssert.StartsWith("Black to move.", board.Status);
        }

        [Test]
        public void BrokenPositionTextIsRefused()
        {
            // The OK is given before loading, so the refusal of this broken text is answered; the
            // test has no assert beyond getting through.
            board.Type("xx/NQKNO");
            board.Press("OK");
            board.Menu("loadFENToolStripMenuItem");
        }

        [Test]
        public void WhatIfPlacesAndDeletesPieces()
        {
            board.Menu("whatIfToolStripMenuItem");
            // In what-if mode a radio button picks the piece, Yes confirms placing it on 3,10, and
            // a later click on 1,3 clears that cell.
            board.Choose("rbQueenw");
            board.Click(3, 10);
            board.Press("Yes");
            board.Click(1, 3);
            // Leaving the mode must leave txtFEN matching the edited position.
            board.Menu("whatIfToolStripMenuItem");
            Assert.AreEqual('q', board.At(3, 10));
            Assert.AreEqual('O', board.At(1, 3));
            Assert.AreEqual(board.Table.FEN_string, board.Find("txtFEN").Text);
        }
    }
}
