// Stand-in for the Facebook SDK's OAuth classes that FrmFaceBookLogin uses. Facebook sign-in is
// an outside service that cannot be reached here: the client builds the login address as the SDK
// does, and a result is parsed from the redirect address the sign-in page would send back.
using System;
using System.Collections.Generic;
using System.Web;

namespace Facebook
{
    public class FacebookOAuthClient
    {
        public string AppId { get; set; }

        public Uri GetLoginUrl(IDictionary<string, object> parameters)
        {
            string query = "client_id=" + HttpUtility.UrlEncode(AppId)
                + "&redirect_uri=" + HttpUtility.UrlEncode("https://www.facebook.com/connect/login_success.html");
            foreach (KeyValuePair<string, object> p in parameters)
                query += "&" + HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(Convert.ToString(p.Value));
            return new Uri("https://www.facebook.com/dialog/oauth?" + query);
        }
    }

    public class FacebookOAuthResult
    {
        public string AccessToken { get; private set; }

        public string Error { get; private set; }

        public bool IsSuccess
        {
            get { return !string.IsNullOrEmpty(AccessToken); }
        }

        /// <summary>
        /// A redirect to login_success.html carries access_token in its fragment, or error in its
        /// query; any other address is not a result.
        /// </summary>
        public static bool TryParse(Uri url, out FacebookOAuthResult result)
        {
            result = null;
            if (url == null || !url.AbsolutePath.EndsWith("/connect/login_success.html"))
                return false;
            var fragment = HttpUtility.ParseQueryString(url.Fragment.TrimStart('#'));
            var query = HttpUtility.ParseQueryString(url.Query);
            result = new FacebookOAuthResult { AccessToken = fragment["access_token"], Error = query["error"] };
            return result.IsSuccess || result.Error != null;
        }
    }
}
