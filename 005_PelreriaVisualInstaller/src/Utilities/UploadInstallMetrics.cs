using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// Posts the installation status as XML to the metrics service and returns its answer. The
    /// service address is the bundle string variable InstallMetricsUrl when the bundle defines it.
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

            byte[] body;
            using (var stream = new MemoryStream())
            {
                new XmlSerializer(typeof(StatusInfo)).Serialize(stream, statusInfo);
                body = stream.ToArray();
            }

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/xml";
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
