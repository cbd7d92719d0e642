namespace BraviVan
{
    /// <summary>
    /// The piece kinds; None stands for no piece (PiecesSelection with nothing chosen).
    /// </summary>
    public enum chesspiece
    {
        None,
        King,
        Queen,
        Rook,
        Bishop,
        Knight,
        Pawn,
        Brimerix
    }

    /// <summary>
    /// The numbers are written into the position text by FENGenerate and cast back by FENRead.
    /// </summary>
    public enum chesspiececolor
    {
        White = 0,
        Black = 1,
        None
    }

    /// <summary>
    /// A new piece is Alive; a captured one is Dead.
    /// </summary>
    public enum chesspiecestatus
    {
        Alive,
        Dead
    }
}
