/*
 * Keeps the user's note colour, pen colour and font as user-scoped settings that can be changed
 * and saved, plus read-only application-scoped defaults for those three and the database
 * connection string. Values come from the base indexer and are cast, so each key must match its
 * property name.
 */
using System.Configuration;
using System.Drawing;

namespace MyNotes.Properties
{
    /// <summary>
    /// The note colours and font the user chose, their defaults and the database's connection string.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single shared instance so access from several threads is
        /// serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("LightYellow")]
        public Color NoteColor { get => (Color)this["NoteColor"]; set => this["NoteColor"] = value; }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color PenColor { get => (Color)this["PenColor"]; set => this["PenColor"] = value; }

        /// <summary>
        /// The default string is turned into a Font by its type converter, as colour names are
        /// turned into Color.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 8.25pt")]
        public Font NoteFont { get => (Font)this["NoteFont"]; set => this["NoteFont"] = value; }

        [ApplicationScopedSetting, DefaultSettingValue("LightYellow")]
        public Color NoteColorDefault => (Color)this["NoteColorDefault"];

        [ApplicationScopedSetting, DefaultSettingValue("Black")]
        public Color PenColorDefault => (Color)this["PenColorDefault"];

        [ApplicationScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 8.25pt")]
        public Font NoteFontDefault => (Font)this["NoteFontDefault"];

        /// <summary>
        /// The tests point the AppDomain's DataDirectory value at a temporary folder holding a copy
        /// of Notes.db.
        /// </summary>
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=|DataDirectory|Notes.db")]
        public string NotesConnectionString => (string)this["NotesConnectionString"];
    }
}
