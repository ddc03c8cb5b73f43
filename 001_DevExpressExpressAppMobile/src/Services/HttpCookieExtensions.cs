/*
 * Builds a Set-Cookie header value from an HttpCookie, and parses a Cookie request header into
 * HttpCookie objects keyed by name, so cookies can be written and read as plain header strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace DevExpress.ExpressApp.Mobile.Services {
    public static class HttpCookieExtensions {
        // The value of a Set-Cookie header for the cookie.
        public static string ToSetCookieHeader(this HttpCookie cookie) {
            StringBuilder header = new StringBuilder(cookie.Name + "=" + cookie.Value);
            // MinValue means no expiry was set, so no expires attribute is written and the cookie
            // stays a session cookie. Otherwise the time is written in UTC with the "R" pattern.
            if (cookie.Expires != DateTime.MinValue) {
                header.Append("; expires=" + cookie.Expires.ToUniversalTime().ToString("R", CultureInfo.InvariantCulture));
            }
            header.Append("; path=" + (cookie.Path ?? "/"));
            if (cookie.Domain != null) {
                header.Append("; domain=" + cookie.Domain);
            }
            if (cookie.Secure) {
                header.Append("; secure");
            }
            if (cookie.HttpOnly) {
                header.Append("; HttpOnly");
            }
            return header.ToString();
        }
        // The cookies of a Cookie request header ("a=1; b=2"), by name.
        public static Dictionary<string, HttpCookie> ParseCookies(string cookieHeader) {
            Dictionary<string, HttpCookie> cookies = new Dictionary<string, HttpCookie>();
            foreach (string part in cookieHeader.Split(';')) {
                int separator = part.IndexOf('=');
                // Parts without '=', or with '=' first (so no name), are skipped. A repeated name
                // keeps its last value, and a value may contain more '=', e.g. "a=1; b=x=y" gives
                // a="1" and b="x=y".
                if (separator > 0) {
                    string name = part.Substring(0, separator).Trim();
                    cookies[name] = new HttpCookie(name, part.Substring(separator + 1).Trim());
                }
            }
            return cookies;
        }
    }
}
