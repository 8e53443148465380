/*
 * Runs a hidden tray-icon host that owns all the note windows. On load it fills the note table and
 * opens one NoteForm per row; tray clicks and menu items create, raise, reveal or restyle notes.
 * Every NoteForm raises the static NoteUpdate and NoteDelete events with its NoteCounter, which is
 * its index in noteCollection, and this form uses that index to find the window and mirror the
 * change to the database. Slots are set to null instead of removed so that the counters of later
 * notes stay valid.
 */
using MyNotes.Data.NotesDataSetTableAdapters;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MyNotes
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds NoteForm windows indexed by NoteCounter; deleted notes leave null slots, so every
        /// loop over it must skip nulls.
        /// </summary>
        private ArrayList noteCollection;
        private Color noteColor;
        private Color penColor;
        private Font noteFont;

        public Form1()
        {
            InitializeComponent();
            noteCollection = new ArrayList();
            penColor = Properties.Settings.Default.PenColor;
            noteColor = Properties.Settings.Default.NoteColor;
            noteFont = Properties.Settings.Default.NoteFont;
            // Subscribing through the type name handles these events for every NoteForm instance,
            // including ones created later.
            NoteForm.NoteUpdate += NoteForm_NoteUpdate;
            NoteForm.NoteDelete += NoteForm_NoteDelete;
        }

        /// <summary>
        /// Disposes the window and nulls its slot rather than calling RemoveAt, which would shift
        /// the indices other notes hold; then deletes the row and re-raises the remaining notes.
        /// </summary>
        private void NoteForm_NoteDelete(int noteId, int noteCounter)
        {
            ((NoteForm)noteCollection[noteCounter]).Dispose();
            noteCollection[noteCounter] = null;
            noteTableAdapter.DeleteNoteByNoteId(noteId);
            bringNoteFormsToFront();
        }

        private void NoteForm_NoteUpdate(int noteId, DateTime noteDate, string note, int noteCounter)
        {
            // The lifted comparison null > 0 is false, so a missing row, or a new note whose
            // NoteId is still 0, takes the insert branch.
            int? currentNoteId = noteTableAdapter.FindNoteByNoteId(noteId);
            if (currentNoteId > 0)
            {
                // we already have this note in the db, we need to update the text value
                noteTableAdapter.UpdateNoteByNoteId(noteDate, note, noteId);
            }
            else
            {
                // we do not have this note in the db, let's add it
                noteTableAdapter.InsertNote(DateTime.Now, note);
                // Writing the new id back onto the form makes the note's next update take the
                // update branch instead of inserting a duplicate row.
                int newNoteId = (int)noteTableAdapter.GetNewestNoteId();
                ((NoteForm)noteCollection[noteCounter]).NoteId = newNoteId;
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm newSettings = new SettingsForm();
            newSettings.PenColor = penColor;
            newSettings.NoteColor = noteColor;
            newSettings.NoteFont = noteFont;

            // OK applies the dialog's values, Ignore restores the stored defaults, and any other
            // result keeps the current ones; in every case the values are pushed to open notes and
            // saved.
            DialogResult dialogResult = newSettings.ShowDialog();
            if (DialogResult.OK == dialogResult)
            {
                noteColor = Properties.Settings.Default.NoteColor = newSettings.NoteColor;
                noteFont = Properties.Settings.Default.NoteFont = newSettings.NoteFont;
                penColor = Properties.Settings.Default.PenColor = newSettings.PenColor;
            }
            else if (DialogResult.Ignore == dialogResult)
            {
                noteColor = Properties.Settings.Default.NoteColor = Properties.Settings.Default.NoteColorDefault;
                noteFont = Properties.Settings.Default.NoteFont = Properties.Settings.Default.NoteFontDefault;
                penColor = Properties.Settings.Default.PenColor = Properties.Settings.Default.PenColorDefault;
            }

            // Casting a null element to NoteForm succeeds, so nulled slots reach
            // changeNoteFormSetting, which checks for them.
            foreach (NoteForm noteForm in noteCollection)
            {
                changeNoteFormSetting(noteForm);
            }

            Properties.Settings.Default.Save();
        }

        private void changeNoteFormSetting(NoteForm noteForm)
        {
            if (null != noteForm)
            {
                noteForm.NoteColor = noteColor;
                noteForm.NoteFont = noteFont;
                noteForm.PenColor = penColor;
                noteForm.Refresh();
            }
        }

        private void newNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createNewNote();
        }

        private void createNewNote()
        {
            NoteForm newNoteForm = new NoteForm();
            // ArrayList.Add returns the new element's index, counting nulled slots; with three
            // earlier entries the new note gets counter 3.
            int newNoteCounter = noteCollection.Add(newNoteForm);
            newNoteForm.NoteCounter = newNoteCounter;

            changeNoteFormSetting(newNoteForm);

            newNoteForm.NoteDate = DateTime.Now;
            newNoteForm.Show();
            newNoteForm.TopMost = true;
            newNoteForm.TopMost = false; // hack to make it show on top of explorer
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true, so Fill replaces any existing rows; it must run before
            // loadNotes reads the table.
            noteTableAdapter.Fill(notesDataSet.Note);
            loadNotes();
        }

        private void loadNotes()
        {
            NoteForm noteForm;
            int noteCounter;
            foreach (Data.NotesDataSet.NoteRow note in notesDataSet.Note.Rows)
            {
                noteForm = new NoteForm();
                noteForm.NoteId = note.NoteId;
                noteForm.Note = note.Note;
                noteForm.NoteDate = note.DatePosted;
                changeNoteFormSetting(noteForm);
                noteCounter = noteCollection.Add(noteForm);
                noteForm.NoteCounter = noteCounter;
                noteForm.Show();
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            createNewNote();
        }

        private void bringNoteFormsToFront()
        {
            foreach (NoteForm noteForm in noteCollection)
            {
                if (null != noteForm)
                {
                    // Setting TopMost and then clearing it lifts the window above others without
                    // leaving it always on top.
                    noteForm.TopMost = true;
                    noteForm.TopMost = false;
                }
            }
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button raises the notes; the right button opens the context menu
            // assigned in the designer.
            if (e.Button == MouseButtons.Left)
            {
                bringNoteFormsToFront();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void showHiddenNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (NoteForm noteForm in noteCollection)
            {
                // Skips null slots and disposed windows, so only notes that still exist but were
                // hidden are shown again.
                if (noteForm != null && !noteForm.IsDisposed)
                {
                    noteForm.Visible = true;
                }
            }
        }
    }
}
