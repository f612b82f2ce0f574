/*
 * Holds the device address and update URL read from the application configuration, plus the helper
 * that sends HTTP GET requests to the device. The forms talk to the device through Request, and an
 * empty string is its only failure signal. Callers compare against "" instead of catching
 * exceptions.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace ADU
{
    public delegate void Delegate_Thread_Monitor(string status);

    public static class Module1
    {
        public static string DeviceAddress = ConfigurationManager.AppSettings["DeviceAddress"];
        public static string UpdateUrl = ConfigurationManager.AppSettings["UpdateUrl"];

        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        // Asks the Air Direct for http://<DeviceAddress>/<path>; "" when it does not answer.
        public static string Request(string path)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create("http://" + DeviceAddress + "/" + path);
                // Two-second limits on connecting and reading keep a silent device from blocking
                // the UI thread for long, since the forms call this helper from there.
                httpWebRequest.Timeout = 2000;
                httpWebRequest.ReadWriteTimeout = 2000;
                using (WebResponse response = httpWebRequest.GetResponse())
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return streamReader.ReadToEnd();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
