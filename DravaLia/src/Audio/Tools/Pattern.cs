/*
 * Names the pattern editor's two note-editing modes and its three light choices: first beat, all
 * beats or all ticks.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;

using DravaLia.Audio.Midi;

namespace DravaLia.Audio.Tools
{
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
