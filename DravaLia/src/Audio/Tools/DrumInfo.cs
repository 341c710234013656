using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DravaLia.Audio.Tools
{
    /// <summary>
    /// The drum kits as a list source: each row of DataView is a kit with its drum group and MIDI
    /// channel.
    /// </summary>
    public class DrumInfo : IListSource
    {
        public DataTable DataView = new DataTable();

        public DrumInfo()
        {
            DataView.Columns.Add("Kit", typeof(string));
            DataView.Columns.Add("DrumGroup", typeof(string));
            DataView.Columns.Add("Channel", typeof(int));
        }

        public bool ContainsListCollection
        {
            get { return false; }
        }

        public IList GetList()
        {
            return DataView.DefaultView;
        }
    }
}
