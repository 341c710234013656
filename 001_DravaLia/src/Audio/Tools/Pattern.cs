using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;

using DravaLia.Audio.Midi;
using DravaLia.Data;
using DravaLia.Data.Sql;

namespace DravaLia.Audio.Tools
{
    /// <summary>
    /// NoteAddDelete is first, so an unset PatternEditMode holds it.
    /// </summary>
    internal enum PatternEditMode
    {
        NoteAddDelete,
        NoteVolumeEdit
    }
    internal enum ShowingLights
    {
        FirstBeat,
        AllBeats,
        AllTicks
    }

}
