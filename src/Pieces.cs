/*
 * Stores one chess piece's state in mutable fields exposed through get/set properties: its kind,
 * colour, status, name, integer X and Y, a PointF Location, a PictureBox, and Selected and Moved
 * flags. No setter validates or reacts to a new value, so callers must keep related fields
 * consistent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace BraviVan
{
    class Pieces
    {
        private chesspiece _Piece;

        private chesspiececolor _color;
        private chesspiecestatus _status;

        /// <summary>
        /// Separate from _location, so setting X or Y leaves Location unchanged, and the reverse.
        /// </summary>
        private int _X;

        private int _Y;

        private String _PieceName;
        /// <summary>
        /// The property only keeps the reference; it does not create, dispose or move the control.
        /// </summary>
        private PictureBox _image;


        private PointF _location;
        private Boolean _Selected;

        /// <summary>
        /// Defaults to false and changes only when a caller assigns Moved.
        /// </summary>
        private Boolean _moved;

        public bool Moved
        {
            get { return _moved; }
            set { _moved = value; }
        }

        public chesspiece Piece
        {
            set { _Piece = value; }
            get { return _Piece; }
        }

        public String PieceName
        {
            set { _PieceName = value; }
            get { return _PieceName; }
        }

        public chesspiececolor Color
        {
            set { _color = value; }
            get { return _color; }


        }
        public chesspiecestatus Status
        {
            set { _status = value; }
            get { return _status; }
        }
        public int X
        {
            set { _X = value; }
            get { return _X; }
        }
        public int Y
        {
            set { _Y = value; }
            get { return _Y; }


        }
        public PointF Location
        {
            set { _location = value; }
            get { return _location; }


        }
        public Boolean Selected
        {
            set { _Selected = value; }
            get { return _Selected; }


        }
        public PictureBox image
        {
            get { return _image; }
            set { _image = value; }
        }

    }
}
