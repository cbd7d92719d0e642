/*
 * Pairs a grid Point with an integer colour, set through the two-argument constructor or the grid
 * and Color properties; the parameterless constructor leaves both at zero.
 */
using System.Drawing;

namespace BraviVan
{
    class pieceMove
    {
        private Point _point;
        private int _color;

        public pieceMove()
        {
        }

        public pieceMove(Point punktur, int litur)
        {
            _point = punktur;
            _color = litur;
        }

        public Point grid
        {
            get { return _point; }
            set { _point = value; }
        }
        public int Color
        {
            get { return _color; }
            set { _color = value; }
        }

    }
}
