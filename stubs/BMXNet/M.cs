// Stand-in for GalvoZa.BMXNet (the maker's broker client, which no registry serves): M's $PIECE.
using System;

namespace GalvoZa.BMXNet
{
    public static class M
    {
        /// <summary>
        /// The n-th piece (from 1) of text split on delimiter; "" when text is null or has fewer
        /// pieces. For example, Piece("a~b~c", "~", 2) gives "b".
        /// </summary>
        public static string Piece(string text, string delimiter, int n)
        {
            if (text == null || n < 1)
            {
                return "";
            }

            string[] pieces = text.Split(new string[] { delimiter }, StringSplitOptions.None);
            if (n > pieces.Length)
            {
                return "";
            }
            return pieces[n - 1];
        }
    }
}
