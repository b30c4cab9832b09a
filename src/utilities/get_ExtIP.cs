/*
 * Finds the machine's public IP address by downloading a web page and taking a dotted address out
 * of its HTML title; download errors reach the caller unchanged.
 */
using System.Text;
using System.Net;
using System.Text.RegularExpressions;

namespace MIVAVEL.utilities
{
    public static class get_ExtIP
    {
        public static IPAddress GetExternalIp()
        {
            const string ipAddressUrl = @"http://whatismyip.com";
            // Lookbehind and lookahead keep only the dotted text between TITLE tags, and the match
            // is case-sensitive.
            const string ipAddressRegx =
                @"(?<=<TITLE>.*)\d*\.\d*\.\d*\.\d*(?=</TITLE>)";

            var client = new WebClient();
            var encoding = new UTF8Encoding();
            var html = ""; try
            {
                html = encoding.GetString(client.DownloadData(ipAddressUrl));
            }
            catch
            {
                throw;
            }

            var regex = new Regex(ipAddressRegx);
            var match = regex.Match(html);
            IPAddress retVal = null;
            // With no match the method returns null instead of throwing.
            if (match.Success)
            {
                retVal = System.Net.IPAddress.Parse(match.Value);
            }

            return retVal;
        }
    }
}
