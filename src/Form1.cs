using System;
using System.Windows.Forms;
using BraviVan.BrimerixWEB;
using BraviVan.Properties;

namespace BraviVan
{
    public partial class Form1 : Form
    {
        //Web service for signing in and starting games; the board keeps its own for the play.
        VikingaskakService oService = new VikingaskakService();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            autoSigninToolStripMenuItem.Checked = Settings.Default.AutoSignin;
            if (Settings.Default.AutoSignin)
                SignIn(Settings.Default.Username, Settings.Default.Password);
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

        private void newGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewGame();
            chessTable1.singleplayer = true;
        }

        //Starts again from the start position with White to move.
        private void NewGame()
        {
            chessTable1.ColorofPlayingPlayer = chesspiececolor.White;
            chessTable1.ResetGame();
            chessTable1.CreateTable();
            chessTable1.ShowPieces();
            flpTaken.Controls.Clear();
            Text = "BraviVan";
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
            // The text gives the side at the bottom and the side to move.
            chessTable1.CreateTable();
            chessTable1.drawPieces();
            chessTable1.Invalidate();
            lblStatus.Text = chessTable1.ColorofPlayingPlayer + " to move.";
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

        private void signInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string user = Settings.Default.Username;
            string password = "";
            if (ChessTable.InputBox("Sign in", "User name", ref user) == DialogResult.OK
                && ChessTable.InputBox("Sign in", "Password", ref password) == DialogResult.OK)
                SignIn(user, password);
        }

        //The server answers with the user's id, which the board sends with every move and message.
        private void SignIn(string user, string password)
        {
            string reply = oService.SignIn(user, password, "online");
            int id;
            if (int.TryParse(reply, out id))
            {
                chessTable1.UserID = id;
                Settings.Default.Username = user;
                Settings.Default.Password = password;
                Settings.Default.Save();
            }
            else
                MessageBox.Show(reply, "Sign in");
        }

        private void autoSigninToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.AutoSignin = autoSigninToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        private void createGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name = "";
            if (SignedIn() && ChessTable.InputBox("Create game", "Name of the game", ref name) == DialogResult.OK)
            {
                string reply = oService.CreateGame(name, "", chessTable1.UserID, (int)chessTable1.SelectedPiecePlayColor);
                int id;
                if (int.TryParse(reply, out id))
                    StartGame(id);
                else
                    MessageBox.Show(reply, "Create game");
            }
        }

        private void joinGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string number = "";
            int id;
            if (SignedIn() && ChessTable.InputBox("Join game", "Number of the game", ref number) == DialogResult.OK && int.TryParse(number, out id))
            {
                string reply = oService.JoinGame(id, chessTable1.UserID, chessTable1.SelectedPiecePlayColor.ToString());
                if (reply == "OK")
                    StartGame(id);
                else
                    MessageBox.Show(reply, "Join game");
            }
        }

        private bool SignedIn()
        {
            if (chessTable1.UserID == 0)
                MessageBox.Show("Please sign in first", "Online");
            return chessTable1.UserID != 0;
        }

        //The board replays the game's moves from the server and starts polling for the other player's.
        private void StartGame(int id)
        {
            NewGame();
            chessTable1.GameID = id;
            chessTable1.singleplayer = false;
            chessTable1.LoadFromServer();
            Text = "BraviVan - game " + id;
        }

        private void chessTable1_NewMessage(object sender, string e)
        {
            lstChat.Items.Add(e);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Length > 0)
            {
                chessTable1.sendmessage(txtMessage.Text);
                lstChat.Items.Add(Settings.Default.Username + ":" + txtMessage.Text);
                txtMessage.Clear();
            }
        }
    }
}
