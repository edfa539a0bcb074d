using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// Posts the installation status as JSON to the metrics service and returns its answer. The
    /// service address is the bundle string variable InstallMetricsUrl when the bundle defines it;
    /// the default one is a placeholder.
    /// </summary>
    public static class UploadInstallMetrics
    {
        public const string MetricsUrlVariable = "InstallMetricsUrl";
        public const string DefaultMetricsUrl = "https://metrics.product-vendor.example/visual-installer/install";

        public static string Upload(StatusInfo statusInfo, string appSecret, MainWindowViewModel mainWindowViewModel)
        {
            var variables = mainWindowViewModel.Model.Engine.StringVariables;
            string url = variables.Contains(MetricsUrlVariable) ? variables[MetricsUrlVariable] : DefaultMetricsUrl;
            mainWindowViewModel.Model.Logger.Log("Uploading install metrics to " + url);
            return Send(url, statusInfo, appSecret);
        }

        /// <summary>
        /// Posts the status to the address. The status types have no parameterless constructors,
        /// so they are written by their public properties as JSON.
        /// </summary>
        public static string Send(string url, StatusInfo statusInfo, string appSecret)
        {
            byte[] body = Encoding.UTF8.GetBytes(new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(statusInfo));

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Headers["AppSecret"] = appSecret ?? string.Empty;
            request.ContentLength = body.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return string.Format("{0} {1}", (int)response.StatusCode, reader.ReadToEnd());
            }
        }
    }
}
