namespace ChargeCards.Utils
{
    using System;
    using System.Net;

    /// <summary>
    /// Web Client that uses a short timeout and no keep-alive.
    /// </summary>
    public class NoKeepAlivesWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // The timeout is in milliseconds, so a request that has no reply after three seconds
            // fails.
            request.Timeout = 3000;
            // Only HTTP requests have keep-alive. Other schemes such as file or ftp keep the
            // timeout alone.
            if (request.GetType() == typeof(HttpWebRequest))
            {
                ((HttpWebRequest)request).KeepAlive = false;
            }
            return request;
        }
    }
}
