using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BraviVan
{
    public partial class ColorSelection : Form
    {
        /// <summary>
        /// Keyed by piece and colour; the caller fills it before showing the dialog.
        /// </summary>
        public Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image> CollThemeImages = new Dictionary<KeyValuePair<chesspiece, chesspiececolor>, Image>();
        /// <summary>
        /// Read by the caller after the dialog returns DialogResult.OK.
        /// </summary>
        public chesspiececolor Selection;
        public ColorSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the Form loads, show the king of each colour
        /// </summary>
        private void ColorSelection_Load(object sender, EventArgs e)
        {
            pbWhite.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.King, chesspiececolor.White)];
            pbBlack.Image = CollThemeImages[new KeyValuePair<chesspiece, chesspiececolor>(chesspiece.King, chesspiececolor.Black)];
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            //Determine selected colour and exit form
            if (rbWhite.Checked)
            {
                this.Selection = chesspiececolor.White;
            }
            else if (rbBlack.Checked)
            {
                this.Selection = chesspiececolor.Black;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void pbWhite_DoubleClick(object sender, EventArgs e)
        {
            // White king double clicked, select White and close form
            this.Selection = chesspiececolor.White;
            this.DialogResult = DialogResult.OK;
        }

        private void pbBlack_DoubleClick(object sender, EventArgs e)
        {
            // Black king double clicked, select Black and close form
            this.Selection = chesspiececolor.Black;
            this.DialogResult = DialogResult.OK;
        }
    }
}
