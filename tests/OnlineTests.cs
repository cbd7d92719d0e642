/*
 * Runs two Board windows against the game server as two players, each signed in under a name made
 * unique by the run's tick count. Play signs both in, has White create a game under a typed name
 * and Black, set to play Black, join by White's game id; most tests start from it. Moves, chat and
 * scenario messages are then checked on the other window by polling until a condition holds. Each
 * test ends by disposing both windows and then checking dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace BraviVan.Tests
{
    /// <summary>
    /// Jobs 11 to 15 against the stand-in game server, which must be running (see README): two
    /// windows as two players.
    /// </summary>
    [TestFixture]
    public class OnlineTests
    {
        Board white, black;
        /// <summary>
        /// Taken once per fixture instance, the ticks keep this run's user and game names apart
        /// from any the server already holds.
        /// </summary>
        string run = DateTime.Now.Ticks.ToString();

        [SetUp]
        public void Open()
        {
            white = new Board();
            black = new Board();
        }

        [TearDown]
        public void Close()
        {
            white.Dispose();
            black.Dispose();
            Board.CheckDialogs();
        }

        // White creates a game and Black joins it, each signed in under a name of its own.
        void Play()
        {
            white.SignIn("white" + run, "pw");
            white.Type("game" + run);
            white.Menu("createGameToolStripMenuItem");
            black.SignIn("black" + run, "pw");
            // Black picks its side before joining, so it takes the side White left free.
            black.Choose("rbBlack");
            black.Menu("selectPlayerToolStripMenuItem");
            // The join uses White's numeric game id, not the game name White typed.
            black.Type(white.Table.GameID.ToString());
            black.Menu("joinGameToolStripMenuItem");
        }

        [Test]
        public void SignInGivesTheBoardTheUser()
        {
            white.SignIn("white" + run, "pw");
            Assert.Greater(white.Table.UserID, 0);
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            white.SignIn("white" + run, "pw");
            // The second window tries White's name with a wrong password; OK answers the refusal
            // and its UserID stays 0.
            black.Type("white" + run);
            black.Type("wrong");
            black.Press("OK");
            black.Menu("signInToolStripMenuItem");
            Assert.AreEqual(0, black.Table.UserID);
        }

        // Also shows that the name and password were saved at sign in.
        [Test]
        public void AutoSigninSignsInAtStart()
        {
            white.SignIn("white" + run, "pw");
            // The menu item toggles, so the finally turns it off again and later Boards do not
            // sign in at start.
            white.Menu("autoSigninToolStripMenuItem");
            try
            {
                // A fresh Board signs in by itself, so its UserID must equal White's.
                using (var next = new Board())
                    Assert.AreEqual(white.Table.UserID, next.Table.UserID);
            }
            finally { white.Menu("autoSigninToolStripMenuItem"); }
        }

        [Test]
        public void CreateAndJoinShareOneGame()
        {
            Play();
            Assert.Greater(white.Table.GameID, 0);
            Assert.AreEqual(white.Table.GameID, black.Table.GameID);
            Assert.IsFalse(black.Table.singleplayer);
            // The joined window's title ends with the game id.
            StringAssert.EndsWith("game " + white.Table.GameID, black.Form.Text);
        }

        [Test]
        public void JoiningTheTakenSideIsRefused()
        {
            Play();
            using (var third = new Board())
            {
                // A third user, with both sides already taken, is refused and keeps GameID 0.
                third.SignIn("third" + run, "pw");
                third.Type(white.Table.GameID.ToString());
                third.Press("OK");
                third.Menu("joinGameToolStripMenuItem");
                Assert.AreEqual(0, third.Table.GameID);
            }
        }

        [Test]
        public void MoveAppearsAtTheOtherPlayersPoll()
        {
            Play();
            white.Move(2, 4, 2, 6);
            // The move reaches Black's board only through polling, and afterwards Black is the
            // side to play.
            Assert.IsTrue(black.PollUntil(() => black.At(2, 6) == 'P'));
            Assert.AreEqual(chesspiececolor.Black, black.Table.ColorofPlayingPlayer);
            // Black's pawns move down in y, here from 16 to 14, and the move must reach White the
            // same way.
            black.Move(2, 16, 2, 14);
            Assert.IsTrue(white.PollUntil(() => white.At(2, 14) == 'p'));
        }

        // A bar in the text splits the server's reply; the piece after it is no message.
        [TestCase("a")]
        [TestCase("a|b~c")]
        public void ChatLineArrives(string text)
        {
            Play();
            white.Find("txtMessage").Text = text;
            ((Button)white.Find("btnSend")).PerformClick();
            var chat = (ListBox)black.Find("lstChat");
            // Two items arrive: the sender's line first, then one starting with Time.
            Assert.IsTrue(black.PollUntil(() => chat.Items.Count == 2));
            Assert.AreEqual("white" + run + ":a", chat.Items[0]);
            StringAssert.StartsWith("Time", (string)chat.Items[1]);
        }

        [Test]
        public void ScenarioQueryIsAnsweredAndAccepted()
        {
            Play();
            white.Move(2, 4, 2, 6);
            Assert.IsTrue(black.PollUntil(() => black.At(2, 6) == 'P'));
            // Sent as a plain message, the query makes Black ask; Yes puts Black into what-if mode
            // once Waiting drops to 0, and White's OK answers its own notice.
            white.Table.sendmessage("--scenarioquery");
            black.Press("Yes");
            Assert.IsTrue(black.PollUntil(() => Board.Waiting == 0));
            Assert.IsTrue(black.Table.whatIf);
            white.Press("OK");
            Assert.IsTrue(white.PollUntil(() => white.Table.whatIf));
            // The finished scenario is loaded from the same game, which goes on with the turn kept.
            white.Table.sendmessage("--scenariodone");
            // Black's OK answers the notice that the scenario is done.
            black.Press("OK");
            Assert.IsTrue(black.PollUntil(() => Board.Waiting == 0));
            Assert.AreEqual(white.Table.GameID, black.Table.GameID);
            Assert.AreEqual(chesspiececolor.Black, black.Table.ColorofPlayingPlayer);
        }
    }
}
