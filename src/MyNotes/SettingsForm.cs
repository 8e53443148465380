/*
 * Lets the user pick note colour, pen colour and font, previewing them on a sample label whose
 * properties are the values the caller reads back. The caller acts on the DialogResult: OK,
 * Cancel, or Ignore from the Defaults button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNotes
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
        }

        public Color NoteColor { get => sampleLabel.BackColor; set => sampleLabel.BackColor = value; }

        public Color PenColor { get => sampleLabel.ForeColor; set => sampleLabel.ForeColor = value; }

        public Font NoteFont { get => sampleLabel.Font; set => sampleLabel.Font = value; }

        private Color pickColor(Color color)
        {
            colorDialog.Color = color;
            // A cancelled colour dialog returns the old colour, so the sample stays unchanged.
            return DialogResult.OK == colorDialog.ShowDialog() ? colorDialog.Color : color;
        }

        private void noteColorButton_Click(object sender, EventArgs e)
        {
            NoteColor = pickColor(NoteColor);
        }

        private void penColorButton_Click(object sender, EventArgs e)
        {
            PenColor = pickColor(PenColor);
        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            fontDialog.Font = NoteFont;
            // As with colours, only OK takes the chosen font.
            if (DialogResult.OK == fontDialog.ShowDialog())
            {
                NoteFont = fontDialog.Font;
            }
        }
    }
}
