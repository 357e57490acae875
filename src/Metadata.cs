/*
 * Keeps a now-playing text for each of five stations and refreshes it by polling.
 * setMetaDataByIndex fetches JSON from the station's scrape URL. When that yields nothing, it
 * looks up the station's ID in a catalog JSON to get a second URL; the catalog is cached in a
 * static field and refetched on the hour or when empty. parseBoxMetaString then tries three JSON
 * shapes in turn and stores the first usable result in metaDataArray, which getMetaString reads.
 * All state is static, so every instance shares the arrays, the catalog cache and one HttpClient.
 * An index must lie in 0 to 4 for all three arrays.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Net.Cache;
using System.Threading.Tasks;
using System.IO;


namespace ElvaDex
{
    class Metadata
    {

        /// <summary>
        /// One scrape endpoint per station; its position is the station index shared with
        /// metaIDArray and metaDataArray. An empty entry makes setMetaDataByIndex store the
        /// NoMetaData text without fetching.
        /// </summary>
        public static string[] metaURLArray = {
            "https://scraper2.onlineradiobox.com/jp.boxjapancitypop?l=0",
            "https://scraper2.onlineradiobox.com/uk.boxjpop?l=0",
            "https://scraper2.onlineradiobox.com/jp.boxweebnetwork?l=0",
            "https://scraper2.onlineradiobox.com/uk.boxjazz?l=0",
            "https://scraper2.onlineradiobox.com/uk.boxlassical?l=0",
        };

        /// <summary>
        /// Catalog endpoints: setMetaDataDBJson tries strMetaDataDBUrl2 first and falls back to
        /// this one when the result is empty or not a BoxDataRoot.
        /// </summary>
        private const string strMetaDataDBUrl = "https://prod-api.radioapi.me/jcplayer/YOUR_INSTITUTION_ID";
        private const string strMetaDataDBUrl2 = "https://prod-api.radioapi.me/radios/YOUR_INSTITUTION_ID";
        /// <summary>
        /// Cached catalog JSON shared by all instances; an empty string means no catalog yet and
        /// triggers a fetch in setMetaDataByIndex.
        /// </summary>
        private static string strMetaDataDBJson = "";
        /// <summary>
        /// Catalog IDs, matched in parseBoxMetaURL against the Id of each BoxDataRoot entry, in the
        /// same order as metaURLArray.
        /// </summary>
        public static string[] metaIDArray = {
            "54443fd4-1d60-48c1-970f-7b40c145113d", //City
            "8df5c921-b572-4e76-a9b0-49512582e3d4", //JPOP
            "564db8c5-5143-4d73-8112-b1fe6bea14cc", //Anime
            "8bd4301d-4b07-4337-ad5c-fd47bebd2013", //Jazz
            "936a25c8-a12f-4f6b-a53f-6131ab8036a9", //Classical
        };

        /// <summary>
        /// Stored in place of a parse result that equals the slot's previous value, so for an
        /// unchanged track a slot alternates between this marker and the track text on successive
        /// polls.
        /// </summary>
        public const string BogusData = "BOGUS";
        /// <summary>
        /// Latest text per station, one slot per index; a slot stays empty until a fetch returns
        /// non-empty JSON.
        /// </summary>
        public static string[] metaDataArray = { "", "", "", "", "" };
        /// <summary>
        /// One HttpClient reused for every request from all instances.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        public Metadata()
        {
        }

        /// <summary>
        /// Downloads url as text. With bStreamEnc the body is read as UTF-8 unless a byte order
        /// mark says otherwise; without it GetStringAsync decodes it. Non-success statuses and
        /// network errors surface as exceptions, which every caller catches and logs.
        /// </summary>
        private async Task<string> getUrlContents(string url, bool bStreamEnc)
        {
            // Sets a process-wide default for WebRequest-based requests on each call, not just for
            // this request.
            WebRequest.DefaultCachePolicy = new RequestCachePolicy(RequestCacheLevel.Revalidate);

            string strRet = "";
            if (bStreamEnc)
            {
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, url);

                var response = await _httpClient.SendAsync(httpRequestMessage);
                response.EnsureSuccessStatusCode();

                Encoding enc = Encoding.GetEncoding("utf-8");

                using (var stream = await response.Content.ReadAsStreamAsync())
                using (var reader = new StreamReader(stream, enc, true))
                {
                    strRet = await reader.ReadToEndAsync();
                }
            }
            else
            {
                strRet = await _httpClient.GetStringAsync(url);
            }

            return strRet;
        }
        /// <summary>
        /// True only when both fields are non-null and non-empty; whitespace-only text still counts
        /// as valid.
        /// </summary>
        private bool checkMetaDataValid(String title, String artist)
        {
            if(title != "" &&  artist != ""
                && title != null && artist != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks a Json.NET error as handled so deserialization continues instead of throwing.
        /// </summary>
        public void HandleDeserializationError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorArgs)
        {
  
           errorArgs.ErrorContext.Handled = true;
        }

        /// <summary>
        /// Tries three response shapes in order and returns the first usable one, or "" when none
        /// fits; an exception in one attempt is logged and the next shape is tried. Example: a
        /// Title of "A - B" is returned unchanged by the first shape, while Title "B" with Artist
        /// "A" falls through and becomes "A - B".
        /// </summary>
        private String parseBoxMetaString(int index, string JSONString )
        {
            String separator = " - ";

            /*
            https://scraper2.onlineradiobox.com/jp.boxweebnetwork?l=0
            https://scraper2.onlineradiobox.com/jp.boxjapancitypop?l=0
            
            {"Playlist":[],
             "Title":"",
             "Position":0,
             "Updated":""}
            */
  
            try
            {
                // 1st API Formatter:
                BoxScraper jsonObject1 = JsonConvert.DeserializeObject<BoxScraper>(JSONString);

                // The hyphen must come after at least one character; a title that starts with "-"
                // or has no hyphen falls through to the next shape.
                if (jsonObject1 != null && jsonObject1.Title != "" && jsonObject1.Title != null &&
                    jsonObject1.Title.IndexOf("-") > 0)
                {
                    return jsonObject1.Title;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }

            // 2ndAPI Formatter:
            /*
            {"Title":"Boku No Chiisana Kakushiaji",
            "Artist":"Numakura Manami","Extra":"",
            "PlaylistDate":"2023-11-15T00:45:00"}
            */
            try
            {
                BoxObject3 jsonObject2 = JsonConvert.DeserializeObject<BoxObject3>(JSONString);

                if (jsonObject2 != null && checkMetaDataValid(jsonObject2.Title, jsonObject2.Artist))
                {
                    // Builds "Artist - Title", the same form the first shape returns as-is.
                    return jsonObject2.Artist + separator + jsonObject2.Title;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }

            try
            {
                // 3rd API Formatter:
                BoxObject3Alt jsonObject3 = JsonConvert.DeserializeObject<BoxObject3Alt>(JSONString);

                if (jsonObject3 != null && checkMetaDataValid(jsonObject3.Title, jsonObject3.Artist))
                {
                    return jsonObject3.Artist + separator + jsonObject3.Title;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }

            return "";
        }

        /// <summary>
        /// Finds the fallback metadata URL for a station. It returns the API field of the first
        /// catalog entry whose Id equals metaIDArray[index], or "" when the catalog is empty or
        /// unparsable, has no match, or throws while being scanned (for example, a missing Data
        /// list).
        /// </summary>
        private String parseBoxMetaURL(int index, string JSONString)
        {
            String strId = metaIDArray[index];
            String ret = "";

            /*
                {"data":[
                    {"id":"...",
                    "name":"...",
                    "API":"...",
                    "metadataUrl":"..."
                    }
                ]}
             */
            if ( isInvalidBoxRoot( JSONString ) )
            {
                return ret;
            }
            try
            {
                BoxDataRoot jsonObject = JsonConvert.DeserializeObject<BoxDataRoot>(JSONString);

                if (jsonObject != null)
                {
                    for (int i = 0; i < jsonObject.Data.Count; i++)
                    {
                        if (jsonObject.Data[i].Id == strId)
                        {
                            ret = jsonObject.Data[i].API;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }

            return ret;

        }
        /// <summary>
        /// True when the text is empty or Json.NET throws on it as a BoxDataRoot; a string that
        /// parses to null still counts as valid.
        /// </summary>
        private bool isInvalidBoxRoot( string JSONString )
        {
            bool testFailed = true;

            if( JSONString != "" )
            {
                try
                {
                    JsonConvert.DeserializeObject<BoxDataRoot>(JSONString);
                    testFailed = false;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }

            return testFailed;

        }
        /// <summary>
        /// Refreshes the catalog cache from the second endpoint, then from the first if that result
        /// is empty or unparsable. A fetch that throws leaves the previous value in place. Because
        /// this method is async void, callers cannot await it, and the cache changes whenever the
        /// requests finish.
        /// </summary>
        private async void setMetaDataDBJson()
        {
            try
            {
                strMetaDataDBJson = await getUrlContents(strMetaDataDBUrl2, true);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }

            if( isInvalidBoxRoot(strMetaDataDBJson ) )
            {
                try
                {
                    strMetaDataDBJson = await getUrlContents(strMetaDataDBUrl, true);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                isInvalidBoxRoot(strMetaDataDBJson);
            }
        }

        private static int prevHour = 0, prevMin = 0;
        /// <summary>
        /// True once per hour: at minute 0, when the hour differs from the last one recorded.
        /// Example: a call at 13:00 with prevHour 12 returns true and records 13, so further calls
        /// during 13:00 return false. Because prevHour starts at 0, a first call at 00:00 returns
        /// false.
        /// </summary>
        private bool isEveryHourTime()
        {
            DateTime now = DateTime.Now;
            int curHour = now.Hour;
            int curMin = now.Minute;
            if (curHour != prevHour && curMin == 0)
            {
                prevHour = curHour;
                prevMin = curMin;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates metaDataArray[index] in the background; callers cannot await it and read the
        /// result later through getMetaString. If neither the station URL nor the catalog fallback
        /// returns text, the slot keeps its old value.
        /// </summary>
        public async void setMetaDataByIndex(int index)
        {
            String strMetaURL = metaURLArray[index];
            if (strMetaURL == "")
            {
                metaDataArray[index] = Properties.Resources.NoMetaData;
                return;
            }
            string JSONString = "";
            try
            {
                JSONString = await getUrlContents(strMetaURL, true);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            // An empty or failed primary fetch switches to the catalog route.
            if (JSONString == "")
            {
                if (isEveryHourTime() || strMetaDataDBJson == "")
                {
                    // Not awaited, so the lookup below uses whatever catalog is cached at this
                    // moment; a refresh only takes effect for later calls.
                    setMetaDataDBJson();
                }

                String strMetaURL2 = parseBoxMetaURL(index, strMetaDataDBJson);

                if (strMetaURL2 != "")
                {
                    try
                    {
                        JSONString = await getUrlContents(strMetaURL2, true);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                    }
                }
            }

            if (JSONString != "")
            {
                String metaString = parseBoxMetaString(index, JSONString);
                // Any parse result that differs from the slot, including "", is stored as it is; a
                // repeat is replaced by BogusData.
                if (metaString == metaDataArray[index])
                {
                    metaDataArray[index] = BogusData;
                }
                else
                {
                    metaDataArray[index] = metaString;
                }
            }
        }

        /// <summary>
        /// Returns the slot as last written: "", the NoMetaData text, BogusData, or track text.
        /// </summary>
        public String getMetaString(int index)
        {
            return metaDataArray[index];
        }

    }
}
