/*
 * Downloads the resource at a URI into infopdf.pdf, inside a folder named by the date argument
 * under the current working directory.
 */
using System;
using System.IO;
using System.Net;

namespace Advocate
{
    public class Downloader
    {
        public Downloader()
        {

        }

        public static void SaveFile(string date, string uri)
        {
            // Any exception, such as a missing date folder or a failed download, is caught and
            // discarded, so the caller gets no sign of failure.
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + "/" + date + "/infopdf.pdf"))
                    {
                        File.Delete(Directory.GetCurrentDirectory() + "/" + date + "/infopdf.pdf");
                    }
                    webClient.DownloadFile(uri, Directory.GetCurrentDirectory() + "/" + date + "/infopdf.pdf");
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
