/*
 * Plays a chess variant on a hexagonal board whose rows Y 1 to 19 alternate between five and four
 * cells, either locally or against a remote player through a web service. CreateTable builds cells
 * keyed by board (X, Y) with pixel centres; ShowPieces, FENRead or scenario clicks fill CollPices,
 * and drawPieces places each piece's PictureBox on its cell. Clicking a piece fills the shared
 * AvailibleMoves list through Moves. Clicking a listed cell or enemy piece then runs FinishTurn,
 * which captures, tests for check, uploads when online and switches the turn. A timer replays the
 * opponent's moves through FinishTurn with Loading set, which silences dialogs and uploads.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.IO;
using System.Web.Services;
using BraviVan.BrimerixWEB;
using System.Linq;

namespace BraviVan
{
    public partial class ChessTable : UserControl
    {
        #region Enums
        /// <summary>
        /// Tells checkCell which cells a move may land on. none accepts only an empty cell, as for
        /// a pawn advance or a castling target. kill accepts only a cell holding an enemy piece, as
        /// for a pawn capture. both accepts either. A cell holding a piece of the mover's own
        /// colour is refused under all three.
        /// </summary>
        public enum checkstatus
        {
            none,
            kill,
            both
        }
        private enum ChessCellColor
        {
            grey,
            white,
            black,
        }
        #endregion

        #region delegates and events

        //Occours when the playing player has changed
        public delegate void FENChangedEventHandler(object sender, EventArgs e);
        public event FENChangedEventHandler FENChanged;
        // Wrap event invocations inside a protected virtual method
        // to allow derived classes to override the event invocation behavior
        protected virtual void PlayerMoved(EventArgs e)
        {
            // Invoke the event to let the world know
            // that Player Moved
            if (FENChanged != null)
            {
                // Process this option when an event has occured
                FENGenerate();
                // PlayerMoved refreshes _fen only when a FENChanged handler is attached, so
                // without a subscriber FEN_string keeps whatever FENLoad or the last subscribed
                // call produced.
                FENChanged(this, EventArgs.Empty);
            }
        }

        //If the game is set to update from the server and new messages comes to server ten the new message will be catched here.
        public delegate void NewMessageEventHandler(object sender, string e);
        /// <summary>
        /// Raised by Messagesload twice for each chat record, once with the sender field and the
        /// text and once with the time field. Records whose text starts with -- are control codes
        /// and are not raised.
        /// </summary>
        public event NewMessageEventHandler NewMessage;
        // Wrap event invocations inside a protected virtual method
        // to allow derived classes to override the event invocation behavior
        protected virtual void AddMessage(string e)
        {
            // Invoke the event to let the world know
            // that a message has arrived
            if (NewMessage != null)
            {
                // Process this option when an event has occured
                NewMessage(this, e);
            }
        }


        //This events outputs all the data you need to use this control, the information is published and set up for all the game logic in the parent user control called GameBoard.
        //oImage is the picture of the piece that got killed.
        //string playingplayer if it is black or white
        //Lastmove if the move was successful and as such part of the last move changes, this is how it looks: A1-A2
        //killedpiece Name of the piece that was killed in the last moment
        //killedpieceColor the color of the piece that was killed
        //killerpiece Name of the piece that did the killing
        public delegate void PlayerChangeEventHandler(PictureBox oImage, string playingPlayer, string LastMove, string killedpiece, chesspiececolor killedpieceColor, string killerpiece);
        /// <summary>
        /// Raised by FinishTurn after every accepted move, with the colour to move after the
        /// switch, and by ResetGame. The PictureBox is the captured piece's image or null.
        /// killedpiece and killerpiece are piece names with the index suffix cut off, e.g.
        /// BlackRook from BlackRook1.
        /// </summary>
        public event PlayerChangeEventHandler playerChangeAction;
        protected virtual void PlayerChanged()
        {
            if (playerChangeAction != null)
            {
            }
            
        }
        #endregion

        #region Variables

        //mini control position
        public float gridSize
        {
            // Cell size in pixels. CalculateGridSize sets it from the control's size during
            // CreateTable and every paint, and it sizes the hexagons, the piece boxes, the label
            // font and the click boxes used by findSelectedCell.
            get { return _gridSize; }
            set { _gridSize = value; }
        }
        
        /// <summary>
        /// When true, oPieceImage_Click sets SelectedPiecePlayColor to the colour to move on every
        /// piece click, so one user can move both sides in turn.
        /// </summary>
        public bool singleplayer = false;
        
        /// <summary>
        /// When true, the cells in AvailibleMoves get a yellow frame while a piece is selected.
        /// When false, no move is highlighted.
        /// </summary>
        public bool MarkCells
        {
            get { return _markcells; }
            set { _markcells = value; }
        }

        /// <summary>
        /// The colour this client controls. Piece clicks act only while it equals
        /// ColorofPlayingPlayer. timer1_Tick asks the server for moves only while it differs, that
        /// is, while the opponent is to move.
        /// </summary>
        public chesspiececolor SelectedPiecePlayColor
        {
            get { return _SelectedPieceplaycolor; }
            set { _SelectedPieceplaycolor = value; }
        }

        /// <summary>
        /// A positive GameID together with a positive UserID makes ChessTable_Load start polling.
        /// With GameID 0, FinishTurn uploads nothing and sendmessage does nothing.
        /// </summary>
        public int GameID
        {
            get { return _gameid; }
            set { _gameid = value; }
        }

        public int UserID
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// Scenario mode. While true, clicks delete pieces and place chosen ones instead of playing
        /// moves. Switching it off raises FENChanged before the flag clears, so listeners receive
        /// the FEN of the edited position.
        /// </summary>
        public bool whatIf
        {
            get { return scenarioActive; }
            set { if (!(value)) 
                    { PlayerMoved(EventArgs.Empty); } 
                    scenarioActive = value; 
                }
        }

        /// <summary>
        /// Holds the last string built by FENGenerate: two colour digits, then the rows Y 1 to 19
        /// joined by slashes. FENGenerate has a worked example.
        /// </summary>
        public String FEN_string
        {
            get { return _fen; }
        }

        public float gridstart = 10;

        //Cells on chessboard.
        private Dictionary<Point, Cell> Collcells = new Dictionary<Point, Cell>();
        
        //Contains the all the pieces and their x and y locations on the border
        private Dictionary<Point, Pieces> CollPices = new Dictionary<Point, Pieces>();

        //Contains the cells the selected piece can move to.
        private Collection<Point> AvailibleMoves = new Collection<Point>();

        //My player
        public chesspiececolor ColorofPlayingPlayer = chesspiececolor.White;

        //My pieces
        private Pieces SelectedPiece = new Pieces();

        //This will hold all the pictures used in the application
        public Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image> CollThemeImages = new Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image>();

        //Draw grid size
        private float _gridSize = 20;

        //Select the player to play which color
        private chesspiececolor _SelectedPieceplaycolor = chesspiececolor.White;

        //Clientselection, if witte or black is in the bottom.
        public chesspiececolor ColorofHumanPlayerrotation = chesspiececolor.White;

        //If the game is being loaded then it is true
        private bool Loading = false;

        //If the scenario state is active it is true.
        private bool scenarioActive = false;

        //Contains the current fen string.
        private string _fen = "";
        private bool _markcells = true;

        //Move Cancel is for rewriting last move.
        private bool CancelMove = false;

        //If to reload the UploadCompleteEvent
        private bool MoveRetry = false;

        //Lastmove for successful last moves.
        public string LastMove = "";

        //Pawns that last moved two steps, used for en passant.
        private Pieces LastMovedWhitePawn = new Pieces();
        /// <summary>
        /// Each starts as a fresh Pieces, not null. FinishTurn sets its colour's field when a pawn
        /// of that colour moves four rows, which is a double step. It sets that field to null on
        /// the colour's next other move, so the en passant chance lasts while the opponent replies.
        /// </summary>
        private Pieces LastMovedBlackPawn = new Pieces();

        /// <summary>
        /// Set by timer1_Tick and LoadFromServer to the LastMove text of the latest opponent move
        /// they applied.
        /// </summary>
        private string otherplayerlastmove;
        
        //Vars necessary for the server functionality.
        private int _gameid;
        private int _userid;
        /// <summary>
        /// LastID and LastMoveID are the highest message and move ids already applied. They are
        /// passed to every LastMessage and LastMove poll.
        /// </summary>
        private int LastID = 0;
        private int LastMoveID = 0;
        #endregion

        //Web service
        VikingaskakService oService = new VikingaskakService(); 
        #region functions

        //Loads all the functions and the move listener
        public ChessTable()
        {
            // Only builds the designer controls. The web-service handlers and the theme images are
            // attached later, in ChessTable_Load.
            InitializeComponent();
        }

        //Hooks up the web service events and loads the theme
        public void ChessTable_Load(object sender, EventArgs e)
        {
            oService.UploadMoveCompleted += new UploadMoveCompletedEventHandler(UploadMoveCompleted);
            oService.UploadMessageCompleted += new UploadMessageCompletedEventHandler(UploadMessageCompleted);
            Loadtheme();
            // The designer gives timer1 a 10-second interval. LoadFromServer later shortens it to
            // 6 seconds.
            if (GameID > 0 && UserID > 0)
                timer1.Enabled = true;
        }

        //Load the theme from the theme folder
        private void Loadtheme() 
        {
            // Uses the process's current working directory, not the executable's folder, so the
            // theme folder is looked up under whatever directory the program was started from. A
            // missing file just leaves that piece without an image.
            string path = Directory.GetCurrentDirectory();
            addimage(chesspiece.Bishop, chesspiececolor.Black, path);
            addimage(chesspiece.King, chesspiececolor.Black, path);
            addimage(chesspiece.Knight, chesspiececolor.Black, path);
            addimage(chesspiece.Pawn, chesspiececolor.Black, path);
            addimage(chesspiece.Queen, chesspiececolor.Black, path);
            addimage(chesspiece.Rook, chesspiececolor.Black, path);
            addimage(chesspiece.Brimerix, chesspiececolor.Black, path);
            addimage(chesspiece.Bishop, chesspiececolor.White, path);
            addimage(chesspiece.King, chesspiececolor.White, path);
            addimage(chesspiece.Knight, chesspiececolor.White, path);
            addimage(chesspiece.Pawn, chesspiececolor.White, path);
            addimage(chesspiece.Queen, chesspiececolor.White, path);
            addimage(chesspiece.Rook, chesspiececolor.White, path);
            addimage(chesspiece.Brimerix, chesspiececolor.White, path);
        }
        #region Dialogs
        //Open Dialog for selection of player
        public void SelectPlayer()
        {
            // Sets both the acting colour and the board rotation to the choice, so the chosen side
            // is drawn at the bottom. The rotation takes effect only the next time CreateTable
            // lays out the cells. Cancel leaves both values unchanged.
            ColorSelection f2 = new ColorSelection();
            f2.CollThemeImages = CollThemeImages;
            if (f2.ShowDialog() == DialogResult.OK)
            {
                SelectedPiecePlayColor = f2.Selection;
                ColorofHumanPlayerrotation = f2.Selection;
            }
        }

        //Replacement of the Pawn when it has reached the chess board end.
        private chesspiece PawnReplacement(chesspiececolor color)
        {
            // Reopens the dialog until the user confirms a choice, and each Cancel adds one
            // recursive call, so a promotion cannot be skipped.
            PawnSelection f2 = new PawnSelection();
            f2.CollThemeImages = CollThemeImages;
            f2.Color = color;
            if (f2.ShowDialog() == DialogResult.OK)
            {
                return f2.Selection;
            }
            else 
            {
                return PawnReplacement(color);
            }
        }
        #endregion

        #region Load images/theme/ for game pieces
        //Adds the image to the theme list
        private void addimage(chesspiece oPiece, chesspiececolor oPieceColor, string path)
        {
            
                string filename;
                Image oThemeimage;
                // Builds the file name from the lower-cased enum names, e.g. theme\blackbishop.png
                // for Bishop and Black. A missing file is skipped, and a pair already in
                // CollThemeImages is not loaded again, so Loadtheme can run again from ResetGame
                // and FENLoad without adding duplicate keys.
                FileInfo fi = new FileInfo(path + @"\theme\" + oPieceColor.ToString().ToLower() + oPiece.ToString().ToLower() + ".png");
                filename = fi.Name;
                if (fi.Exists)
                {
                    if (!CollThemeImages.ContainsKey(new KeyValuePair<chesspiece, chesspiececolor>(oPiece, oPieceColor)))
                    {
                        using (var fs = File.Open(fi.ToString(), FileMode.Open, FileAccess.Read))
                        {
                            oThemeimage = Image.FromStream(fs);
                            CollThemeImages.Add(new KeyValuePair<chesspiece,chesspiececolor>(oPiece, oPieceColor), oThemeimage);
                            fs.Close();
                        }
                    }
                    
                }
                
        }
        #endregion
        #endregion

        #region WebService results
        //upload message complete.
        private void UploadMessageCompleted(Object sender, UploadMessageCompletedEventArgs args)
        {
            // Only a failed upload is reported to the user; a successful one is silent.
            if (args.Error != null)
            {
                MessageBox.Show("Message not sent, please check your internet connection and try again");
            }
        }
        //Upload move complete
        private void UploadMoveCompleted(Object sender, UploadMoveCompletedEventArgs args)
        {
            if (args.Error != null)
            {
                MoveRetry = false;
                string s = args.Result;
            }
            else
            {
                if (!MoveRetry)
                {
                    MoveRetry = true;
                    oService.UploadMoveAsync(GameID, UserID, LastMove);
                }
                else
                {
                    MoveRetry = false;
                }
            }
        }

        #region Methods
        /// <summary>
        /// Builds a modal prompt in code. value is written back from the text box whichever button
        /// closes the form, so callers check the returned DialogResult before using it, as FENLoad
        /// does.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Widens the form to fit a long prompt, but never makes it narrower than 300 pixels.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        
        /// <summary>
        /// Sets gridSize from the control's shape. It returns the horizontal half-step (1.3 *
        /// gridSize) and the row pitch (0.7 * gridSize) that CreateTable uses to place cells.
        /// Landscape uses Height * (Height / Width) / 20: for the designer size 412 by 382 that is
        /// 382 * 0.927 / 20, about 17.71, so it returns (23.02, 12.40).
        /// </summary>
        private SizeF CalculateGridSize()
        {
            //What is the screen size in each direction
            //I want to have the text work when I have a 2:3 height to width
            //Base is the size of the screens width
            float textstart = 0;
            float textstarty = 0;
            float HeightWidthProc = 0;
           
            // This is float division, so a zero Width gives infinity or NaN rather than an
            // exception. The zero tests below then keep the previous gridSize.
            HeightWidthProc = (float)this.Height / this.Width;
            // Writes the sizes into textBox1, which the designer leaves hidden.
            textBox1.Text = this.Height + " " + this.Width + " " + HeightWidthProc;
            // Portrait: (Height / Width) * Width / 18 reduces to Height / 18, so a control 300
            // wide and 450 high gets gridSize 25.
            if (this.Width < this.Height)
            {
                if(this.Width != 0)
                    gridSize = HeightWidthProc * this.Width / 18;
            }
            else
            {
                if (this.Height <= this.Width && this.Height != 0)
                    gridSize = (this.Height * HeightWidthProc) / 20;
            }
            textstart = 1.3f * gridSize;
            textstarty = 0.7f * gridSize;
            
            
            return new SizeF(textstart, textstarty);
        }


        
        
        /// <summary>
        /// Sets GameID, the message and move ids and LastMove back to their empty values, drops the
        /// selection and stops polling. Pieces, cells and ColorofPlayingPlayer stay as they are.
        /// parseCode restores GameID and LastID straight after calling this, to replay a finished
        /// scenario.
        /// </summary>
        public void ResetGame() 
        { 
            this.LastID = 0;
            this.GameID = 0;
            this.LastMoveID = 0;
            this.LastMove = "";
            this.AvailibleMoves.Clear();
            this.SelectedPiece = new Pieces();
            Loadtheme();
            this.timer1.Enabled = false;
            
            // Tells the host about the reset: a null image, empty move and piece names, and
            // chesspiececolor.None as the killed colour.
            playerChangeAction(null, ColorofPlayingPlayer.ToString(), "", "", chesspiececolor.None, "");
        }

        
        //Create the chess board
        public void CreateTable()
        {
            
            int I = 0;
            int j = 0;
            int cellsInRow = 0;
            int firstRow = 0;
            int endRow = 23;
            int firstBoardRow = 2;
            int lastBoardRow = 20;
            float lastx = 0;
            if (ColorofHumanPlayerrotation == chesspiececolor.Black)
            {
                firstRow = 1;
                endRow = 24;
                lastBoardRow = 21;
                firstBoardRow = 3;
            }
            Dictionary<Point, Cell> coll = new Dictionary<Point, Cell>();
            // gridSize and the step sizes come from the current control size. The Grid positions
            // stored below stay fixed until CreateTable runs again, so it has to be called again
            // after a resize or a rotation change.
            SizeF bas = CalculateGridSize();
            for (I = firstRow; I < endRow; I++)
            {
                if (ColorofHumanPlayerrotation == chesspiececolor.White)
                {
                    if (I % 2 == 1)
                    {
                        cellsInRow = 6;
                        lastx = bas.Width;
                    }
                    else // just need to change the count.
                    {
                        cellsInRow = 5;
                        lastx = 0;
                    }
                }
                else
                {
                    if (I % 2 == 0)
                    {
                        cellsInRow = 6;
                        lastx = bas.Width;
                    }
                    else // just need to change the count.
                    {
                        cellsInRow = 5;
                        lastx = 0;
                    }
                }

                for (j = 0; j < cellsInRow; j++)
                {
                    var oCell2 = new Cell();
                    float startX = 0;
                    float startY = 0;
                    // Cell 0 of each row and the rows outside the firstBoardRow..lastBoardRow band
                    // are red label cells. The painter writes row numbers and column letters
                    // there, and their Y can fall outside 1..20.
                    if (j == 0 || I > lastBoardRow || I < firstBoardRow)
                    {
                        oCell2.CellColor = Color.Red;
                        oCell2.X = j;
                        if (ColorofHumanPlayerrotation == chesspiececolor.Black)
                            oCell2.Y = I - 2;
                        else
                            oCell2.Y = I;
                        // x = 20 - lastx + 2 * bas.Width * j. With gridSize 17.71, a six-entry row
                        // puts its label at -3.02 and its first playable cell at 43.02. White adds
                        // a 20-pixel top margin to y; Black adds none.
                        startX = (20 - lastx) + (bas.Width * 2) * j;
                        if (ColorofHumanPlayerrotation == chesspiececolor.Black)
                            startY = (0 + bas.Height * I);
                        else
                            startY = ( 20 + bas.Height * I);
                        oCell2.Grid = new PointF(startX, startY);

                        // Both orientations give label rows at Y -1, 0, 20 and 21. The left label
                        // column takes the board row's own Y with X 0.
                        if (ColorofHumanPlayerrotation == chesspiececolor.White)
                            oCell2.Y = 21 - oCell2.Y;
                        coll.Add(new Point(oCell2.X, oCell2.Y), oCell2);
                        oCell2 = null;
                    }
                    else
                    {
                        if (ColorofHumanPlayerrotation == chesspiececolor.Black)
                        {
                            // The colour depends only on the row, and the Black and White mappings
                            // give each board cell the same colour from either side. Y 1 is grey
                            // (Black I 3, 3 % 3 = 0; White I 20, 20 % 3 = 2), Y 2 is white and Y 3
                            // is black.
                            int colortocheck = I % 3;
                            switch (colortocheck)
                            {
                                case 2:
                                    oCell2.CellColor = Color.Black;
                                    break;
                                case 0:
                                    oCell2.CellColor = Color.Gray;
                                    break;
                                case 1:
                                    oCell2.CellColor = Color.White;
                                    break;
                            }
                            // For Black the column order is mirrored (cellsInRow - j), so column 1
                            // is on the right. Playable columns run 1..cellsInRow.
                            oCell2.X = cellsInRow - j;
                            oCell2.Y = I - 2;
                            startX = (20 - lastx) + (bas.Width * 2) * j;
                            startY = (0 + bas.Height * I);
                        }
                        else
                        {
                            switch (I % 3)
                            {
                                case 1:
                                    oCell2.CellColor = Color.White;
                                    break;
                                case 2:
                                    oCell2.CellColor = Color.Gray;
                                    break;
                                case 0:
                                    oCell2.CellColor = Color.Black;
                                    break;
                            }
                            // White keeps X = j, so column 1 is on the left. Y is then flipped so
                            // that row 1 is at the bottom.
                            oCell2.X = j;
                            oCell2.Y = I;
                            startX = (20 - lastx) + (bas.Width * 2) * j;
                            startY = (20 + bas.Height * I);
                            oCell2.Y = 21 - oCell2.Y;
                        }
                        oCell2.Grid = new PointF(startX, startY);

                        // Keys cannot collide here. Playable cells have X of at least 1 and Y 1 to
                        // 19. Label cells have X 0 or a Y outside 1 to 19, and each label row has
                        // its own Y.
                        coll.Add(new Point(oCell2.X, oCell2.Y), oCell2);
                        oCell2 = null;

                    }
                }
            }
            // Replaces the old map. Piece keys are board coordinates, not pixels, so drawPieces
            // can re-place existing pieces after a rebuild.
            Collcells = coll;
            coll = null;
        }

        //Removes all the pieces from the board.
        public void EmptyPieces()
        {
            // Removes each piece's PictureBox from Controls by name, skipping any that are already
            // gone because FinishTurn removed a captured piece's box. It then clears the map.
            // SelectedPiece is left as it is.
            AvailibleMoves.Clear();
            if (CollPices.Count > 0)
            {
                foreach (KeyValuePair<Point, Pieces> oCell in CollPices)
                {
                    if (oCell.Value != null && oCell.Value.image != null && this.Controls.IndexOfKey(oCell.Value.image.Name) > -1)
                    {
                        this.Controls.RemoveAt(this.Controls.IndexOfKey(oCell.Value.image.Name));
                    }
                }
                CollPices.Clear();
            }
        }

        //Places all the pieces in their start positions.
        public void ShowPieces()
        {
            // Lays out the start position on cells already built by CreateTable. createPiece takes
            // (piece, colour, Y, X, index), so Y comes before X. The index is the name suffix that
            // keeps PictureBox names distinct per colour and kind, e.g. WhiteRook0 at X 1 and
            // WhiteRook1 at X 5.
            EmptyPieces();
            AvailibleMoves.Clear();
            this.Invalidate();
            int index = 0;
            createPiece(chesspiece.Rook, chesspiececolor.White, 2, 1, index);
            createPiece(chesspiece.Knight, chesspiececolor.White, 1, 1, index);
            createPiece(chesspiece.Bishop, chesspiececolor.White, 2, 2, index);
            createPiece(chesspiece.Queen, chesspiececolor.White, 1, 2, index);
            createPiece(chesspiece.Brimerix, chesspiececolor.White, 2, 3, index);
            createPiece(chesspiece.King, chesspiececolor.White, 1, 3, index);
            createPiece(chesspiece.Bishop, chesspiececolor.White, 2, 4, index + 1);
            createPiece(chesspiece.Knight, chesspiececolor.White, 1, 4, index + 1);
            createPiece(chesspiece.Rook, chesspiececolor.White, 2, 5, index + 1);
            index = 0;
            // Pawn suffixes run 0 to 8. Y 3 gets X 1 to 4 with even suffixes and Y 4 gets X 1 to 4
            // with odd ones. The call after the loop adds WhitePawn8 at X 5 of Y 4, because only
            // even rows have a fifth cell.
            for (int column = 1; column < 5; column++)
            {
                createPiece(chesspiece.Pawn, chesspiececolor.White, 3, column, index);
                index++;
                createPiece(chesspiece.Pawn, chesspiececolor.White, 4, column, index);
                index++;
            }
            createPiece(chesspiece.Pawn, chesspiececolor.White, 4, 5, index);
            index = 0;
            // Black mirrors White across the board in the same columns: Y 18 and 19 hold the
            // officers and Y 16 and 17 the pawns.
            createPiece(chesspiece.Rook, chesspiececolor.Black, 18, 1, index);
            createPiece(chesspiece.Knight, chesspiececolor.Black, 19, 1, index);
            createPiece(chesspiece.Bishop, chesspiececolor.Black, 18, 2, index);
            createPiece(chesspiece.King, chesspiececolor.Black, 19, 3, index);
            createPiece(chesspiece.Brimerix, chesspiececolor.Black, 18, 3, index);
            createPiece(chesspiece.Queen, chesspiececolor.Black, 19, 2, index);
            createPiece(chesspiece.Bishop, chesspiececolor.Black, 18, 4, index + 1);
            createPiece(chesspiece.Knight, chesspiececolor.Black, 19, 4, index + 1);
            createPiece(chesspiece.Rook, chesspiececolor.Black, 18, 5, index + 1);
            index = 0;
            for (int column = 1; column < 5; column++)
            {
                createPiece(chesspiece.Pawn, chesspiececolor.Black, 16, column, index);
                index++;
                createPiece(chesspiece.Pawn, chesspiececolor.Black, 17, column, index);
                index++;
            }
            createPiece(chesspiece.Pawn, chesspiececolor.Black, 16, 5, index);
            drawPieces();
            // Raises FENChanged so hosts receive the starting FEN.
            PlayerMoved(EventArgs.Empty);
        }
        #endregion

        //Polls the server for the other player's moves and new messages.
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Moves are fetched only while the opponent is to move, which means
            // SelectedPiecePlayColor differs from ColorofPlayingPlayer, and while no replay is
            // running.
            if (!Loading && this.GameID > 0)
            {
                // One reply can hold several moves from one opponent turn, such as the rook move
                // and king move of a castling. Only the first applied move switches the turn;
                // later ones pass false, so the turn changes once per reply.
                int movesApplied = 1;
                bool changePlayer = true;
                if (SelectedPiecePlayColor != ColorofPlayingPlayer)
                {
                    string moves = oService.LastMove(this.GameID, this.UserID, this.LastMoveID);
                    // Reply format is "id;fx,fy-tx,ty", with several moves joined by '|'. A reply
                    // identical to the last applied move is ignored.
                    // A reply starting with "Error" carries no moves, as in Messagesload.
                    if (moves != null && moves.Length > 1 && moves != otherplayerlastmove && !moves.StartsWith("Error"))
                    {
                        Loading = true;
                        // Loading is cleared even when a reply cannot be parsed, so later polls
                        // still fetch the opponent's moves.
                        try
                        {
                            String[] moves_arr = moves.Split('|');
                            foreach (string move in moves_arr)
                            {
                                otherplayerlastmove = move;
                                String[] move_arr = move.Split(';');
                                if (int.Parse(move_arr[0]) > this.LastMoveID)
                                {
                                    // LastMoveID keeps the largest id seen and is sent with the
                                    // next poll.
                                    this.LastMoveID = int.Parse(move_arr[0]);
                                }
                                String[] movemid = move_arr[1].Split('-');
                                String[] from = movemid[0].Split(',');
                                String[] to = movemid[1].Split(',');
                                // A move whose from-cell holds no piece here is skipped without
                                // counting. The next applied move is then still the one that
                                // switches the turn.
                                Pieces moverPiece = findPiece(int.Parse(from[0]), int.Parse(from[1]));
                                if (moverPiece != null)
                                {
                                    if (movesApplied > 1)
                                        changePlayer = false;
                                    FinishTurn(changePlayer, moverPiece, new Point(int.Parse(to[0]), int.Parse(to[1])));
                                    movesApplied++;
                                }
                                // After FinishTurn, LastMove holds this move as fx,fy-tx,ty
                                // without its id.
                                otherplayerlastmove = LastMove;
                            }
                            this.Invalidate();
                            drawPieces();
                        }
                        finally
                        {
                            Loading = false;
                        }
                    }
                }
            }
            // Messages are fetched on every tick, including ticks where it is this client's turn
            // or GameID is 0.
            Messagesload();
        }

        /// <summary>
        /// Replays the whole move list of GameID onto the current pieces. It then sets the side to
        /// move, shortens polling to 6 seconds and refreshes messages. The list format differs from
        /// the poll reply: records are id-fx,fy-tx,ty joined by '|', so one split on '-' yields the
        /// id, the from-cell and the to-cell.
        /// </summary>
        public void LoadFromServer() {
            if (GameID > 0)
            {
                chesspiececolor lastMoverColor = ColorofPlayingPlayer == chesspiececolor.White ? chesspiececolor.Black : chesspiececolor.White;
                bool changePlayer = true;
                String moves = oService.ListMoves(GameID);
                if (moves != null && !moves.StartsWith("Error"))
                {
                    // Loading stays true for the whole replay, so FinishTurn shows no check
                    // dialogs and does not upload the replayed moves again.
                    Loading = true;
                    String[] moves_arr = moves.Split('|');
                    foreach (string move in moves_arr)
                    {
                        String[] move_arr = move.Split('-');
                        // Each record overwrites LastMoveID, so the last record's id is the one
                        // the next poll sends.
                        LastMoveID = int.Parse(move_arr[0]);
                        String[] from = move_arr[1].Split(',');
                        String[] to = move_arr[2].Split(',');
                        Pieces moverPiece = findPiece(int.Parse(from[0]), int.Parse(from[1]));
                        if (moverPiece != null)
                        {
                            // lastMoverColor holds the colour of the previous move, starting as the
                            // colour not to move (Black at a join) so the first move changes player
                            // and a reload that applies no move keeps the turn. Two moves in a row
                            // by one colour (castling) keep the turn.
                            if (moverPiece.Color == lastMoverColor)
                            {
                                changePlayer = false;
                            }
                            else
                            {
                                changePlayer = true;
                            }
                            FinishTurn(changePlayer, moverPiece, new Point(int.Parse(to[0]), int.Parse(to[1])));
                            if (SelectedPiecePlayColor != moverPiece.Color)
                            {
                                otherplayerlastmove = LastMove;
                            }
                            lastMoverColor = moverPiece.Color;
                        }
                    
                    }
                }
                //This hold the last id that the player that is playing has played
                if (lastMoverColor == chesspiececolor.Black)
                {
                    ColorofPlayingPlayer = chesspiececolor.White;
                }
                else
                {
                    ColorofPlayingPlayer = chesspiececolor.Black;
                }
            }
            
            // Polling and message loading start even when GameID is 0. Loading is cleared here
            // because it was only set inside the replay branch.
            timer1.Enabled = true;
            timer1.Interval = 6000;
            Messagesload();
            Loading = false;
            this.Invalidate();
            drawPieces();
            PlayerMoved(EventArgs.Empty);
        }

        #region Chess Manianpulation

        //Create the piece.
        public void createPiece(chesspiece ChessPiece, chesspiececolor ChessPieceColor, int Y, int X, int indexnum)
        {
            // Creates the piece's PictureBox and model and registers both. The box is added to
            // Controls unsized until drawPieces places it. The name, e.g. WhitePawn3 for Pawn,
            // White and index 3, serves both as the control key for Controls lookups and as
            // PieceName, whose trailing digits FinishTurn and FENRead strip or parse.
            PictureBox oPiece = new PictureBox();
            Point Mypoint = new Point();

            string Picturename = ChessPieceColor.ToString() + ChessPiece.ToString();
            // Without a loaded theme image the box is created empty, but the piece still takes
            // part in play.
            if (CollThemeImages.ContainsKey(new KeyValuePair<chesspiece, chesspiececolor>(ChessPiece, ChessPieceColor)))
            {
                oPiece.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(ChessPiece, ChessPieceColor)];
            }
            oPiece.Name = Picturename + indexnum;

            var Piece = new Pieces();
            Piece.PieceName = Picturename + indexnum;
            Piece.image = oPiece;
            Piece.Piece = ChessPiece;
            Piece.Color = ChessPieceColor;
            Piece.X = X;
            Piece.Y = Y;
            
            // The key always ends up as (X, Y): a matching cell key equals that point, and when
            // none exists the fallback sets it. CollPices.Add throws when a piece already sits on
            // that key.
            foreach (var c in Collcells)
            {
                if (c.Key.X == Piece.X)
                {
                    if (c.Key.Y == Piece.Y)
                    {
                        Mypoint = c.Key;
                        break;
                    }
                }

            }
            if (Mypoint.X == 0 && Mypoint.Y == 0)
            {
                Mypoint = new Point(Piece.X, Piece.Y);
            }
            CollPices.Add(Mypoint, Piece);
            // Clicks on the image go to this handler rather than to ChessTable_MouseDown, because
            // a child control receives the mouse clicks over its own area.
            oPiece.MouseClick += new MouseEventHandler(oPieceImage_Click);
            this.Controls.Add(oPiece);
        }

        //Options when you click on a piece.
        private void oPieceImage_Click(object sender, MouseEventArgs e)
        {

            // Handles a click on a piece image in one of two modes. In scenario mode, a left click
            // offers to delete the piece. Otherwise the click selects a piece of the side to move,
            // captures an enemy piece whose cell is a listed move, or drops the selection.
            if (scenarioActive)
            {
                if (e.Button == MouseButtons.Left)
                {
                    PictureBox oBox = (PictureBox)sender;
                    // Looks the key up by image name. The (0, 0) coordinates only match a piece
                    // keyed at (0, 0), and (0, 0) is also the not-found result.
                    Point SelectedPoint = selectPiece(0, 0, oBox.Name);

                    if (SelectedPoint != new Point(0, 0))
                    {
                        SelectedPiece = CollPices[SelectedPoint];
                        if (MessageBox.Show("Do you want to delete this piece", "Query", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CollPices.Remove(SelectedPoint);
                            this.Controls.RemoveAt(this.Controls.IndexOfKey(SelectedPiece.image.Name));
                        }
                        // SelectedPiece is left null here, and the other handlers test it for null
                        // before using it.
                        SelectedPiece = null;
                        drawPieces();
                        return;
                    }
                }
            }
            else
            {
                // In single-player mode the acting colour follows the turn, so the pieces of
                // whichever side is to move can be picked.
                if (singleplayer == true)
                    SelectedPiecePlayColor = ColorofPlayingPlayer;

                if (SelectedPiecePlayColor == ColorofPlayingPlayer)
                {
                    PictureBox oBox = (PictureBox)sender;
                    foreach (var p in CollPices.Values)
                    {
                        if (p != null && p.image != null && p.image.Name == oBox.Name)
                        {
                            // First click: nothing is selected, since a fresh Pieces has Selected
                            // false, and the piece belongs to the side to move. Moves fills
                            // AvailibleMoves and Invalidate redraws the board with those cells
                            // marked.
                            if (SelectedPiece != null && !SelectedPiece.Selected && p.Color == ColorofPlayingPlayer)
                            {
                                SelectedPiece = p;
                                SelectedPiece.Selected = true;
                                Moves(p, p.X, p.Y);
                                this.Invalidate();
                                break;
                            }
                            // A click on another piece while one is selected is a capture when
                            // that piece's cell is in AvailibleMoves, and otherwise just a
                            // deselect. Pawn promotion and castling are handled only in
                            // selectCell, so a capture made here goes straight to FinishTurn with
                            // a turn change.
                            if (SelectedPiece != null && SelectedPiece.image != null && p.image.Name != SelectedPiece.image.Name)
                            {

                                if (AvailibleMoves.IndexOf(new Point(p.X, p.Y)) > -1)
                                {
                                    FinishTurn(true, SelectedPiece, new Point(p.X, p.Y));
                                    this.Invalidate();
                                    drawPieces();
                                }
                                SelectedPiece = new Pieces();
                                AvailibleMoves.Clear();
                                this.Invalidate();
                                break;
                            }
                            // Clicking the selected piece again, or clicking an enemy piece while
                            // nothing is selected, resets the selection.
                            SelectedPiece = new Pieces();
                            break;
                        }
                    }


                }
            }
        }
        /// <summary>
        /// Used on one character of a piece name, to tell whether its index suffix has one digit or
        /// two.
        /// </summary>
        private bool isnumber(string Str)
        {
            bool givandi = false;
            double number;
            givandi = double.TryParse(Str, out number);
            if (givandi)
            {
                return true;
            }
          return false;
        }
        //finisher
        private void FinishTurn(bool ChangePlayer, Pieces SelectedPiece, Point goingto)
        {
            
            // Applies a move of the SelectedPiece parameter, which shadows the field of the same
            // name, to goingto. It finds the captured piece, re-keys CollPices, tests for check
            // and undoes the move on a rejection. It then records en passant and king state,
            // uploads, switches the turn when ChangePlayer is true and raises playerChangeAction
            // and FENChanged. It does not check whose turn it is or the move pattern; callers do
            // that against AvailibleMoves.
            PictureBox oBox = null; 
            chesspiececolor killedpiececolor = chesspiececolor.Black;
            String killedpiece = "";
            String killingpiece = "";
            Point FoundPiecePoint = new Point();
            int foundX = 0;
            int foundY = 0;
            Pieces oFoundPiece = findPiece(goingto.X, goingto.Y);

            
           
            // En passant. When a pawn moves onto the empty cell that an enemy pawn has just
            // double-stepped over, that pawn becomes the captured piece. A white pawn takes a
            // black pawn standing one row below it (Y + 1), and a black pawn takes a white pawn
            // one row above it.
            if (SelectedPiece.Piece == chesspiece.Pawn)
            {
                if (LastMovedBlackPawn != null || LastMovedWhitePawn != null)
                {
                    if (SelectedPiece.Color == chesspiececolor.White)
                    {
                        if (LastMovedBlackPawn != null)
                        {
                            if (oFoundPiece == null)
                            {
                                // Example: a black pawn double-steps from (2, 17) to (2, 13),
                                // passing (2, 15). A white pawn at Y 14, in column 2 or a column
                                // next to it, that moves to (2, 15) takes the pawn at (2, 13).
                                if ((SelectedPiece.X == LastMovedBlackPawn.X || SelectedPiece.X - 1 == LastMovedBlackPawn.X || SelectedPiece.X + 1 == LastMovedBlackPawn.X)
                                        && SelectedPiece.Y == LastMovedBlackPawn.Y + 1
                                        && goingto.X == LastMovedBlackPawn.X && goingto.Y == LastMovedBlackPawn.Y + 2)
                                {
                                    oFoundPiece = findPiece(LastMovedBlackPawn.X, LastMovedBlackPawn.Y);
                                }
                            }
                        }
                    }
                    else if (SelectedPiece.Color == chesspiececolor.Black)
                    {
                        if (LastMovedWhitePawn != null)
                        {

                            if (oFoundPiece == null)
                            {
                                if ((SelectedPiece.X == LastMovedWhitePawn.X || SelectedPiece.X - 1 == LastMovedWhitePawn.X || SelectedPiece.X + 1 == LastMovedWhitePawn.X)
                                    && SelectedPiece.Y == LastMovedWhitePawn.Y - 1
                                    && goingto.X == LastMovedWhitePawn.X && goingto.Y == LastMovedWhitePawn.Y - 2)
                                {
                                    oFoundPiece = findPiece(LastMovedWhitePawn.X, LastMovedWhitePawn.Y);
                                }
                            }
                        }
                    }
                }
                
            }
            // The origin is saved before the piece's coordinates change; the undo branches and
            // LastMove both need it.
            int x = SelectedPiece.X;
            int y = SelectedPiece.Y;

            Point SelectedPieceOld = new Point(SelectedPiece.X, SelectedPiece.Y);

            SelectedPiece.X = goingto.X;
            SelectedPiece.Y = goingto.Y;
            
            Point SelectedPieceNew = new Point(goingto.X, goingto.Y);
            if (oFoundPiece != null)
            {
                // Finds the captured piece's dictionary key while its coordinates still match that
                // key.
                FoundPiecePoint = selectPiece(oFoundPiece.X, oFoundPiece.Y, null);
                foundX = oFoundPiece.X;
                foundY = oFoundPiece.Y;
                oFoundPiece.Status = chesspiecestatus.Dead;
                // Status Dead keeps the piece out of TestCheck's scan while its entry remains, and
                // 99 moves its coordinates off the board.
                oFoundPiece.X = 99;
                oFoundPiece.Y = 99;
                // The captured piece is written back under its old key. When the capture is on the
                // destination cell this entry is overwritten by the mover below; otherwise it is
                // removed once the move is accepted.
                CollPices[FoundPiecePoint] = oFoundPiece;
                oBox = oFoundPiece.image;
                // Strips the index suffix to get the plain name. If the second-last character is a
                // digit the suffix has two digits, so WhitePawn12 gives WhitePawn; otherwise it
                // has one, so BlackRook1 gives BlackRook.
                if (isnumber(oFoundPiece.PieceName.Substring(oFoundPiece.PieceName.Length - 2, 1)))
                {
                    killedpiece = oFoundPiece.PieceName.Substring(0, oFoundPiece.PieceName.Length - 2);
                }
                else
                {
                    killedpiece = oFoundPiece.PieceName.Substring(0, oFoundPiece.PieceName.Length - 1);
                }
                killedpiececolor = oFoundPiece.Color;
                if (isnumber(SelectedPiece.PieceName.Substring(SelectedPiece.PieceName.Length - 2, 1)))
                {
                    killingpiece = SelectedPiece.PieceName.Substring(0, SelectedPiece.PieceName.Length - 2);
                }
                else
                {
                    killingpiece = SelectedPiece.PieceName.Substring(0, SelectedPiece.PieceName.Length - 1);
                }
            }
            // The move goes into the map before TestCheck so that Moves sees the new position. The
            // undo branches reverse these two steps in the opposite order.
            CollPices[SelectedPieceNew] = SelectedPiece;
            CollPices.Remove(SelectedPieceOld);
            drawPieces();
            this.Invalidate();
            // TestCheck calls Moves, which clears and refills the shared AvailibleMoves, so the
            // selection's highlighted moves are replaced from here on. Callers reset the selection
            // after FinishTurn.
            Pieces madeCheck = TestCheck(SelectedPiece, goingto.X, goingto.Y);
            // While Loading, replayed moves skip this test and are kept as the server sent them.
            // Otherwise the first three branches undo the move and set CancelMove, which skips all
            // the bookkeeping below, including the upload and the turn switch. The last branch
            // only announces check and keeps the move.
            if (madeCheck != null && !Loading)
            {
                if (madeCheck.Color == SelectedPiece.Color && SelectedPiece.Piece == chesspiece.King && oFoundPiece == null)
                {
                    MessageBox.Show("Don't move into a chess");
                    SelectedPiece.X = x;
                    SelectedPiece.Y = y;
                    CollPices[SelectedPieceOld] = SelectedPiece;
                    CollPices.Remove(SelectedPieceNew);
                    // A restored capture gets back its Alive status, its coordinates and its key.
                    // oBox is cleared so that its image is not removed from the board below.
                    if (oFoundPiece != null)
                    {
                        oFoundPiece.Status = chesspiecestatus.Alive;
                        oFoundPiece.X = foundX;
                        oFoundPiece.Y = foundY;
                        CollPices[FoundPiecePoint] = oFoundPiece;
                        oBox = null;
                    }
                    CancelMove = true;
                }
                else if (madeCheck.Piece != SelectedPiece.Piece && oFoundPiece == null && SelectedPiece.Color != ColorofPlayingPlayer)
                {
                    MessageBox.Show("This creates or there is a chess from " + madeCheck.Color + " " + madeCheck.Piece + ", cant move " + SelectedPiece.Color + " " + SelectedPiece.Piece);
                    SelectedPiece.X = x;
                    SelectedPiece.Y = y;
                    CollPices[SelectedPieceOld] = SelectedPiece;
                    CollPices.Remove(SelectedPieceNew);
                    if (oFoundPiece != null)
                    {
                        oFoundPiece.Status = chesspiecestatus.Alive;
                        oFoundPiece.X = foundX;
                        oFoundPiece.Y = foundY;
                        CollPices[FoundPiecePoint] = oFoundPiece;
                        oBox = null;
                    }
                    CancelMove = true;
                }
                else if (SelectedPiece.Color != madeCheck.Color)
                {
                    MessageBox.Show("Dont create your own check");
                    SelectedPiece.X = x;
                    SelectedPiece.Y = y;
                    CollPices[SelectedPieceOld] = SelectedPiece;
                    CollPices.Remove(SelectedPieceNew);
                    if (oFoundPiece != null)
                    {
                        oFoundPiece.Status = chesspiecestatus.Alive;
                        oFoundPiece.X = foundX;
                        oFoundPiece.Y = foundY;
                        CollPices[FoundPiecePoint] = oFoundPiece;
                        oBox = null;
                    }
                    CancelMove = true;
                }
                else
                {
                    MessageBox.Show("Check");
                }

            }
            if (goingto.X != 0 && goingto.Y != 0)
            {
                if (!CancelMove)
                {
                    // The king's Moved flag ends its castling rights in Moves and selectCell.
                    // Rooks get their flag from selectCell after a castling.
                    if (SelectedPiece.Piece == chesspiece.King && SelectedPiece.Color == chesspiececolor.Black)
                    {
                        if (!SelectedPiece.Moved)
                        {
                            SelectedPiece.Moved = true;
                        }
                        
                    }
                    else if (SelectedPiece.Piece == chesspiece.King && SelectedPiece.Color == chesspiececolor.White)
                    {
                        if (!SelectedPiece.Moved)
                        {
                            SelectedPiece.Moved = true;
                        }
                        
                    }
                    // A pawn move of four rows is a double step, e.g. Y 3 to 7, and that pawn
                    // becomes the opponent's en passant target. Any other move by the same colour
                    // clears its target.
                    if (SelectedPiece.Piece == chesspiece.Pawn && Math.Abs(y - goingto.Y) == 4)
                    {
                        if (SelectedPiece.Color == chesspiececolor.White)
                        {
                            LastMovedWhitePawn = SelectedPiece;
                        }
                        else
                        {
                            LastMovedBlackPawn = SelectedPiece;
                        }
                    }
                    else
                    {
                        if (SelectedPiece.Color == chesspiececolor.White)
                        {
                            if (LastMovedWhitePawn != null)
                                LastMovedWhitePawn = null;
                        }
                        else if (SelectedPiece.Color == chesspiececolor.Black)
                        {
                            if (LastMovedBlackPawn != null)
                                LastMovedBlackPawn = null;
                        }
                    }

                    // oBox is set only for a capture that was accepted, so this takes the captured
                    // piece's image off the board.
                    if (oBox != null)
                    {
                        this.Controls.RemoveAt(this.Controls.IndexOfKey(oFoundPiece.image.Name));
                        // An en passant capture is not on the destination cell, so its old key goes
                        // here.
                        if (FoundPiecePoint != SelectedPieceNew)
                            CollPices.Remove(FoundPiecePoint);
                    }

                    // Example: a pawn moving from (2, 3) to (2, 7) gives 2,3-2,7. This text is
                    // uploaded, passed to playerChangeAction and kept by the poll code.
                    LastMove = "" + x + "," + y + "-" + goingto.X + "," + goingto.Y;

                    //reset the pieces
                    Point FoundPiecePointstart = new Point();
                    Point FoundPiecePointend = new Point();
                    foreach (var c in Collcells)
                    {
                        if (c.Value.X == x && c.Value.Y == y)
                        {
                            FoundPiecePointend = c.Key;
                        }
                        if (c.Value.X == goingto.X && c.Value.Y == goingto.Y)
                        {
                            FoundPiecePointstart = c.Key;
                        }

                    }
                    CollPices[FoundPiecePointstart] = SelectedPiece;
                    CollPices.Remove(FoundPiecePointend);
                    // Uploads synchronously for server games. Moves being replayed from the server
                    // are not sent back.
                    if (GameID > 0 && !Loading)
                        oService.UploadMove(this.GameID, this.UserID, this.LastMove);
                    // Castling passes false for the rook move, so only the king move that follows
                    // switches the turn.
                    if(ChangePlayer)
                        if (ColorofPlayingPlayer == chesspiececolor.White)
                        {
                            ColorofPlayingPlayer = chesspiececolor.Black;
                        }
                        else
                        {
                            ColorofPlayingPlayer = chesspiececolor.White;
                        }
                    playerChangeAction(oBox, ColorofPlayingPlayer.ToString(), LastMove, killedpiece, killedpiececolor, killingpiece);
                }
            }
            
            // CancelMove is reset for the next call, and FENChanged fires for rejected moves as
            // well.
            CancelMove = false;
            PlayerMoved(EventArgs.Empty);
        }

        //Is there a check
        private Pieces TestCheck(Pieces oPiece, int X, int Y)
        {
                // Returns the first piece found attacking an enemy king, or null if there is none.
                // It tries the moved piece first, then every live piece in dictionary order, so
                // the result can be of either colour. Because it uses Moves, AvailibleMoves
                // afterwards holds the moves of the last piece examined.
                Pieces oFoundPiece;
                Collection<Point> Coll_chessPiece;
                Coll_chessPiece = Moves(oPiece, X, Y);
                foreach (Point oPoint in Coll_chessPiece)
                {
                    oFoundPiece = findPiece(oPoint.X, oPoint.Y);
                    if (oFoundPiece != null)
                    {
                        if (oFoundPiece.Piece == chesspiece.King && oFoundPiece.Color != oPiece.Color)
                        {
                            return oPiece;
                        }
                    }
                }
                // Dead pieces still in the map, such as one just taken en passant, are skipped by
                // the Alive test.
                foreach (Pieces o in CollPices.Values)
                {
                    if (o != null && o.Status == chesspiecestatus.Alive)
                    {
                        Coll_chessPiece = Moves(o, o.X, o.Y);
                        foreach (Point oPoint in Coll_chessPiece)
                        {
                            oFoundPiece = findPiece(oPoint.X, oPoint.Y);
                            if (oFoundPiece != null)
                            {
                                if (oFoundPiece.Piece == chesspiece.King && o.Color != oFoundPiece.Color)
                                {
                                    return o;
                                }
                            }
                        }
                    }

                }
            return null;
        }

        //Adds the cell to the available moves if the piece may go there.
        private bool checkCell(int X, int Y, Pieces Piece, checkstatus doing)
        {
            // Adds (X, Y) to AvailibleMoves when doing allows it and returns whether it did; only
            // the pawn double step uses the result. findPiece reports any point outside its ranges
            // as empty, so points beyond the board can be added as well.
            Pieces oFoundPiece = findPiece(X, Y);
            if (oFoundPiece != null)
            {
                if (oFoundPiece.Color != Piece.Color && doing != checkstatus.none)
                {
                    AvailibleMoves.Add(new Point(X, Y));
                    return true;
                }
            }
            else if (doing != checkstatus.kill)
            {
                AvailibleMoves.Add(new Point(X, Y));
                return true;
            }
            return false;
        }

        //Calculates all the moves the piece can make.
        private Collection<Point> Moves(Pieces Piece, int x, int y)
        {
            // Computes the targets of Piece into the shared AvailibleMoves, clearing it first, and
            // returns that same collection, so a later call overwrites an earlier result. Every
            // branch reads the position from Piece.X and Piece.Y, so the piece's coordinates must
            // already hold the square being tested.
            int stepX = 0;
            int stepY = 0;
            AvailibleMoves.Clear();
            // Geometry: even rows hold X 1 to 5 and odd rows X 1 to 4, offset by half a cell. The
            // next cell straight along a column is two rows away (Y plus or minus 2). The
            // neighbours one row away are X - 1 and X from an even row, and X and X + 1 from an
            // odd row.
            switch (Piece.Piece)
            {
                case chesspiece.Brimerix:
                    // Brimerix: slides along its row like a rook, and along long diagonals that
                    // advance three rows per step.
                    if (Piece.X < 5)
                    {
                        for (int i = Piece.X; i <= 5; i++)
                        {
                            if (i != Piece.X)
                            {
                                checkCell(i, Piece.Y, Piece, checkstatus.both);
                                if (findPiece(i, Piece.Y) != null)
                                    break;
                            }
                        }
                    }
                    if (Piece.X > 1)
                    {
                        for (int i = Piece.X; i >= 1; i--)
                        {
                            if (i != Piece.X)
                            {
                                checkCell(i, Piece.Y, Piece, checkstatus.both);
                                if (findPiece(i, Piece.Y) != null)
                                    break;
                            }
                        }
                    }
                    // Example from (3, 10): stepX 1 and stepY 3 give (2, 7). Row 7 is odd, so X
                    // stays and the next cell is (2, 4). Row 4 is even, so stepX grows to 2 and
                    // the next cell is (1, 1). After that Y would be -2, and the loop stops.
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 3;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 3;
                    }
                    // The for counter only caps the number of steps. The walk ends at the board
                    // edge or at the first occupied cell, which checkCell has already added if it
                    // holds an enemy piece.
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        if (Piece.Y - stepY <= 0 || Piece.X - stepX <= 0)
                            break;
                        checkCell(Piece.X - stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y - stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY += 3;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 3;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 3;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        if (Piece.Y + stepY >= 20 || Piece.X - stepX <= 0)
                            break;
                        checkCell(Piece.X - stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y + stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY += 3;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 3;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 3;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        if (Piece.Y - stepY <= 0 || Piece.X + stepX >= 6)
                            break;
                        checkCell(Piece.X + stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y - stepY) != null)
                            break;
                        stepY += 3;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 3;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 3;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        if (Piece.Y + stepY >= 20 || Piece.X + stepX >= 6)
                            break;
                        checkCell(Piece.X + stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y + stepY) != null)
                            break;
                        stepY += 3;
                        if ((Piece.Y + stepY) % 2 == 0)
                            stepX++;
                    }
                    break;
                case chesspiece.King:
                    {
                        // castlingColor is set only when it is this king's colour to move and the
                        // king has not moved, so castling targets are offered only on that side's
                        // turn.
                        chesspiececolor castlingColor = chesspiececolor.None;
                        if (Piece.Color == chesspiececolor.Black && ColorofPlayingPlayer == chesspiececolor.Black && !Piece.Moved)
                        {
                            castlingColor = Piece.Color;
                        }
                        else if (Piece.Color == chesspiececolor.White && ColorofPlayingPlayer == chesspiececolor.White && !Piece.Moved)
                        {
                            castlingColor = Piece.Color;
                        }
                        // A king has six neighbours: two in the same column two rows away, and
                        // four one row away whose X depends on row parity. Example from (3, 10):
                        // (3, 8), (2, 9), (3, 9), (3, 11), (2, 11) and (3, 12). None of them are
                        // on the king's own row.
                        if (Piece.Y % 2 == 0)
                        {
                            checkCell(Piece.X, Piece.Y - 2, Piece, checkstatus.both);
                            checkCell(Piece.X - 1, Piece.Y - 1, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y - 1, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y + 1, Piece, checkstatus.both);
                            checkCell(Piece.X - 1, Piece.Y + 1, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y + 2, Piece, checkstatus.both);
                        }
                        else
                        {
                            checkCell(Piece.X, Piece.Y - 2, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y - 1, Piece, checkstatus.both);
                            checkCell(Piece.X + 1, Piece.Y - 1, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y + 1, Piece, checkstatus.both);
                            checkCell(Piece.X + 1, Piece.Y + 1, Piece, checkstatus.both);
                            checkCell(Piece.X, Piece.Y + 2, Piece, checkstatus.both);
                        }
                        // Castling targets must be empty (checkstatus.none). X - 2 on the king's
                        // row is the target for the rook in column 1, which also needs the cells
                        // between them clear; X + 1 is the target for the rook in column 5.
                        // selectCell recognises these same-row targets and moves the rook too.
                        if (castlingColor == chesspiececolor.Black && !Piece.Moved)
                        {
                            Pieces leftRook = findPiece(1, 18);
                            if (leftRook != null && leftRook.Piece == chesspiece.Rook && !leftRook.Moved && findPiece(2, 18) == null && findPiece(1, 19) == null && findPiece(3, 18) == null)
                            {
                                checkCell(Piece.X - 2, Piece.Y, Piece, checkstatus.none);
                            }
                            Pieces rightRook = findPiece(5, 18);
                            if (rightRook != null && rightRook.Piece == chesspiece.Rook && !rightRook.Moved && findPiece(4, 18) == null)
                            {
                                checkCell(Piece.X + 1, Piece.Y, Piece, checkstatus.none);
                            }
                        }
                        else if (castlingColor == chesspiececolor.White && !Piece.Moved)
                        {
                            Pieces leftRook = findPiece(1, 2);
                            if (leftRook != null && leftRook.Piece == chesspiece.Rook && !leftRook.Moved && findPiece(2, 2) == null && findPiece(2, 1) == null && findPiece(3, 2) == null)
                            {
                                checkCell(Piece.X - 2, Piece.Y, Piece, checkstatus.none);
                            }
                            Pieces rightRook = findPiece(5, 2);
                            if (rightRook != null && rightRook.Piece == chesspiece.Rook && !rightRook.Moved && findPiece(4, 2) == null)
                            {
                                checkCell(Piece.X + 1, Piece.Y, Piece, checkstatus.none);
                            }
                        }
                        break;
                    }
                case chesspiece.Queen:
                    // A queen combines the rook lines with the bishop diagonals. It moves up and
                    // down its column every second row, where i % 2 matches Y % 2, along its row
                    // over X 1 to 5, and then along the four one-row diagonals.
                    if (Piece.Y < 20)
                    {
                        for (int i = Piece.Y; i < 20; i++)
                        {
                            if (i != Piece.Y && i % 2 == Piece.Y % 2)
                            {
                                checkCell(Piece.X, i, Piece, checkstatus.both);
                                if (findPiece(Piece.X, i) != null)
                                    break;
                            }
                        }
                    }
                    if (Piece.Y > 1)
                    {
                        for (int i = Piece.Y; i >= 1; i--)
                        {
                            if (i != Piece.Y && i % 2 == Piece.Y % 2)
                            {
                                checkCell(Piece.X, i, Piece, checkstatus.both);
                                if (findPiece(Piece.X, i) != null)
                                    break;
                            }
                        }
                    }
                    if (Piece.X < 5)
                    {
                        for (int i = Piece.X; i <= 5; i++)
                        {
                            if (i != Piece.X)
                            {
                                checkCell(i, Piece.Y, Piece, checkstatus.both);
                                if (findPiece(i, Piece.Y) != null)
                                    break;
                            }
                        }
                    }
                    if (Piece.X > 1)
                    {
                        for (int i = Piece.X; i >= 1; i--)
                        {
                            if (i != Piece.X)
                            {
                                checkCell(i, Piece.Y, Piece, checkstatus.both);
                                if (findPiece(i, Piece.Y) != null)
                                    break;
                            }
                        }
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X - stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y - stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X - stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y + stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X + stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y - stepY) != null)
                            break;
                        stepY++;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X + stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y + stepY) != null)
                            break;
                        stepY++;
                        if ((Piece.Y + stepY) % 2 == 0)
                            stepX++;
                    }
                    break;
                case chesspiece.Rook:
                    {
                        bool blocked = false;
                        // Columns step two rows at a time, because the row in between holds cells
                        // offset by half a cell. Along the row, every X from 1 to 5 is tried.
                        if (Piece.X < 5)
                        {
                            for (int i = Piece.X; i <= 5; i++)
                            {
                                if (i != Piece.X && !blocked)
                                {
                                    checkCell(i, Piece.Y, Piece, checkstatus.both);
                                    if (findPiece(i, Piece.Y) != null)
                                    {
                                        blocked = true;
                                        break;
                                    }
                                }
                            }
                        }
                        blocked = false;
                        if (Piece.X > 1)
                        {
                            for (int i = Piece.X; i >= 1; i--)
                            {
                                if (i != Piece.X && !blocked)
                                {
                                    checkCell(i, Piece.Y, Piece, checkstatus.both);
                                    if (findPiece(i, Piece.Y) != null)
                                    {
                                        blocked = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (Piece.Y < 20)
                        {
                            blocked = false;
                            for (int i = Piece.Y; i < 20; i++)
                            {
                                if (i != Piece.Y && i % 2 == Piece.Y % 2 && !blocked)
                                {
                                    checkCell(Piece.X, i, Piece, checkstatus.both);
                                    if (findPiece(Piece.X, i) != null)
                                    {
                                        blocked = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (Piece.Y > 1)
                        {
                            blocked = false;
                            for (int i = Piece.Y; i >= 1; i--)
                            {
                                if (i != Piece.Y && i % 2 == Piece.Y % 2 && !blocked)
                                {
                                    checkCell(Piece.X, i, Piece, checkstatus.both);
                                    if (findPiece(Piece.X, i) != null)
                                    {
                                        blocked = true;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                case chesspiece.Bishop:
                    // Each diagonal advances one row per step, and stepX grows after every even
                    // row, so the line keeps to adjacent cells. Example, down-left from (3, 10):
                    // (2, 9), (2, 8), (1, 7), (1, 6).
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X - stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y - stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X - stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X - stepX, Piece.Y + stepY) != null)
                            break;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                        stepY++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X + stepX, Piece.Y - stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y - stepY) != null)
                            break;
                        stepY++;
                        if ((Piece.Y - stepY) % 2 == 0)
                            stepX++;
                    }
                    if (Piece.Y % 2 == 0)
                    {
                        stepX = 0;
                        stepY = 1;
                    }
                    else
                    {
                        stepX = 1;
                        stepY = 1;
                    }
                    for (int i = Piece.X; i <= 20; i++)
                    {
                        checkCell(Piece.X + stepX, Piece.Y + stepY, Piece, checkstatus.both);
                        if (findPiece(Piece.X + stepX, Piece.Y + stepY) != null)
                            break;
                        stepY++;
                        if ((Piece.Y + stepY) % 2 == 0)
                            stepX++;
                    }
                    break;
                case chesspiece.Knight:
                    // Twelve fixed targets for each row parity: four in the rows five away, four
                    // in the rows four away, and four one row away shifted by one or two columns.
                    if (Piece.Y % 2 == 0)
                    {
                        checkCell(Piece.X, Piece.Y - 5, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y - 5, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y - 4, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y - 4, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y + 4, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y + 4, Piece, checkstatus.both);
                        checkCell(Piece.X, Piece.Y + 5, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y + 5, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y + 1, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y - 1, Piece, checkstatus.both);
                        checkCell(Piece.X - 2, Piece.Y + 1, Piece, checkstatus.both);
                        checkCell(Piece.X - 2, Piece.Y - 1, Piece, checkstatus.both);
                    }
                    else
                    {
                        checkCell(Piece.X - 1, Piece.Y - 4, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y - 4, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y + 4, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y + 4, Piece, checkstatus.both);
                        checkCell(Piece.X, Piece.Y - 5, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y - 5, Piece, checkstatus.both);
                        checkCell(Piece.X, Piece.Y + 5, Piece, checkstatus.both);
                        checkCell(Piece.X + 1, Piece.Y + 5, Piece, checkstatus.both);
                        checkCell(Piece.X + 2, Piece.Y + 1, Piece, checkstatus.both);
                        checkCell(Piece.X + 2, Piece.Y - 1, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y + 1, Piece, checkstatus.both);
                        checkCell(Piece.X - 1, Piece.Y - 1, Piece, checkstatus.both);
                    }
                    break;
                case chesspiece.Pawn:
                    // Black advances toward lower Y. Straight ahead is Y - 2. The double step to Y
                    // - 4 is offered only from the start rows 16 and 17, and only when Y - 2 was
                    // free. The captures are the two neighbours in row Y - 1.
                    if (Piece.Color == chesspiececolor.Black)
                    {
                        if (checkCell(Piece.X, Piece.Y - 2, Piece, checkstatus.none))
                        {
                            if (Piece.Y == 16 || Piece.Y == 17)
                                checkCell(Piece.X, Piece.Y - 4, Piece, checkstatus.none);
                        }
                        checkCell(Piece.X, Piece.Y - 1, Piece, checkstatus.kill);
                        if (Piece.Y % 2 == 0)
                        {
                            checkCell(Piece.X - 1, Piece.Y - 1, Piece, checkstatus.kill);
                            // En passant: a white pawn moving (2, 3) to (2, 7) lets a black pawn
                            // at (2, 6) or (3, 6) take it by moving to the empty cell (2, 5).
                            if (LastMovedWhitePawn != null && (LastMovedWhitePawn.X == Piece.X || LastMovedWhitePawn.X == Piece.X - 1) && LastMovedWhitePawn.Y == Piece.Y + 1)
                            {
                                checkCell(LastMovedWhitePawn.X, Piece.Y - 1, Piece, checkstatus.none);
                            }
                        }
                        else
                        {
                            checkCell(Piece.X + 1, Piece.Y - 1, Piece, checkstatus.kill);
                            if (LastMovedWhitePawn != null && (LastMovedWhitePawn.X == Piece.X || LastMovedWhitePawn.X == Piece.X + 1) && LastMovedWhitePawn.Y == Piece.Y + 1)
                            {
                                checkCell(LastMovedWhitePawn.X, Piece.Y - 1, Piece, checkstatus.none);
                            }
                        }
                    }
                    else
                    {
                        // White mirrors this toward higher Y, with start rows 3 and 4.
                        if (checkCell(Piece.X, Piece.Y + 2, Piece, checkstatus.none))
                        {
                            if (Piece.Y == 3 || Piece.Y == 4)
                                checkCell(Piece.X, Piece.Y + 4, Piece, checkstatus.none);
                        }
                        checkCell(Piece.X, Piece.Y + 1, Piece, checkstatus.kill);
                        if (Piece.Y % 2 == 0)
                        {
                            checkCell(Piece.X - 1, Piece.Y + 1, Piece, checkstatus.kill);
                            if (LastMovedBlackPawn != null && (LastMovedBlackPawn.X == Piece.X || LastMovedBlackPawn.X == Piece.X - 1) && LastMovedBlackPawn.Y == Piece.Y - 1)
                            {
                                checkCell(LastMovedBlackPawn.X, Piece.Y + 1, Piece, checkstatus.none);
                            }
                        }
                        else
                        {
                            if (LastMovedBlackPawn != null && (LastMovedBlackPawn.X == Piece.X || LastMovedBlackPawn.X == Piece.X + 1) && LastMovedBlackPawn.Y == Piece.Y - 1)
                            {
                                checkCell(LastMovedBlackPawn.X, Piece.Y + 1, Piece, checkstatus.none);
                            }
                            checkCell(Piece.X + 1, Piece.Y + 1, Piece, checkstatus.kill);
                        }
                    }
                    break;
            }
            return AvailibleMoves;
        }
        #endregion

        #region Painting
        //Draws a filled hexagon for a cell
        Graphics calculateNgonCorners(Graphics g, int sides, PointF center, float diameter, int rotationInDegrees, Color CellColor, bool Frame)
        {

            // Places the corners on a circle of the given diameter around center. Sine gives X and
            // cosine gives Y, so with rotation 90 the first corner points straight right and the
            // hexagon has a flat top and bottom. Every caller passes six sides, which matches the
            // array size; angle uses integer division, 360 / 6 = 60.
            PointF[] corners = new PointF[6];

            float radius = diameter / 2;
            double _x = 0, _y = 0, angle = (360 / sides);
            double stepSizeRadians = angle * Math.PI / 180;
            double rotationInRadians = rotationInDegrees * Math.PI / 180;
            
            for (int i = 0; i < sides; i++)
            {
                _y = Math.Sin((stepSizeRadians * i) + rotationInRadians) * radius;
                _x = Math.Cos((stepSizeRadians * i) + rotationInRadians) * radius;
                corners[i] = new PointF((float)_y + center.X, (float)_x + center.Y);
            }
            SolidBrush brush = new SolidBrush(CellColor);
            g.FillPolygon(brush, corners);
            // The yellow frame is drawn only when Frame is true, with a pen one fifth of the
            // radius wide.
            Pen pen = new Pen(Color.Yellow, radius / 5);
            if(Frame)
            g.DrawPolygon(pen, corners);
            brush.Dispose();
            pen.Dispose();
            return g;
        }
        //Check if im able to convert it into a number
        private int getSize(string Str)
        {
                // Parses a whole-number string and falls back to 20 when the string is not
                // numeric. findSelectedCell passes the rounded gridSize, so 17.71 arrives as 18.
                Str = Str.Trim();
            
                double number;
                bool givandi = double.TryParse(Str, out number);
                if (givandi)
                {
                    return int.Parse(Str);
                }
                return 20;
        }
        private void ChessTable_Paint(object sender, PaintEventArgs e)
        {
            // Drawing happens in createbaseGraphic on its own Graphics from CreateGraphics, which
            // it returns; the Dispose on its result releases that Graphics.
            var oBitmap = new Bitmap(this.Width, this.Height);
            var oGraphicsDoubleBuffer = Graphics.FromImage(oBitmap);
            Graphics ClientDC = this.CreateGraphics();

            createbaseGraphic(ClientDC).Dispose();
            
            ClientDC.DrawImage(oBitmap, 0, 0);
            ClientDC.Dispose();
            oGraphicsDoubleBuffer.Dispose();
            oBitmap.Dispose();
        }

        //Create the chess Board.
        private Graphics createbaseGraphic(Graphics ClientDC)
        {

            // Clears the control and repaints it from Collcells: label cells get row numbers and
            // column letters, and playable cells get a filled hexagon. gridSize is recalculated
            // first, but the cell centres come from the last CreateTable.
            Graphics e = ClientDC;
            e = this.CreateGraphics();
            e.Clear(this.BackColor);
            CalculateGridSize();
            Color color = new Color();
            if (Collcells.Count > 0)
            {
                // The diameter passed to calculateNgonCorners is 1.5 * gridSize, so with gridSize
                // 17.71 each hexagon measures about 26.6 pixels from corner to corner.
                float radius = 1.5F * gridSize;
                int startcount = 1;
                string[] coll = {"","B", "D", "F", "H", "",""};
                string[] coll2 = { "", "A", "C", "E", "G", "I","" };
                int textX = 0;
                int textY = 0;
                int y = 0;
                int letterParity = 0;
                // Row numbers go on the left label cell of odd rows, one for each pair of rows.
                // Collcells is walked in CreateTable's insertion order. White's cells were added
                // from Y 21 down, so numbering counts down from 10: Y 19 gets 10 and Y 1 gets 1.
                // Black counts up from 1 at Y 1. Y -1 is skipped because -1 % 2 is -1 in C#, and Y
                // 21 is skipped by the Y <= 20 test.
                if (ColorofHumanPlayerrotation == chesspiececolor.White)
                {
                    startcount = 10;
                    letterParity = 0;
                }
                foreach (var c in Collcells)
                {
                    var oCell = c.Value;
                    if (oCell.CellColor == Color.Red)
                    {
                        PointF Pcell = oCell.Grid;
                        decimal cellx = Math.Round((decimal)Pcell.X);
                        textX = (int)cellx - ((int)Math.Round((decimal)gridSize, 0) / 3);

                        PointF oPoint = oCell.Grid;
                        decimal celly = Math.Round((decimal)oPoint.Y);
                        textY = (int)celly - ((int)Math.Round((decimal)gridSize, 0) / 3);
                        if (oCell.X == 0 && oCell.Y % 2 == (1))
                        {
                            
                            if(oCell.Y <= 20)
                            if (gridSize - 10 > 0)
                            {
                            e.DrawString(startcount.ToString(), new Font("Courier", gridSize - 10, GraphicsUnit.Pixel), Brushes.Black, new PointF(textX, textY));

                            if (ColorofHumanPlayerrotation == chesspiececolor.White)
                                startcount--;
                            else
                                startcount++;

                            }
                        }
                        // Only label cells outside rows 2 to 19 go on to draw a column letter; the
                        // left label column of the board rows stops here.
                        if (oCell.Y < 20 && oCell.Y >= 2)
                            continue;
                        if (ColorofHumanPlayerrotation == chesspiececolor.White)
                        {
                            y = oCell.X;
                        }
                        else
                        {
                            if (oCell.Y % 2 == 0)
                            {
                                y = 6 - oCell.X;
                            }
                            else
                            {
                                y = 5 - oCell.X;
                            }

                        }
                        string columnLetter;
                        if (oCell.Y % 2 == letterParity)
                        {
                            columnLetter = coll2[y];
                        }
                        else
                        {
                            columnLetter = coll[y];
                        }
                        if (gridSize - 10 > 0)
                            e.DrawString(columnLetter, new Font("Courier", gridSize - 10, GraphicsUnit.Pixel), Brushes.Black, new PointF(textX, textY));
                        
                    }
                    else
                    {
                        color = oCell.CellColor;
                        // A highlighted cell is drawn with its frame first, and then filled again
                        // without one, like every other playable cell.
                        if (SelectedPiece != null && SelectedPiece.image != null && SelectedPiece.Selected && MarkCells)
                        {
                            foreach (Point oPoint2 in AvailibleMoves)
                            {
                                if (c.Key.X == oPoint2.X)
                                {
                                    if (c.Key.Y == oPoint2.Y)
                                    {
                                        e = calculateNgonCorners(e, 6, oCell.Grid, radius, 90, color, _markcells);
                                    }
                                }
                            }

                        }
                        e = calculateNgonCorners(e, 6, oCell.Grid, radius, 90, color, false);
                    }

                }
              
            }
            return e;
        }

        //Print all the pieces on the board.
        public void drawPieces3()
        {
            PictureBox oBox;
            int marginTop;
            int marginLeft;
            foreach (KeyValuePair<Point, Pieces> oCell in CollPices)
            {
                if (oCell.Value != null && oCell.Value.image != null)
                {
                    var Piece = oCell.Value;
                    if (Piece.Status == chesspiecestatus.Alive)
                    {
                        oBox = (PictureBox)this.Controls[Piece.image.Name];
                        if (oBox != null)
                        {
                            if (oCell.Key.X != 0)
                            {
                                if (oCell.Key.Y != 0)
                                {
                                    if (this.Controls.IndexOfKey(Piece.image.Name) > -1)
                                    {
                                        this.Controls.RemoveAt(this.Controls.IndexOfKey(Piece.image.Name));
                                    }
                                    
                                    oBox.SizeMode = PictureBoxSizeMode.StretchImage;
                                    oBox.Height = (int)Math.Round((decimal)gridSize, 0);
                                    oBox.Width = (int)Math.Round((decimal)gridSize, 0);

                                    PointF PointMargin = Collcells[oCell.Key].Grid;
                                    double Topmarginchange = Math.Round(PointMargin.Y, 0);
                                    marginTop = (int)Topmarginchange - (int)Math.Round((decimal)gridSize, 0) / 2;

                                    marginLeft = (int)Math.Round(Collcells[oCell.Key].Grid.X, 0) - (int)Math.Round((decimal)gridSize, 0) / 2;
                                    oBox.Top = marginTop;
                                    oBox.Left = marginLeft;
                                    if (Piece.Status == chesspiecestatus.Alive)
                                    {
                                        oBox.Visible = true;
                                    }
                                    else
                                    {
                                        oBox.Visible = false;
                                    }
                                    
                                    this.Controls.Add(oBox);
                                    oBox.Show();
                                }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Moves each live piece's PictureBox onto its cell centre and sizes it to gridSize; pieces
        /// keyed at X or Y 0 are skipped. Example with gridSize 17.71: the box is 18 by 18, and a
        /// cell centred at (43.02, 44.8) puts it at Left 34 and Top 36. The piece keys must exist
        /// in Collcells, which CreateTable builds.
        /// </summary>
        public void drawPieces()
        {
            PictureBox oBox;
            int marginTop;
            int marginLeft;
            foreach (KeyValuePair<Point, Pieces> oCell in CollPices)
            {
                if (oCell.Value != null && oCell.Value.image != null)
                {
                    var Piece = oCell.Value;
                    if (Piece.Status == chesspiecestatus.Alive)
                    {
                        oBox = (PictureBox)this.Controls[Piece.image.Name];
                        if (oBox != null)
                        {
                            if (oCell.Key.X != 0)
                            {
                                if (oCell.Key.Y != 0)
                                {
                                    if (this.Controls.IndexOfKey(Piece.image.Name) > -1)
                                    {
                                        

                                        oBox = (PictureBox)this.Controls[this.Controls.IndexOfKey(Piece.image.Name)];
                                        oBox.Height = (int)Math.Round((decimal)gridSize, 0);
                                        oBox.Width = (int)Math.Round((decimal)gridSize, 0);

                                        oBox.SizeMode = PictureBoxSizeMode.StretchImage;

                                        PointF PointMargin = Collcells[oCell.Key].Grid;
                                        double Topmarginchange = Math.Round(PointMargin.Y, 0);
                                        marginTop = (int)Topmarginchange - (int)Math.Round((decimal)gridSize, 0) / 2;

                                        marginLeft = (int)Math.Round(Collcells[oCell.Key].Grid.X, 0) - (int)Math.Round((decimal)gridSize, 0) / 2;
                                        oBox.Top = marginTop;
                                        oBox.Left = marginLeft;
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
        public void drawPieces2()
        {
        }
        #endregion

        #region Mouse Clicks (simple events)
        /// <summary>
        /// Fires for clicks on the board surface only, which means empty cells and labels; clicks
        /// on pieces go to oPieceImage_Click.
        /// </summary>
        private void ChessTable_MouseDown(object sender, MouseEventArgs e)
        {
            selectCell(e.X, e.Y);
        }
        #endregion
        #region Gets
        /// <summary>
        /// Returns the key of the piece keyed at (X, Y), or, when a name is given, of the piece
        /// whose image has that name. The first match in dictionary order wins, and (0, 0) means
        /// not found. A 99 in X or Y turns off the coordinate match.
        /// </summary>
        private Point selectPiece(int X, int Y, string name)
        {
            foreach (KeyValuePair<Point, Pieces> Piece in CollPices)
            {
                if (X != 99 && Y != 99)
                {
                    if (Piece.Key.X == X)
                    {
                        if (Piece.Key.Y == Y)
                        {
                            return Piece.Key;
                        }
                    }
                }
                if (name != null && name.Length > 0)
                {
                    if (Piece.Value.image.Name == name)
                    {
                        return Piece.Key;
                    }
                }
            }
            return new Point(0, 0);
        }

        //selects a cell when you click on it 
        private void selectCell(int X, int Y)
        {
            if(scenarioActive)
            {
                Point cell = findSelectedCell(X,Y);
                // The test drops misses, which findSelectedCell returns as (0, 0), cells of the
                // left label column (X 0), and the label rows Y 20 and 21.
                if (cell.X >= 1 && cell.Y <= 19)
                {
                    int i = 0;
                    int checker = 0;
                    PiecesSelection f2 = new PiecesSelection();
                    f2.CollThemeImages = CollThemeImages;
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        // The new index is one above the largest last digit among pieces of that
                        // kind, of either colour. In the start position the pawn suffixes run 0 to
                        // 8, so a new pawn gets 9.
                        foreach (Pieces o in CollPices.Values)
                        {
                            if (o.image != null)
                            {
                                if (o.Piece == f2.Selection)
                                {
                                    checker = (int.Parse(o.PieceName.Substring(o.PieceName.Length - 1, 1)));
                                    if (checker > i)
                                    {
                                        i = checker;
                                    }
                                }
                            }
                        }
                        i++;
                        if (f2.Selection != chesspiece.None)
                            createPiece(f2.Selection, f2.Color, cell.Y, cell.X, i);
                    }
                    if (AvailibleMoves.Count > 0)
                    {
                        this.Invalidate();
                    }
                    drawPieces();
                }
                else
                {
                    textBox1.Text = "Ekkert valið, X:Y " + cell.X + ":" + cell.Y;
                }
            }
            else
            {
                    // In normal play, a click on an empty cell completes a move only if a piece
                    // was selected through oPieceImage_Click, which has already checked the turn.
                    if (SelectedPiece != null && SelectedPiece.Selected)
                    {
                        Point cell = findSelectedCell(X, Y);
                        if (cell.X >= 1 && cell.Y <= 19)
                        {
                            if (AvailibleMoves.IndexOf(new Point(cell.X, cell.Y)) > -1)
                            {
                                // A king's ordinary moves leave its row, so a same-row target can
                                // only be a castling. X - 2 brings the column-1 rook beside the
                                // king and X + 1 the column-5 rook. For White, the king going from
                                // (3, 1) to (1, 1) first moves the rook from (1, 2) to (2, 2);
                                // going to (4, 1) moves the rook from (5, 2) to (4, 2). The rook
                                // move passes false and both moves are uploaded separately.
                                if (SelectedPiece.Piece == chesspiece.King)
                                {
                                    chesspiececolor chesscolor = chesspiececolor.None;
                                    if (SelectedPiece.Color == chesspiececolor.Black)
                                    {
                                        if (!SelectedPiece.Moved)
                                        {
                                            chesscolor = SelectedPiece.Color;
                                        }
                                    }
                                    else if (SelectedPiece.Color == chesspiececolor.White)
                                    {
                                        if (!SelectedPiece.Moved)
                                        {
                                            chesscolor = SelectedPiece.Color;
                                        }
                                    }
                                    if (chesscolor != chesspiececolor.None)
                                    {
                                        bool blocking = false;
                                        Pieces foundpiece = null;
                                        switch (chesscolor)
                                        {
                                            case chesspiececolor.Black:
                                                if (cell.X == SelectedPiece.X - 2 && cell.Y == SelectedPiece.Y)
                                                {
                                                    // For Black, the king going from (3, 19) to (1, 19)
                                                    // moves the rook from (1, 18) to (2, 18).
                                                    foundpiece = findPiece(1, 18);
                                                    if (foundpiece != null)
                                                    {
                                                        FinishTurn(false, foundpiece, new Point(SelectedPiece.X - 1, SelectedPiece.Y - 1));
                                                        foundpiece.Moved = true;
                                                    }
                                                }
                                                else if (cell.X == SelectedPiece.X + 1 && cell.Y == SelectedPiece.Y)
                                                {
                                                    foundpiece = findPiece(5, 18);
                                                    if (foundpiece != null && !blocking)
                                                    {
                                                        FinishTurn(false, foundpiece, new Point(SelectedPiece.X + 1, SelectedPiece.Y - 1));
                                                        foundpiece.Moved = true;
                                                    }
                                                }
                                                FinishTurn(true, SelectedPiece, new Point(cell.X, cell.Y));
        
                                                SelectedPiece = new Pieces();
                                                AvailibleMoves.Clear();
                                                break;
                                            case chesspiececolor.White:
                                                if (cell.X == SelectedPiece.X - 2 && cell.Y == SelectedPiece.Y)
                                                {
                                                    foundpiece = findPiece(1, 2);
                                                    if (foundpiece != null)
                                                    {
                                                        FinishTurn(false, foundpiece, new Point(SelectedPiece.X - 1, SelectedPiece.Y + 1));
                                                        foundpiece.Moved = true;
                                                    }
                                                }
                                                else if (cell.X == SelectedPiece.X + 1 && cell.Y == SelectedPiece.Y)
                                                {
                                                    foundpiece = findPiece(5, 2);
                                                    if (foundpiece != null && !blocking)
                                                    {
                                                        FinishTurn(false, foundpiece, new Point(SelectedPiece.X + 1, SelectedPiece.Y + 1));
                                                        foundpiece.Moved = true;
                                                    }
                                                }
                                                FinishTurn(true, SelectedPiece, new Point(cell.X, cell.Y));

                                                SelectedPiece = new Pieces();
                                                AvailibleMoves.Clear();
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        FinishTurn(true, SelectedPiece, new Point(cell.X, cell.Y));
                                        SelectedPiece = new Pieces();
                                        AvailibleMoves.Clear();
                                    }
                                }
                                else if (SelectedPiece.Piece == chesspiece.Pawn)
                                {
                                    // Rows 1 to 2 and 18 to 19 are each side's last two rows,
                                    // because a back rank spans one odd and one even row. The
                                    // piece kind is swapped before FinishTurn, so the check test
                                    // and the FEN already see the new piece.
                                    if (cell.Y == 1 || cell.Y == 2 || cell.Y == 18 || cell.Y == 19)
                                    {
                                        var Color = SelectedPiece.Color;
                                        chesspiece piece = PawnReplacement(Color);

                                        // The new image comes from CollThemeImages, so a promotion
                                        // needs that piece's theme file to have been loaded.
                                        SelectedPiece.image.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(piece, Color)];
                                        SelectedPiece.Piece = piece;
                                    }
                                    FinishTurn(true, SelectedPiece, new Point(cell.X, cell.Y));
                                    SelectedPiece = new Pieces();
                                    AvailibleMoves.Clear();
                                }
                                else
                                {
                                    FinishTurn(true, SelectedPiece, new Point(cell.X, cell.Y));
                                    SelectedPiece = new Pieces();
                                    AvailibleMoves.Clear();
                                }
                            }
                            else
                            {
                                // A click on a cell that is not a listed move just drops the
                                // selection.
                                AvailibleMoves.Clear();
                                SelectedPiece.Selected = false;
                            }

                        }
                        else
                        {
                            textBox1.Text = "Ekkert valið, X:Y " + cell.X + ":" + cell.Y;
                            AvailibleMoves.Clear();
                            SelectedPiece.Selected = false;
                            this.Invalidate();
                            return;
                        }
                        drawPieces();
                    }
                    else
                    {
                        AvailibleMoves.Clear();
                        if (SelectedPiece != null)
                            SelectedPiece.Selected = false;
                    }
            }
        }
        //finds the selected cell of the ones clicked on.
        private Point findSelectedCell(int X, int Y)
        {

            // Returns the board coordinates of the first cell whose square hit box contains the
            // point, label cells included, or (0, 0) when none does. The half-width uses integer
            // division: a rounded gridSize of 18 gives 18 / 5 * 3 = 9, so the box reaches 9 pixels
            // either side of the centre, with the edges excluded.
            foreach (Cell oCell in Collcells.Values)
            {
                float radius = getSize(Math.Round((decimal)gridSize, 0).ToString()) / 5 * 3;
                bool setY = false;
                bool setX = false;
                float celly;
                float cellx;
                float currentY;
                float currentX;
                {
                    PointF oPoint = oCell.Grid;
                    celly = (float)Math.Round(oPoint.Y, 0) - radius;
                    {
                        PointF oPoint2 = oCell.Grid;
                        currentY = (float)Math.Round(oPoint2.Y, 0) + radius;
                        // celly and the other bounds are whole numbers after rounding, so their
                        // string forms parse back as int.
                        if (int.Parse(celly.ToString()) < Y && Y < int.Parse(currentY.ToString()))
                        {
                            setY = true;
                        }
                        
                        cellx =(float) Math.Round(oCell.Grid.X, 0) - radius;
                        currentX = (float)Math.Round(oCell.Grid.X, 0) + radius;
                        if (int.Parse(cellx.ToString()) < X && X < int.Parse(currentX.ToString()))
                        {
                            setX = true;
                        }
                        

                        if (setX && setY)
                            {
                                return new Point(oCell.X, oCell.Y);
                            }
                    }
                }
            }
            return new Point(0, 0);
        }

        //finds a piece based on x and y.
        private Pieces findPiece(int X, int Y)
        {
            // Returns the piece keyed at (X, Y), or null when the cell is empty or the point fails
            // the range test (X below 6, Y 1 to 23). Moves and checkCell treat null as an empty
            // cell.
            if (X < 6)
            {
                if (Y > 0)
                {
                    if (Y < 24)
                    {
                        if (CollPices.ContainsKey(new Point(X,Y)))
                            return CollPices[new Point(X, Y)];

                    }
                }
            }
            return null;
        }
        #endregion
        #endregion

        #region Messages
        //sends message
        public void sendmessage(string message) 
        {
            // Uploads asynchronously, and the only feedback is the error box in
            // UploadMessageCompleted. Control codes such as --scenarioaccept are sent the same way
            // as chat.
            if (GameID > 0)
            {
                oService.UploadMessageAsync(GameID, UserID, message);
            }
        }

        //Loads new messages and control codes from the server.
        private void Messagesload() 
        {
            // Fetches messages after LastID. Records are joined by '|' and fields by '~'. Field 0
            // is the id and field 3 the text; field 1 is shown before the text and field 2 after
            // the word Time. Text starting with -- is a control code for parseCode. Records with
            // fewer than four fields, or starting with Error, are skipped.
            string latest_messages = oService.LastMessage(this.GameID, this.UserID, LastID);
            if (latest_messages != null && latest_messages.Length > 1)
            {
                foreach (string oMessage in latest_messages.Split('|'))
                {

                    if (!oMessage.StartsWith("Error"))
                    {
                        String[] oMessages = oMessage.Split('~');
                        if (oMessages.Length > 3)
                        {
                            if (oMessages[3].StartsWith("--"))
                            {
                                // LastID is advanced before parseCode so that --scenariodone,
                                // which saves and restores LastID around ResetGame, keeps this
                                // code counted as read.
                                LastID = int.Parse(oMessages[0]);
                                parseCode(oMessages[3]);
                            }
                            else
                            {
                                AddMessage(oMessages[1] + ":" + oMessages[3]);
                                AddMessage("Time" + oMessages[2] + " \\/");

                                // A chat record with empty text leaves LastID at the previous id.
                                if (oMessages[3].Length > 0)
                                {
                                    LastID = int.Parse(oMessages[0]);
                                }
                            }
                        }
                    }

                }
                
            }
        }

        //Codes that i use for specific events manipulation.
        private void parseCode(string code) 
        {
            // Runs the scenario handshake. A query is answered with accept or deny, and
            // scenarioActive is set to match. The requesting side sets its own flag when the reply
            // arrives. Codes come in through Messagesload and go out through sendmessage.
            switch (code) 
            {
                case "--scenarioquery" :
                    if (MessageBox.Show("The other player is requesting that you play a what if scenario, would you like to accept the challenge. This will erase your current game", "Query", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.sendmessage("--scenarioaccept");
                        this.scenarioActive = true;
                    
                    }
                    else
                        {
                            this.sendmessage("--scenariodeny");
                            this.scenarioActive = false;
                        }
                    break;
                case "--scenarioaccept" :
                    MessageBox.Show("Scenario query accepted", "Query", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.scenarioActive = true;
                    break;
                case "--scenariodeny":
                    MessageBox.Show("Scenario query denied", "Query", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.scenarioActive = false;
                    break;
                case "--scenariodone":
                    MessageBox.Show("Scenario complete, the scenario will now be loaded", "Query", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The finished scenario is taken from the server: game state is cleared, then
                    // the same game's moves are replayed onto the current board. The game and the
                    // messages already read are kept, so no code is handled twice.
                    int gameID = this.GameID;
                    int lastID = this.LastID;
                    this.ResetGame();
                    this.GameID = gameID;
                    this.LastID = lastID;
                    this.LoadFromServer();
                    
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region FEN
        /// <summary>
        /// Prompts for a FEN string and rebuilds the pieces from it. The board is laid out first if
        /// needed, so FENRead places pieces on existing cells. Cancel or an empty string changes
        /// nothing. FENRead can change the rotation, but the cells are rebuilt only when none exist
        /// yet.
        /// </summary>
        public void FENLoad()
        {
            string FEN = "";
            if (CollThemeImages.Count == 0)
            {
                Loadtheme();
            }

            if (InputBox("FEN string", "Please insert your FEN string", ref FEN) == DialogResult.OK)
            {
                if (FEN.Length > 0)
                {
                    if (Collcells.Count == 0)
                    {
                        CreateTable();
                    }
                    // createPiece adds to CollPices, so the old pieces must go first.
                    EmptyPieces();
                    FENRead(FEN);
                    this.Invalidate();
                    drawPieces();

                    // FENGenerate runs directly so that FEN_string reflects the pieces that were
                    // actually placed.
                    FENGenerate();
                }
            }
        }

        //Reads the FEN string.
        private void FENRead(string FEN)
        {
            // Reads the format written by FENGenerate. It starts with one digit each for
            // ColorofHumanPlayerrotation and ColorofPlayingPlayer, cast from their numeric values,
            // then an optional slash. After that comes one slash-separated segment per row,
            // starting at Y 1. In a segment, O is an empty cell and 8 ends the row. Letters are
            // pieces: upper case for White, lower case for Black, with V for Brimerix. On a parse
            // failure a message appears, and pieces already placed stay.
            Regex CapChars = new Regex("[A-Z]");
            Regex LowChars = new Regex("[a-z]");

            chesspiece Selection = chesspiece.Brimerix;
            chesspiececolor SelectedColor = chesspiececolor.None;
            int checker = 0;
            int last = 0;
            int y = 1;
            int x = 1;
            try
            {
                if (FEN.Length > 3)
                {
                    ColorofHumanPlayerrotation = (chesspiececolor)int.Parse(FEN.Substring(0, 1));
                    ColorofPlayingPlayer = (chesspiececolor)int.Parse(FEN.Substring(1, 1));
                    FEN = FEN.Substring(2);
                    if (FEN.Substring(0, 1) == "/")
                    {
                        FEN = FEN.Substring(1);
                    }
                    String[] aFen = FEN.Split('/');
                    foreach (string thisFEN in aFen)
                    {
                        for (int i = 0; i < thisFEN.Length; i++)
                        {
                            char c = thisFEN[i];
                            if (c == '8')
                            {
                                break;
                            }
                            else if (c == 'O')
                            {
                                x++;
                                continue;
                            }
                            else if (LowChars.IsMatch(c.ToString()) || CapChars.IsMatch(c.ToString()))
                            {

                                switch (c.ToString())
                                {
                                    case "V":
                                        SelectedColor = chesspiececolor.White;
                                        Selection = chesspiece.Brimerix;
                                        break;
                                    case "v":
                                        Selection = chesspiece.Brimerix;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "K":
                                        Selection = chesspiece.King;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "k":
                                        Selection = chesspiece.King;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "Q":
                                        Selection = chesspiece.Queen;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "q":
                                        Selection = chesspiece.Queen;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "R":
                                        Selection = chesspiece.Rook;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "r":
                                        Selection = chesspiece.Rook;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "B":
                                        Selection = chesspiece.Bishop;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "b":
                                        Selection = chesspiece.Bishop;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "N":
                                        Selection = chesspiece.Knight;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "n":
                                        Selection = chesspiece.Knight;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "P":
                                        Selection = chesspiece.Pawn;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "p":
                                        Selection = chesspiece.Pawn;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                }
                                // last is not reset between pieces, so suffixes keep rising
                                // through the string. On an empty board, rnb gives BlackRook1,
                                // BlackKnight2 and BlackBishop3.
                                foreach (Pieces o in CollPices.Values)
                                {

                                    checker = 0;
                                    if (o != null && o.Piece == Selection)
                                    {
                                        checker = (int.Parse(o.PieceName.Substring(o.PieceName.Length - 1, 1)));
                                        if (checker > last)
                                        {
                                            last = checker;
                                        }
                                    }
                                }
                                last++;
                                createPiece(Selection, SelectedColor, y, x, last);
                                x++;
                            }
                        }
                        y++;
                        x = 1;
                    }
                    
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Your FEN string is corrupted please check it and try again");
            }
        }


        //Reads the FEN string where a digit sets the column of the next piece.
        private void FENRead2(string FEN)
        {
            Regex numberCheck = new Regex("[0-9]");
            Regex CapChars = new Regex("[A-Z]");
            Regex LowChars = new Regex("[a-z]");

            chesspiece Selection = chesspiece.Brimerix;
            chesspiececolor SelectedColor = chesspiececolor.None;
            int checker = 0;
            int last = 0;

            int y = 0;
            int x = 1;
            try
            {
                if (FEN.Length > 3)
                {
                    ColorofHumanPlayerrotation = (chesspiececolor)int.Parse(FEN.Substring(0, 1));
                    ColorofPlayingPlayer = (chesspiececolor)int.Parse(FEN.Substring(1, 1));
                    if (ColorofHumanPlayerrotation == chesspiececolor.White)
                    {
                        y = 1;
                    }
                    else
                    {
                        y = 1;
                    }
                    FEN = FEN.Substring(2);
                    if (FEN.Substring(0, 1) == "/")
                    {
                        FEN = FEN.Substring(1);
                    }
                    String[] aFen = FEN.Split('/');
                    foreach (string thisFEN in aFen)
                    {
                        for (int i = 0; i < thisFEN.Length; i++)
                        {
                            char c = thisFEN[i];
                            // 8 is tested before the digit rule, so it still ends the row instead
                            // of setting column 8.
                            if (c == '8')
                            {
                                break;
                            }
                            else if (numberCheck.IsMatch(c.ToString()))
                            {
                                x = int.Parse(c.ToString());
                                continue;
                            }
                            else if (LowChars.IsMatch(c.ToString()) || CapChars.IsMatch(c.ToString()))
                            {

                                switch (c.ToString())
                                {
                                    case "V":
                                        SelectedColor = chesspiececolor.White;
                                        Selection = chesspiece.Brimerix;
                                        break;
                                    case "v":
                                        Selection = chesspiece.Brimerix;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "K":
                                        Selection = chesspiece.King;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "k":
                                        Selection = chesspiece.King;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "Q":
                                        Selection = chesspiece.Queen;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "q":
                                        Selection = chesspiece.Queen;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "R":
                                        Selection = chesspiece.Rook;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "r":
                                        Selection = chesspiece.Rook;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "B":
                                        Selection = chesspiece.Bishop;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "b":
                                        Selection = chesspiece.Bishop;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "N":
                                        Selection = chesspiece.Knight;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "n":
                                        Selection = chesspiece.Knight;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                    case "P":
                                        Selection = chesspiece.Pawn;
                                        SelectedColor = chesspiececolor.White;
                                        break;
                                    case "p":
                                        Selection = chesspiece.Pawn;
                                        SelectedColor = chesspiececolor.Black;
                                        break;
                                }
                                foreach (Pieces o in CollPices.Values)
                                {

                                    checker = 0;
                                    if (o != null && o.Piece == Selection)
                                    {
                                        checker = (int.Parse(o.PieceName.Substring(o.PieceName.Length - 1, 1)));
                                        if (checker > last)
                                        {
                                            last = checker;
                                        }
                                    }
                                }
                                last++;
                                createPiece(Selection, SelectedColor, y, x, last);
                                x++;
                            }
                        }
                        y++;
                        x = 1;
                    }
                    this.Invalidate();
                    drawPieces();
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Your FEN string is corrupted please check it and try again");
            }
        }
        public void FENGenerate()
        {
            // Builds the string FENRead reads: the two colour digits, then for each of Y 1 to 19 a
            // slash and the row. Each row lists X 1 to 5 with O for an empty key, so odd rows end
            // in O, and a row with no pieces becomes 8. The start position gives
            // /NQKNO/RBVBR/PPPPO/PPPPP, eleven /8 for Y 5 to 15, then /ppppp/ppppO/rbvbr/nqknO.
            string FEN = "";
            string FENTemp = "";
            string FENLetter = "";
            Pieces oPieces = new Pieces();
            FEN += (int)ColorofHumanPlayerrotation;
            FEN += (int)ColorofPlayingPlayer;

            for (var y2 = 1; y2 < 21; y2++)
            {
                // Each row is appended when the next one starts, so the row for Y 20, built in the
                // last pass, is never written.
                if (y2 > 1)
                {
                    FEN += "/";
                    if (FENTemp == "OOOOO" || FENTemp == "OOOO")
                    {
                        FENTemp = "8";
                    }
                    FEN += FENTemp;
                    FENTemp = "";
                }
                for (int x = 1; x < 6; x++)
                {
                    Point Mypoint = new Point(x, y2);

                    if (!CollPices.ContainsKey(Mypoint))
                    {
                        FENTemp += "O";

                    }
                    else
                    {
                        oPieces = null;
                        if (CollPices.ContainsKey(Mypoint))
                        {
                            oPieces = CollPices[Mypoint];
                        }
                        if (oPieces != null)
                        {
                            if (oPieces.image != null)
                            {
                                switch (oPieces.Piece)
                                {
                                    case chesspiece.Brimerix:
                                        FENLetter = "v";
                                        break;
                                    case chesspiece.Queen:
                                        FENLetter = "q";
                                        break;
                                    case chesspiece.Rook:
                                        FENLetter = "r";
                                        break;
                                    case chesspiece.King:
                                        FENLetter = "k";
                                        break;
                                    case chesspiece.Knight:
                                        FENLetter = "n";
                                        break;
                                    case chesspiece.Bishop:
                                        FENLetter = "b";
                                        break;
                                    case chesspiece.Pawn:
                                        FENLetter = "p";
                                        break;
                                }
                                if (oPieces.Color == chesspiececolor.White)
                                {
                                    FENLetter = FENLetter.ToUpper();
                                }
                                FENTemp += FENLetter;
                            }
                        }
                    }

                }
            }

            _fen = FEN;
        }
        #endregion


        public void FENGenerate2()
        {
            string FEN = "";
            string FENTemp = "";
            Pieces oPieces = new Pieces();
            Dictionary<Point, Cell> coll = new Dictionary<Point, Cell>();
            int start = 0;
            int counter = 0;
            int counter2 = 0;
            int temp2 = 1;
            // Writes 0 for a Black rotation and 1 for any other, where FENGenerate writes the
            // enum's numeric value.
            if (ColorofHumanPlayerrotation == chesspiececolor.Black)
            {
                FEN += 0;
            }
            else
            {
                FEN += 1;
            }
            FEN += (int)ColorofPlayingPlayer;
            FEN += "/";
            Point cellKey = new Point();
            // Both orientations walk the rows from Y 1 upward and, within a row, from the highest
            // playable X down. White's cells were added from Y 21 downward with X rising, so they
            // are reversed. Black's were added from Y -1 upward with playable X falling, so they
            // are taken as they are.
            if (ColorofHumanPlayerrotation == chesspiececolor.White)
            {
                foreach (KeyValuePair<Point, Cell> item in Collcells.Reverse())
                {
                    coll.Add(item.Key, item.Value);
                }
            }
            else
            {
                foreach (KeyValuePair<Point, Cell> item in Collcells)
                {
                    coll.Add(item.Key, item.Value);
                }
            }
            foreach (KeyValuePair<Point, Cell> cell in coll)
            {
                cellKey = cell.Key;
                if (cellKey.X > 0)
                {
                    if (cellKey.Y > 0)
                    {
                        if (cellKey.Y <= 19)
                        {
                            start = cellKey.Y;

                            // A new row starts with a slash, and if the row before it had no
                            // pieces, 8 is written first.
                            if (start != temp2)
                            {
                                if (cellKey.Y % 2 == 0)
                                {
                                    if (counter2 == 0)
                                    {
                                        FEN += "8";
                                    }
                                }
                                else if (cellKey.Y % 2 == 1)
                                {
                                    if (counter2 == 0)
                                    {
                                        FEN += "8";
                                    }
                                }

                                counter = 0;
                                counter2 = 0;
                                FEN += "/";
                                temp2 = start;
                            }
                            try
                            {
                                oPieces = CollPices[cell.Key];
                            }
                            catch (Exception)
                            {
                                oPieces = null;
                            }
                            if (oPieces != null)
                            {
                                if (oPieces.image != null)
                                {
                                    switch (oPieces.Piece)
                                    {
                                        case chesspiece.Brimerix:
                                            FENTemp = "v";
                                            break;
                                        case chesspiece.Queen:
                                            FENTemp = "q";
                                            break;
                                        case chesspiece.Rook:
                                            FENTemp = "r";
                                            break;
                                        case chesspiece.King:
                                            FENTemp = "k";
                                            break;
                                        case chesspiece.Knight:
                                            FENTemp = "n";
                                            break;
                                        case chesspiece.Bishop:
                                            FENTemp = "b";
                                            break;
                                        case chesspiece.Pawn:
                                            FENTemp = "p";
                                            break;
                                    }
                                    if (oPieces.Color == chesspiececolor.White)
                                    {
                                        FENTemp = FENTemp.ToUpper();
                                    }
                                    counter2 += 1;
                                    if (ColorofHumanPlayerrotation == chesspiececolor.White)
                                    {
                                        if (cellKey.Y % 2 == 0)
                                        {
                                            if (5 - counter < 5)
                                            {
                                                FEN += cellKey.X;
                                            }
                                        }
                                        else if (4 - counter < 4)
                                        {
                                            FEN += (4 - cellKey.X);
                                        }
                                    }
                                    else
                                    {
                                        if (counter > 0)
                                            FEN += cellKey.X;
                                    }
                                    counter = 0;
                                    FEN += FENTemp;
                                    FENTemp = "";

                                }
                            }
                             else
                            {
                                counter++;
                            }
                        }
                    }
                }
            }
            _fen = FEN;
        }

    }

}
