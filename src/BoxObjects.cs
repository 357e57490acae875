using System;
using System.Collections.Generic;

namespace ElvaDex
{
    /// <summary>
    /// The scraper's answer: {"Playlist":[], "Title":"", "Position":0, "Updated":""}.
    /// </summary>
    class BoxScraper
    {
        public String Title { get; set; }
    }

    /// <summary>
    /// {"Title":"...", "Artist":"...", "Extra":"", "PlaylistDate":"..."}.
    /// </summary>
    class BoxObject3
    {
        public String Title { get; set; }
        public String Artist { get; set; }
    }

    class BoxObject3Alt : BoxObject3
    {
    }

    /// <summary>
    /// The channel directory: {"data":[{"id":"...", "name":"...", "API":"...", "metadataUrl":"..."}]}.
    /// </summary>
    class BoxDataRoot
    {
        public List<BoxData> Data { get; set; }
    }

    class BoxData
    {
        public String Id { get; set; }
        public String API { get; set; }
    }
}
