/*
 * Drives the whole program through its tray menu and note windows, each test starting from a fresh
 * copy of Notes.db with one saved note and a shown Form1. Private controls and fields are reached
 * by reflection, menu items by their field name plus "ToolStripMenuItem", and modal dialogs are
 * answered by a timer polling Application.OpenForms. Parallel runs are disabled because tests
 * share the AppDomain's DataDirectory, Settings.Default and NoteForm's static events.
 */
using MyNotes.Data;
using MyNotes.Data.NotesDataSetTableAdapters;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyNotes.Tests
{
    public class NotesTests : IDisposable
    {
        /// <summary>
        /// Opens the same database as Form1, since both take the connection string from settings
        /// and the DataDirectory set below.
        /// </summary>
        private readonly NoteTableAdapter adapter = new NoteTableAdapter();
        private readonly DateTime saved = new DateTime(2026, 1, 2, 3, 4, 5);
        private readonly Form1 form;

        public NotesTests()
        {
            // a fresh copy of the database holding one saved note, then the program starts
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Notes.db"), Path.Combine(directory, "Notes.db"));
            // Must be set before InsertNote and before Form1 loads its notes.
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            // The copy is expected to hold no notes: tests then count exactly one row and expect
            // the next new note to get NoteId 2.
            adapter.InsertNote(saved, "saved");
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            // ToArray takes a snapshot because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Dispose();
            }
            // Form1 subscribes to NoteForm's static events: the next test sees only its own Form1
            foreach (string name in new[] { "NoteUpdate", "NoteDelete" })
            {
                // A field-like event is stored in a private static field of the same name, so
                // setting it to null removes every handler.
                typeof(NoteForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }

        private static T Get<T>(object owner, string field)
        {
            // GetField returns null for a wrong name, so a typo shows up as a
            // NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private void Click(string item)
        {
            // For example "newNote" reads newNoteToolStripMenuItem; PerformClick runs its handler
            // before returning.
            Get<ToolStripMenuItem>(form, item + "ToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// The NoteForm objects held in Form1's private noteCollection, in stored order.
        /// </summary>
        private NoteForm[] Notes => Get<ArrayList>(form, "noteCollection").Cast<NoteForm>().ToArray();

        private NotesDataSet.NoteRow[] Rows()
        {
            // A fresh table each call reads what the database holds now, not what the windows
            // show.
            NotesDataSet.NoteDataTable table = new NotesDataSet().Note;
            adapter.Fill(table);
            return table.Rows.Cast<NotesDataSet.NoteRow>().ToArray();
        }

        private void Answer<T>(string item, Action<T> answer) where T : Form
        {
            // ShowDialog blocks inside Click, but its modal loop still runs Forms timers; every 50
            // ms the tick looks for an open T and disposes the timer before answering, so the
            // answer runs once. The answer must close the dialog, or Click never returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
            Click(item);
        }

        [Fact]
        public void StartsWithTrayMenuAndQuits()
        {
            Assert.True(Get<NotifyIcon>(form, "notifyIcon").Visible);
            Assert.Equal(6, Get<ContextMenuStrip>(form, "contextMenuStrip").Items.Count);
            Click("quit");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LoadsSavedNotesWithoutWritingThem()
        {
            NoteForm note = Notes.Single();
            Assert.True(note.Visible);
            Assert.Equal("saved", note.Note);
            Assert.Equal(saved, note.NoteDate);
            Assert.Equal(saved, Rows().Single().DatePosted);
        }

        [Fact]
        public void NewNoteIsDatedNowInCurrentColors()
        {
            Click("newNote");
            NoteForm note = Notes.Last();
            Assert.True(note.Visible);
            // The one-minute window allows for a slow machine between the click and the check.
            Assert.InRange(DateTime.Now - note.NoteDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.Equal(Properties.Settings.Default.NoteColor, note.NoteColor);
        }

        [Fact]
        public void EditInsertsOnceThenUpdatesSameRow()
        {
            Click("newNote");
            NoteForm note = Notes.Last();
            TextBox text = Get<TextBox>(note, "noteTextBox");
            // Two edits raise NoteUpdate twice: the first inserts a row, the second updates it, so
            // the note gets NoteId 2 and only one new row appears.
            text.Text = "a";
            text.Text = "ab";
            Assert.Equal(2, note.NoteId);
            Assert.Equal(new[] { "saved", "ab" }, Rows().Select(row => row.Note));
        }

        [Fact]
        public void DeleteRemovesWindowAndRow()
        {
            NoteForm note = Notes.Single();
            Get<Button>(note, "deleteButton").PerformClick();
            Assert.True(note.IsDisposed);
            Assert.Empty(Rows());
        }

        [Fact]
        public void ClosedNoteIsHiddenUntilShowHiddenNotes()
        {
            NoteForm note = Notes.Single();
            // Close from code still reports UserClosing, so NoteForm cancels it and only hides the
            // window.
            note.Close();
            Assert.False(note.Visible);
            Click("showHiddenNotes");
            Assert.True(note.Visible);
            Assert.Single(Rows());
        }

        [Fact]
        public void SettingsOkChangesNotesCancelKeepsDefaultsRestores()
        {
            NoteForm note = Notes.Single();
            Font font = new Font(FontFamily.GenericSerif, 12);
            Answer<SettingsForm>("settings", dialog =>
            {
                dialog.NoteColor = Color.Red;
                dialog.PenColor = Color.Blue;
                dialog.NoteFont = font;
                Get<Button>(dialog, "okButton").PerformClick();
            });
            // Reload rereads stored values, so this passes only if OK saved the settings, not just
            // applied them.
            Properties.Settings.Default.Reload();
            Assert.Equal(Color.Red, Properties.Settings.Default.NoteColor);
            Assert.Equal(new object[] { Color.Red, Color.Blue, font }, new object[] { note.NoteColor, note.PenColor, note.NoteFont });

            Answer<SettingsForm>("settings", dialog =>
            {
                dialog.NoteColor = Color.Green;
                Get<Button>(dialog, "cancelButton").PerformClick();
            });
            // Cancel leaves the note with the red from the first dialog.
            Assert.Equal(Color.Red, note.NoteColor);

            // Defaults returns Ignore, and the notes take the application-scoped default colour.
            Answer<SettingsForm>("settings", dialog => Get<Button>(dialog, "defaultsButton").PerformClick());
            Assert.Equal(Properties.Settings.Default.NoteColorDefault, note.NoteColor);
        }

        [Fact]
        public void AboutShowsNameAndOkClosesIt()
        {
            string shown = null;
            Answer<AboutForm>("about", dialog =>
            {
                shown = Get<Label>(dialog, "versionLabel").Text;
                Get<Button>(dialog, "okButton").PerformClick();
            });
            // The label starts with the assembly's simple name followed by a space.
            Assert.StartsWith("MyNotes ", shown);
        }
    }
}
