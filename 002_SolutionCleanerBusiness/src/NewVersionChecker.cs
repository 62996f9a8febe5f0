/*
 * Downloads an XML update document from a URL in the background and reports whether it announces a
 * version newer than the running program. DoCheck only starts the download.
 * WebClient_DownloadStringCompleted parses the reply, requires the updateinfo element's
 * applicationname attribute to match, and compares its version element with the stored version. It
 * then raises OnNewVersionChecked with that result, the version text and the update URL. A failed
 * or blank download raises no event.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Linq;

using SolutionCleaner.Business.EventArguments;

namespace SolutionCleaner.Business
{
    public class NewVersionChecker
    {
        private string _Url;
        private string _ApplicationName;

        private Version _MainProgramVersion;

        public NewVersionChecker(string aUrl, string aApplicationName, Version aMainProgramVersion)
        {
            _Url = aUrl;
            _ApplicationName = aApplicationName;
            _MainProgramVersion = aMainProgramVersion;
        }

        public void DoCheck()
        {
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadStringCompleted += WebClient_DownloadStringCompleted;
                webClient.DownloadStringAsync(new Uri(_Url));
            }
        }

        private void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error == null && string.IsNullOrWhiteSpace(e.Result) == false)
            {
                XElement updateInfoElement;

                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // A DOCTYPE is skipped rather than rejected, and with no resolver nothing outside
                // the reply is fetched while parsing.
                xmlReaderSettings.DtdProcessing = DtdProcessing.Ignore;
                xmlReaderSettings.XmlResolver = null;

                using (XmlReader xmlReader = XmlReader.Create(new StringReader(e.Result), xmlReaderSettings))
                {
                    updateInfoElement = XDocument.Load(xmlReader).Element("updateinfo");
                }

                if (updateInfoElement.Attribute("applicationname").Value == _ApplicationName)
                {
                    XElement versionElement = updateInfoElement.Element("version");
                    XElement releasedateElement = updateInfoElement.Element("releasedate");
                    XElement updateUrlElement = updateInfoElement.Element("updateurl");

                    Version newVersion = new Version(versionElement.Value);

                    int compareResult = newVersion.CompareTo(_MainProgramVersion);

                    if (_OnNewVersionChecked != null)
                    {
                        _OnNewVersionChecked(this, new OnNewVersionCheckedEventArgument(compareResult > 0, versionElement.Value, updateUrlElement.Value));
                    }
                }
                else
                {
                    throw new Exception("Application name does not match web update file");
                }
            }
        }

        private event EventHandler<OnNewVersionCheckedEventArgument> _OnNewVersionChecked;
        public event EventHandler<OnNewVersionCheckedEventArgument> OnNewVersionChecked
        {
            add { _OnNewVersionChecked += value; }
            remove { _OnNewVersionChecked -= value; }
        }
    }
}
