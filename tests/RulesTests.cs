using NUnit.Framework;

namespace BraviVan.Tests
{
    /// <summary>
    /// The rules the moves rest on (job 4): each piece's reach, check and its rollback, castling
    /// and en passant.
    /// </summary>
    [TestFixture]
    public class RulesTests : OneBoard
    {

        // The piece on (3,10) is clicked; its reach stops at its own pieces and takes the other side's.
        [TestCase("K3,10", "3,8 2,9 3,9 3,11 2,11 3,12")]
        [TestCase("Q3,10", "3,12 3,14 3,16 3,18 3,8 3,6 3,4 3,2 4,10 5,10 2,10 1,10 2,9 2,8 1,7 1,6 2,11 2,12 1,13 1,14 3,9 4,8 4,7 5,6 3,11 4,12 4,13 5,14")]
        [TestCase("R3,10 P3,14 p1,10", "4,10 5,10 2,10 1,10 3,12 3,8 3,6 3,4 3,2")]
        [TestCase("B3,10 P1,7 p4,12", "2,9 2,8 2,11 2,12 1,13 1,14 3,9 4,8 4,7 5,6 3,11 4,12")]
        [TestCase("N3,10", "3,5 2,5 4,6 2,6 4,14 2,14 3,15 2,15 4,11 4,9 1,11 1,9")]
        [TestCase("V3,10", "4,10 5,10 2,10 1,10 2,7 2,4 1,1 2,13 2,16 1,19 3,7 4,4 4,1 3,13 4,16 4,19")]
        [TestCase("P3,10 p3,11 p2,11 p3,12", "3,11 2,11")]
        public void PieceReach(string pieces, string reach)
        {
            board.Position("W", pieces);
            board.Click(3, 10);
            CollectionAssert.AreEquivalent(reach.Split(' '), board.Reach());
        }

        [Test]
        public void CheckIsAnnouncedAndTheMoveStays()
        {
            board.Position("W", "R1,2 k3,8");
            board.Press("OK");
            board.Move(1, 2, 1, 8);
            Assert.AreEqual('R', board.At(1, 8));
            Assert.AreEqual(chesspiececolor.Black, board.Table.ColorofPlayingPlayer);
        }

        [Test]
        public void LeavingOwnKingInCheckIsRolledBack()
        {
            board.Position("W", "K3,2 N3,4 r3,8");
            board.Press("OK");
            board.Move(3, 4, 4, 5);
            Assert.AreEqual('N', board.At(3, 4));
            Assert.AreEqual('O', board.At(4, 5));
            Assert.AreEqual(chesspiececolor.White, board.Table.ColorofPlayingPlayer);
        }

        // The king goes two columns towards the rook on column 1, or one towards the rook on
        // column 5, and the rook lands beside the king's start cell.
        [TestCase(1, 2, 2)]
        [TestCase(4, 5, 4)]
        public void Castling(int kingTo, int rookFrom, int rookTo)
        {
            board.Position("W", "K3,1 R1,2 R5,2");
            board.Move(3, 1, kingTo, 1);
            Assert.AreEqual('K', board.At(kingTo, 1));
            Assert.AreEqual('R', board.At(rookTo, 2));
            Assert.AreEqual('O', board.At(rookFrom == rookTo ? 3 : rookFrom, 2));
            Assert.AreEqual(chesspiececolor.Black, board.Table.ColorofPlayingPlayer);
        }

        [Test]
        public void EnPassantTakesThePawnThatDoubleStepped()
        {
            board.Position("B", "P2,14 p2,17");
            board.Move(2, 17, 2, 13);
            board.Click(2, 14);
            CollectionAssert.Contains(board.Reach(), "2,15");
            board.Click(2, 15);
            Assert.AreEqual('P', board.At(2, 15));
            Assert.AreEqual('O', board.At(2, 13));
            StringAssert.EndsWith("WhitePawn took BlackPawn", board.Status);
        }

        [Test]
        public void EnPassantOnlyOnThePassedCell()
        {
            board.Position("B", "P2,14 p2,17");
            board.Move(2, 17, 2, 13);
            board.Move(2, 14, 2, 16);
            Assert.AreEqual('P', board.At(2, 16));
            Assert.AreEqual('p', board.At(2, 13));
        }
    }
}
