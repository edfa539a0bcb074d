/*
 * Tracks one payload file of a package: its name and size in kilobytes, verify and cache timings
 * and attempt counts, and the download URL with the method used to fetch it. SetDownloadUrl fixes
 * the URL once. After that, each retry switches between BITS and WinINet by swapping the URL text
 * between "bits:" and "http:".
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class Payload
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public ulong Size { get; set; }
        public DateTime VerifyStarted { get; set; }
        public DateTime VerifyFinished { get; set; }
        public DateTime CacheStarted { get; set; }
        public DateTime CacheFinished { get; set; }
        public uint NumberOfVerifyAttempts { get; set; }
        public uint NumberOfCacheAttempts { get; set; }
        public CacheOperation CachOperation { get; set; }
        public Downloader LastGoodDownloadMethod { get; set; }
        public Downloader CurrentDownloadMethod { get; set; }
        public string DownloadUrl { get; set; }
        public int NumberOfDownloadAttempts { get; set; }

        public Payload()
        {
        }

        /// <summary>
        /// Every bundle payload entry with a matching Id is applied, so on duplicates the last one
        /// wins; if none matches, Name stays null and Size stays 0.
        /// </summary>
        public Payload(string PayloadId, BundleInfo bundleInfo)
        {
            this.Id = PayloadId;

            foreach (PayloadInfo payloadInfo in bundleInfo.Payloads)
            {
                // Integer division truncates: 1500 bytes become 1 KB, and anything under 1024
                // bytes becomes 0.
                if (payloadInfo.Id == PayloadId)
                {
                    // save it in kb
                    this.Size = Convert.ToUInt64(payloadInfo.Size)/1024; 
                    this.Name = payloadInfo.Name;
                }
            }
            this.NumberOfCacheAttempts = 0;
            this.NumberOfVerifyAttempts = 0;
            this.CacheStarted = DateTime.MinValue;
            this.VerifyStarted = DateTime.MinValue;
            this.CachOperation = CacheOperation.Copy;
        }

        /// <summary>
        /// The first non-empty URL sticks, and later calls return early. An empty or null URL is
        /// stored without setting a method, so a later call can still set both.
        /// </summary>
        public void SetDownloadUrl(string downloadUrl)
        {
            if (String.IsNullOrEmpty(this.DownloadUrl) == false)
            {
                return;
            }
            this.DownloadUrl = downloadUrl;

            if (String.IsNullOrEmpty(downloadUrl))
            {
                return;
            }
            this.CurrentDownloadMethod = ParseProtocolFromUrl(downloadUrl);
        }

        public void IncrementDownloadAttemptsAndChangeDownloadMethod()
        {
            if (String.IsNullOrEmpty(this.DownloadUrl))
            {
                throw new ArgumentException("DownloadUrl is empty");
            }

            if (this.NumberOfDownloadAttempts == 0)
            {
                if (this.LastGoodDownloadMethod == Downloader.BITS)
                {
                    this.SetBits();
                }
                else
                {
                    this.SetWinINet();
                }
            }
            else if (0 < this.NumberOfDownloadAttempts)
            {
                if (Downloader.BITS == this.CurrentDownloadMethod)
                {
                    this.SetWinINet();
                }
                else
                {
                    this.SetBits();
                }
            }

            this.NumberOfDownloadAttempts += 1;
        }

        /// <summary>
        /// The check is case-sensitive, so a URL starting with "BITS:" counts as WinINet.
        /// </summary>
        private Downloader ParseProtocolFromUrl(string url)
        {
            if (!url.StartsWith("bits:"))
            {
                return Downloader.WinINet;
            }
            return Downloader.BITS;
        }

        private void SetBits()
        {
            // Replace swaps every occurrence in the URL, not only the one at the start.
            this.DownloadUrl = this.DownloadUrl.Replace("http:", "bits:");
            this.CurrentDownloadMethod = Downloader.BITS;
        }

        private void SetWinINet()
        {
            this.DownloadUrl = this.DownloadUrl.Replace("bits:", "http:");
            this.CurrentDownloadMethod = Downloader.WinINet;
        }
    }
}
