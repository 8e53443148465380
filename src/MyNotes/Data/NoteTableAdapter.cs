/*
 * Runs SQL against the Note table: each public method hands its statement and values to Run, which
 * opens a new connection from the settings connection string, binds the values as @p0, @p1 and so
 * on, runs the given delegate, then disposes command and connection. Scalar queries return an id
 * or null through ToNoteId, and changing statements return the number of rows affected.
 */
using Mono.Data.Sqlite;
using System;
using System.ComponentModel;

namespace MyNotes.Data.NotesDataSetTableAdapters
{
    /// <summary>
    ///Reads and writes the Note table of the SQLite database
    ///</summary>
    public partial class NoteTableAdapter : Component
    {
        /// <summary>
        /// When true, Fill empties the table first, so a repeated Fill does not append a second
        /// copy of every row.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(NotesDataSet.NoteDataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Run(command => new SqliteDataAdapter(command).Fill(dataTable), "SELECT NoteId, Note, DatePosted FROM Note");
        }

        public int? FindNoteByNoteId(int noteId)
        {
            // Null when no row has that id, because ExecuteScalar then gives null.
            return ToNoteId(Run(command => command.ExecuteScalar(), "SELECT NoteId FROM Note WHERE NoteId = @p0", noteId));
        }

        public int UpdateNoteByNoteId(DateTime datePosted, string note, int noteId)
        {
            return Run(command => command.ExecuteNonQuery(), "UPDATE Note SET DatePosted = @p0, Note = @p1 WHERE NoteId = @p2", datePosted, note, noteId);
        }

        public int InsertNote(DateTime datePosted, string note)
        {
            return Run(command => command.ExecuteNonQuery(), "INSERT INTO Note (DatePosted, Note) VALUES (@p0, @p1)", datePosted, note);
        }

        public int? GetNewestNoteId()
        {
            // MAX over an empty table yields NULL, which ToNoteId turns into null.
            return ToNoteId(Run(command => command.ExecuteScalar(), "SELECT MAX(NoteId) FROM Note"));
        }

        public int DeleteNoteByNoteId(int noteId)
        {
            return Run(command => command.ExecuteNonQuery(), "DELETE FROM Note WHERE NoteId = @p0", noteId);
        }

        private static int? ToNoteId(object value)
        {
            // SQLite gives INTEGER values as long
            return value == null || value is DBNull ? (int?)null : Convert.ToInt32(value);
        }

        private static T Run<T>(Func<SqliteCommand, T> run, string commandText, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection(Properties.Settings.Default.NotesConnectionString))
            using (SqliteCommand command = new SqliteCommand(commandText, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                return run(command);
            }
        }
    }
}
