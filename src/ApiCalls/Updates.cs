/*
 * Fetches update information with a blocking HTTP GET to the configured updates address and
 * returns it as UpdatesOut, or null if the request or deserialization fails or the status is
 * unsuccessful.
 */
using System;
using Atomic.Api;
using Core.Common;
using System.Net.Http;
using System.Net.Http.Headers;

namespace SmartEdit.ApiCalls
{
    public class Updates
    {
        public UpdatesOut CheckForUpdates()
        {
            UpdatesOut contentOut = null;

            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(Config.UpdatesAddress);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // The request URL is the full configured address, so the GET goes there
                    // whatever BaseAddress holds.
                    string url = Config.UpdatesAddress;

                    // Blocks until the response arrives.
                    HttpResponseMessage response = client.GetAsync(url).Result;

                    // A non-success status is not logged; the method just returns null.
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            // A body that cannot be read as UpdatesOut is logged here and leaves
                            // the result null.
                            contentOut = response.Content.ReadAsAsync<UpdatesOut>().Result;
                        }
                        catch (Exception ex)
                        {
                            Logger.LogException(ex, false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.LogException(ex, false);
            }

            // Callers must handle null.
            return contentOut;
        }
    }
}
