/*
 * Builds by hand a typed DataSet with one Note table of NoteId, Note and DatePosted columns, whose
 * rows come out as NoteRow so callers get typed properties.
 */
using System;
using System.Data;

namespace MyNotes.Data
{
    /// <summary>
    ///Represents the notes kept in the database
    ///</summary>
    public partial class NotesDataSet : DataSet
    {
        public NotesDataSet()
        {
            Tables.Add(new NoteDataTable());
        }

        /// <summary>
        /// Looks the table up by the name given to the base constructor, so both must stay "Note".
        /// </summary>
        public NoteDataTable Note => (NoteDataTable)Tables["Note"];

        public partial class NoteDataTable : DataTable
        {
            public NoteDataTable() : base("Note")
            {
                Columns.Add("NoteId", typeof(int));
                Columns.Add("Note", typeof(string));
                Columns.Add("DatePosted", typeof(DateTime));
            }

            /// <summary>
            /// These two overrides make the table create NoteRow objects, so its rows can be cast
            /// to NoteRow.
            /// </summary>
            protected override Type GetRowType() => typeof(NoteRow);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NoteRow(builder);
        }

        public partial class NoteRow : DataRow
        {
            internal NoteRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// A DBNull value makes these casts throw InvalidCastException.
            /// </summary>
            public int NoteId { get => (int)this["NoteId"]; set => this["NoteId"] = value; }

            public string Note { get => (string)this["Note"]; set => this["Note"] = value; }

            public DateTime DatePosted { get => (DateTime)this["DatePosted"]; set => this["DatePosted"] = value; }
        }
    }
}
