using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace BraviVan.Tests
{
    /// <summary>
    /// Inside NUnit's test domain Mono's settings provider reads System.dll.config, not this
    /// assembly's copy of app.config, so the service address is handed over from that copy. A
    /// saved "Sign in automatically" from an earlier run is switched off.
    /// </summary>
    [SetUpFixture]
    public class ProgramSettings
    {
        [SetUp]
        public void FromAppConfig()
        {
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/BraviVan.Properties.Settings");
            var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("BraviVan.Properties.Settings").GetProperty("Default").GetValue(null, null);
            settings["BraviVan_BrimerixWEB_VikingaskakService"] = section.Settings.Get("BraviVan_BrimerixWEB_VikingaskakService").Value.ValueXml.InnerText;
            settings["AutoSignin"] = false;
        }
    }

    /// <summary>
    /// A fixture whose tests each get a new main window.
    /// </summary>
    public abstract class OneBoard
    {
        internal Board board;

        [SetUp] public void Open() { board = new Board(); }

        [TearDown]
        public void Close()
        {
            board.Dispose();
            Board.CheckDialogs();
        }
    }

    /// <summary>
    /// One main window as Program starts it, used as a person would: clicks on cells and pieces,
    /// menu items, and answers to the dialogs that open, whichever window opens them. A dialog
    /// with no answer waiting is closed and counted in Unanswered, so no test hangs on it.
    /// </summary>
    class Board : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        public readonly Form1 Form = new Form1();
        public readonly ChessTable Table;
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly Timer watcher = new Timer { Interval = 50 };
        static Form answered;
        static int Unanswered;
        public static int Waiting { get { return answers.Count; } }

        static Board()
        {
            watcher.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                if (dialog == null) return;
                answered = dialog;
                if (answers.Count > 0) answers.Dequeue()(dialog);
                else { Unanswered++; dialog.DialogResult = DialogResult.Cancel; }
            };
            watcher.Start();
        }

        public Board()
        {
            Form.Show();
            Application.DoEvents();
            Table = (ChessTable)Find("chessTable1");
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        // Fails the test when a dialog opened that it did not expect, or an expected one did not.
        public static void CheckDialogs()
        {
            int unanswered = Unanswered, waiting = answers.Count;
            Unanswered = 0;
            answers.Clear();
            Assert.AreEqual(0, unanswered, "a dialog opened that the test did not expect");
            Assert.AreEqual(0, waiting, "a dialog that the test expected did not open");
        }

        public Control Find(string name) { return Form.Controls.Find(name, true)[0]; }

        public void Menu(string name)
        {
            ((MenuStrip)Find("menuStrip1")).Items.OfType<ToolStripMenuItem>().Select(m => m.DropDownItems[name]).First(i => i != null).PerformClick();
            Application.DoEvents();
        }

        // Answers for the next dialogs, in order.
        public void Press(string button)
        {
            answers.Enqueue(f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }
        public void Type(string text)
        {
            answers.Enqueue(f => { f.Controls.OfType<TextBox>().First().Text = text; f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); });
        }
        public void Choose(string radio)
        {
            answers.Enqueue(f => { ((RadioButton)f.Controls[radio]).Checked = true; ((Button)f.Controls["btnSelect"]).PerformClick(); });
        }

        /// <summary>
        /// Loads a position through Game > Load FEN: "W" or "B" to move, then pieces such as
        /// "K3,1 p2,17" (letter as in the position text, then column and row).
        /// </summary>
        public void Position(string toMove, string pieces)
        {
            char[][] rows = Enumerable.Range(0, 19).Select(i => "OOOOO".ToCharArray()).ToArray();
            foreach (string p in pieces.Split(' '))
            {
                string[] xy = p.Substring(1).Split(',');
                rows[int.Parse(xy[1]) - 1][int.Parse(xy[0]) - 1] = p[0];
            }
            Type("0" + (toMove == "W" ? "0" : "1") + "/" + string.Join("/", rows.Select(r => new string(r))));
            Menu("loadFENToolStripMenuItem");
        }

        IDictionary Cells { get { return (IDictionary)typeof(ChessTable).GetField("Collcells", Hidden).GetValue(Table); } }

        public Point Centre(int x, int y)
        {
            object cell = Cells[new Point(x, y)];
            return Point.Round((PointF)cell.GetType().GetProperty("Grid").GetValue(cell, null));
        }

        // A left click on the cell (x, y): on the piece standing there, or else on the board.
        public void Click(int x, int y)
        {
            Point p = Centre(x, y);
            Control piece = Table.Controls.OfType<PictureBox>().FirstOrDefault(c => c.Visible && c.Bounds.Contains(p));
            if (piece != null)
                Raise(piece, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, piece.Width / 2, piece.Height / 2, 0));
            else
                Raise(Table, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            Application.DoEvents();
        }

        public void Move(int fx, int fy, int tx, int ty)
        {
            Click(fx, fy);
            Click(tx, ty);
        }

        static void Raise(Control c, string handler, MouseEventArgs e)
        {
            typeof(Control).GetMethod(handler, Hidden).Invoke(c, new object[] { e });
        }

        // The playable cells the selected piece may go to, as "x,y".
        public string[] Reach()
        {
            var moves = (Collection<Point>)typeof(ChessTable).GetField("AvailibleMoves", Hidden).GetValue(Table);
            return moves.Where(m => m.X >= 1 && m.Y >= 1 && m.Y <= 19 && Cells.Contains(m)).Select(m => m.X + "," + m.Y).ToArray();
        }

        // The letter of the position text at (x, y), 'O' for an empty cell.
        public char At(int x, int y)
        {
            string row = Table.FEN_string.Split('/')[y];
            return row == "8" ? 'O' : row[x - 1];
        }

        public string Status { get { return Find("lblStatus").Text; } }

        public void SignIn(string user, string password)
        {
            Type(user);
            Type(password);
            Menu("signInToolStripMenuItem");
        }

        // Lets the board's poll timer fire until done() holds, for at most five seconds.
        public bool PollUntil(Func<bool> done)
        {
            var timer = (Timer)typeof(ChessTable).GetField("timer1", Hidden).GetValue(Table);
            for (DateTime end = DateTime.Now.AddSeconds(5); !done(); System.Threading.Thread.Sleep(100))
            {
                if (DateTime.Now > end) return false;
                typeof(Timer).GetMethod("OnTick", Hidden).Invoke(timer, new object[] { EventArgs.Empty });
                Application.DoEvents();
            }
            return true;
        }
    }
}
