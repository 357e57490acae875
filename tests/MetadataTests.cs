using ElvaDex;
using ElvaDex.Properties;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Through the stand-in for the metadata hosts, which serves the files that these tests write
    /// to RADIO_API_DIR. Each test keeps to channels of its own: Metadata's arrays are static.
    /// </summary>
    public class MetadataTests
    {
        private static void Serve(string path, string body)
        {
            path = Path.Combine(Environment.GetEnvironmentVariable("RADIO_API_DIR"), path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, body);
        }

        /// <summary>
        /// Takes the step until the condition holds, for ten seconds at most. Pumps messages: where a
        /// Form1 was made, Metadata's awaits go on in its message loop.
        /// </summary>
        private static void Until(Func<bool> done, Action step)
        {
            for (int i = 0; i < 50 && !done(); i++)
            {
                step();
                Thread.Sleep(200);
                Application.DoEvents();
            }
            Assert.True(done());
        }

        [Fact]
        public void ScraperTitleOrElseTitleAndArtistAreStored()
        {
            var metadata = new Metadata();
            Serve("uk.boxjpop", "{\"Title\":\"Artist - Song\"}");
            Until(() => metadata.getMetaString(1) == "Artist - Song", () => metadata.setMetaDataByIndex(1));
            // No dash in Title: the second shape gives "Artist - Title".
            Serve("uk.boxjpop", "{\"Title\":\"Song\",\"Artist\":\"Singer\"}");
            Until(() => metadata.getMetaString(1) == "Singer - Song", () => metadata.setMetaDataByIndex(1));
        }

        [Fact]
        public void LineKeepsTheTitleOnBogusDataAndShowsNoMetaDataForNothing()
        {
            Serve("jp.boxjapancitypop", "{\"Title\":\"Artist - Song\"}");
            using (var form = new Form1())
            {
                var line = form.contextMenuStrip1.Items[1];
                Until(() => line.Text == "Artist - Song", () => form.timer1_Tick(null, null));
                Until(() => Metadata.metaDataArray[0] == Metadata.BogusData, () => { });
                form.timer1_Tick(null, null);
                Assert.Equal("Artist - Song", line.Text);
                Serve("jp.boxjapancitypop", "{}");
                Until(() => line.Text == Resources.NoMetaData, () => form.timer1_Tick(null, null));
            }
        }

        [Fact]
        public void EmptyOrErrorScraperAnswerFallsBackToTheDirectoryEntryOfTheChannel()
        {
            var metadata = new Metadata();
            Serve("uk.boxjazz", "");
            Serve("radios/YOUR_INSTITUTION_ID", "{\"data\":[" +
                "{\"id\":\"" + Metadata.metaIDArray[2] + "\",\"API\":\"https://prod-api.radioapi.me/anime\"}," +
                "{\"id\":\"" + Metadata.metaIDArray[3] + "\",\"API\":\"https://prod-api.radioapi.me/jazz\"}]}");
            Serve("jazz", "{\"Title\":\"Song\",\"Artist\":\"Singer\"}");
            Until(() => metadata.getMetaString(3) == "Singer - Song", () => metadata.setMetaDataByIndex(3));
            // An error status, here 404 with its error page, falls back as well.
            File.Delete(Path.Combine(Environment.GetEnvironmentVariable("RADIO_API_DIR"), "uk.boxjazz"));
            Serve("jazz", "{\"Title\":\"Other\",\"Artist\":\"Singer\"}");
            Until(() => metadata.getMetaString(3) == "Singer - Other", () => metadata.setMetaDataByIndex(3));
        }

        [Fact]
        public void EmptyUrlGivesNoMetaData()
        {
            string url = Metadata.metaURLArray[4];
            Metadata.metaURLArray[4] = "";
            new Metadata().setMetaDataByIndex(4);
            Metadata.metaURLArray[4] = url;
            Assert.Equal(Resources.NoMetaData, Metadata.metaDataArray[4]);
        }
    }
}
