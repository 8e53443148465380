/*
 * One sticky-note window showing a note's text, date and colours. It reports user edits and delete
 * clicks through static events, so one subscriber hears every note and tells them apart by NoteId
 * and NoteCounter. Setting Note from code raises nothing, and the close box hides the window
 * instead of closing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNotes
{
    public partial class NoteForm : Form
    {
        public delegate void NoteUpdateHandler(int noteId, DateTime noteDate, string note, int noteCounter);
        public delegate void NoteDeleteHandler(int noteId, int noteCounter);

        /// <summary>
        /// Static, so handlers stay attached across all instances until removed; the tests clear
        /// them by reflection.
        /// </summary>
        public static event NoteUpdateHandler NoteUpdate;
        public static event NoteDeleteHandler NoteDelete;

        private DateTime noteDate;

        public NoteForm()
        {
            InitializeComponent();
        }

        public int NoteId { get; set; }

        public int NoteCounter { get; set; }

        public string Note
        {
            get => noteTextBox.Text;
            set
            {
                // only the user's edits are saved
                noteTextBox.TextChanged -= noteTextBox_TextChanged;
                // Without the detach, loading a saved note would be reported as an edit.
                noteTextBox.Text = value;
                noteTextBox.TextChanged += noteTextBox_TextChanged;
            }
        }

        public DateTime NoteDate
        {
            get => noteDate;
            set
            {
                noteDate = value;
                // The window title shows the date formatted by the current culture.
                Text = value.ToString();
            }
        }

        /// <summary>
        /// Sets both form and text box so the whole window takes the colour; the getter reads the
        /// text box.
        /// </summary>
        public Color NoteColor { get => noteTextBox.BackColor; set => BackColor = noteTextBox.BackColor = value; }

        public Color PenColor { get => noteTextBox.ForeColor; set => noteTextBox.ForeColor = value; }

        public Font NoteFont { get => noteTextBox.Font; set => noteTextBox.Font = value; }

        private void noteTextBox_TextChanged(object sender, EventArgs e)
        {
            NoteUpdate?.Invoke(NoteId, NoteDate, Note, NoteCounter);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            NoteDelete?.Invoke(NoteId, NoteCounter);
        }

        private void NoteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, let the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // the close box only hides the note, "Show Hidden Notes" shows it again
                e.Cancel = true;
                Hide();
            }
        }
    }
}
