/*
 * Checks the Manager behind the localised texts served by Resources. The tests cover the English
 * default, saving the text data to the temp folder and reloading it with the same rows, German
 * falling back to English for untranslated texts, and culture lookups that tell cultures in use
 * from all known ones.
 */
using System.IO;
using System.Linq;
using DravaLia.EzRes.Client.Data;
using DrummaTicks.EzRes;
using Xunit;

namespace DravaLia.Tests
{
    public class TextsTests
    {
        [Fact]
        public void TextsComeInTheDefaultCulture()
        {
            Assert.Equal("English", Manager.CurrentCulture.Name);
            Assert.Equal("Speed Trainer", Resources.SpeedTrainer);
            Assert.Equal("Tempo", Resources.ToolTips.Tempo);
        }

        [Fact]
        public void SavedTextsGoToTheTempFolderAndReadBack()
        {
            ezrData data = Manager.Data;
            data.Save();
            // GetDirectoryName drops the trailing separator that GetTempPath keeps, so it is added
            // back before comparing.
            Assert.Equal(Path.GetTempPath(), Path.GetDirectoryName(data.FileName) + Path.DirectorySeparatorChar);
            Assert.Equal(data.ResourceDetail.Rows.Count, new ezrData(data.FileName).ResourceDetail.Rows.Count);
        }

        [Fact]
        public void GermanFallsBackToEnglishWhereUntranslated()
        {
            Culture english = Manager.CurrentCulture;
            // CurrentCulture is shared static state, so the finally block restores English for the
            // other tests.
            Manager.CurrentCulture = Manager.GetCultureFromEnglishName("German");
            try
            {
                Assert.Equal("Tempotrainer", Resources.SpeedTrainer);
                // GridEditMode has no German text here and comes back in English.
                Assert.Equal("Grid Edit Mode", Resources.GridEditMode);
            }
            finally
            {
                Manager.CurrentCulture = english;
            }
        }

        [Fact]
        public void CultureListsTellInUseFromComplete()
        {
            // CultureList holds only the cultures in use. The names are sorted before comparing so
            // that the list's order does not matter.
            Assert.Equal(new[] { "English", "German" }, Manager.CultureList.Select(c => c.Name).OrderBy(n => n));
            // The complete list also counts French, which is not in use, giving three.
            Assert.Equal(3, Manager.CompleteCultureList.Count);
            // The lookup ignores case and surrounding spaces, so " FRENCH " finds French, while an
            // unknown name gives null.
            Culture french = Manager.GetCultureFromEnglishName(" FRENCH ");
            Assert.False(french.IsInUse);
            Assert.Same(french, Manager.GetCultureFromID(french.ID));
            Assert.Null(Manager.GetCultureFromEnglishName("Klingon"));
        }
    }
}
