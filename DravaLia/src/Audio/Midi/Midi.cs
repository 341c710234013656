using System;

namespace DravaLia.Audio.Midi
{
    /// <summary>
    /// Special channels for GM (General Midi)
    /// </summary>
    [Serializable]
    public enum SpecialChannels : byte
    {
        /// <summary>
        /// GM Percussion channel
        /// </summary>
        Percussion = 9 /* channel 10 */
    }

    /// <summary>
    /// Tonality of a key
    /// </summary>
    [Serializable]
    public enum Tonality : byte
    {
        /// <summary>
        /// The values fit the byte base, and an unset Tonality reads as Major.
        /// </summary>
        Major = 0,
        Minor = 1
    }
}
