using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Wamp_Server_Host_Manager
{
    public class VirtualHost
    {
        /// <summary>
        /// This host name is placed between <VirtualHost and PortNumber>
        /// </summary>
        public string HostName { get; set; } = null;
        /// <summary>
        /// This port number is placed after HostName and a colon
        /// </summary>
        public string PortNumber { get; set; } = null;
        /// <summary>
        /// Value for ServerName, ie hostname you want to assign
        /// </summary>
        public string ServerName { get; set; } = null;
        /// <summary>
        /// Document Root of this virtual host
        /// </summary>
        public string DocumentRoot { get; set; } = string.Empty;

        /// <summary>
        /// An alternate URL that will be used
        /// </summary>
        public string ServerAlias { get; set; } = null;
        /// <summary>
        /// Each Directory property, normally only one
        /// but could have more
        /// </summary>
        public List<string> DirectoryProps { get; set; } = new List<string>();

        /// <summary>
        /// Turns this object into apache Conf Template
        /// </summary>
        public string ToTemplate()
        {
            StringBuilder strBuilder = new StringBuilder();
            // With PortNumber null or empty the header holds only HostName, e.g. "*" gives
            // "<VirtualHost *>"; with "80" it gives "<VirtualHost *:80>".
            strBuilder.Append("<VirtualHost " + (isNullOrEmpty(PortNumber) ? HostName : (HostName + ":" + PortNumber)) + ">" + Environment.NewLine);
            strBuilder.Append(string.Format("\tServerName {0}", ServerName) + Environment.NewLine);
            if (!isNullOrEmpty(ServerAlias))
            {
                strBuilder.Append(string.Format("\tServerAlias {0}", ServerAlias) + Environment.NewLine);
            }
            // If Document Root is not empty, make it
            if (!isNullOrEmpty(DocumentRoot))
            {
                // Surrounding double quotes are stripped before the path is re-quoted, so a root
                // stored as "\"c:/www\"" still produces a single pair of quotes.
                strBuilder.Append(string.Format("\tDocumentRoot \"{0}\"", DocumentRoot.Trim(new char[] { '"' })) + Environment.NewLine);
            }
            // The Directory block is always written, even when DocumentRoot is empty, giving
            // "<Directory \"/\">"; a null DocumentRoot throws here since Trim is called on it. A
            // slash is appended to the path, e.g. "c:/www" becomes "c:/www/".
            strBuilder.Append(string.Format("\t<Directory \"{0}/\">", DocumentRoot.Trim(new char[] { '"' })) + Environment.NewLine);
            foreach (var item in DirectoryProps)
            {
                // Null or empty entries in DirectoryProps are skipped, so blank lines never appear
                // inside the Directory block.
                if (!isNullOrEmpty(item))
                {
                    strBuilder.Append(string.Format("\t\t{0}", item) + Environment.NewLine);
                }
            }
            strBuilder.Append("\t</Directory>" + Environment.NewLine);
            // The extra newline leaves one blank line between consecutive VirtualHost blocks when
            // templates are concatenated.
            strBuilder.Append("</VirtualHost>" + Environment.NewLine + Environment.NewLine);

            return strBuilder.ToString();
        }

        /// <summary>
        /// Returns the top part of the Httpd-vhost file
        /// </summary>
        public static string TemplateTop()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("# Virtual Hosts" + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Return the host definition for this specific virtual host
        /// </summary>
        public string ToDriveHostTemplate()
        {
            StringBuilder strBuilder = new StringBuilder();
            // The leading newline separates this entry from whatever was appended before it, such
            // as the header text.
            strBuilder.Append(Environment.NewLine);
            // Each site maps to both the IPv4 and IPv6 loopback, so the ServerName resolves
            // locally whichever address family the browser tries first.
            strBuilder.Append(string.Format("127.0.0.1\t{0}", ServerName) + Environment.NewLine);
            strBuilder.Append(string.Format("::1\t{0}", ServerName) + Environment.NewLine);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Returns the top part of the hosts file
        /// </summary>
        public static string ToDriveHostTemplateTop()
        {
            // This text is only comments and blank lines, so the hosts file carries no active
            // mappings until ToDriveHostTemplate output is appended.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("# Copyright (c) 1993-2009 Microsoft Corp." + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            strBuilder.Append("# This is a sample HOSTS file used by Microsoft TCP/IP for Windows." + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            strBuilder.Append("# This file contains the mappings of IP addresses to host names. Each" + Environment.NewLine);
            strBuilder.Append("# entry should be kept on an individual line. The IP address should" + Environment.NewLine);
            strBuilder.Append("# be placed in the first column followed by the corresponding host name." + Environment.NewLine);
            strBuilder.Append("# The IP address and the host name should be separated by at least one" + Environment.NewLine);
            strBuilder.Append("# space." + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            strBuilder.Append("# Additionally, comments (such as these) may be inserted on individual" + Environment.NewLine);
            strBuilder.Append("# lines or following the machine name denoted by a '#' symbol." + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            strBuilder.Append("# For example:" + Environment.NewLine);
            strBuilder.Append("#" + Environment.NewLine);
            strBuilder.Append("#      102.54.94.97     rhino.acme.com          # source server" + Environment.NewLine);
            strBuilder.Append("#       38.25.63.10     x.acme.com              # x client host" + Environment.NewLine);
            strBuilder.Append(Environment.NewLine);
            strBuilder.Append("# localhost name resolution is handled within DNS itself." + Environment.NewLine);
            strBuilder.Append("#	127.0.0.1       localhost" + Environment.NewLine);
            strBuilder.Append("#	::1             localhost" + Environment.NewLine);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Tests for null or empty
        /// </summary>
        /// <param name="text">String to check</param>
        /// <returns>True or false</returns>
        public static bool isNullOrEmpty(string text)
        {
            if (text == null)
            {
                return true;
            }
            else
            {
                if (text == string.Empty)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only the writes to the console have an effect: "10: Hello! str1", then actionParam with
        /// 20 and "sss2" when it is not null. The other statements compute values that are never
        /// used.
        /// </summary>
        public void doSomething(Action<int, string> actionParam)
        {
            Action<int, string> localFunction = (int m, string s) =>
            {
                Console.WriteLine(string.Format("{0}: Hello! {1}", m, s));
            };

            Func<int, int> squareFunction = null;

            // squareFunction is null, so the null-conditional call yields a null int?, and the
            // comparison below is false.
            int? test = squareFunction?.Invoke(10);

            if (test > 0)
            {

            }

            Guid? guid = null;

            List<string> testEmp = new List<string>();

            if (!guid.HasValue || guid == Guid.Empty)
            {
            }

            if ((guid ?? Guid.Empty) == Guid.Empty)
            {
            }

            testEmp = null;
            int v = 10;

            // testEmp is null, so the count falls back to 0 and the condition is false.
            if ((testEmp?.Count() ?? 0) > v)
            {
            }

            string s1 = null;

            localFunction(10, "str1");

            if (actionParam != null)
            {
                actionParam(20, "sss2");
            }

            int length = s1?.Length ?? 0;

            SomeClass.TimesFive(10);
            SomeClass c = new SomeClass
            {
                Result = 9,
                Input = 12
            };

            int tt = c.Result;
            int gg = c.Input;

        }
    }

    class SomeClass
    {
        public int Result { get; set; } = 12;
        public int Input = 0;

        public void SetResultToTenTimesInput()
        {
            // Result becomes ten times Input, e.g. Input 12 gives 120.
            Result = Input * 10;
        }
        /// <summary>
        /// Returns five times the input, e.g. 10 gives 50.
        /// </summary>
        public static int TimesFive(int v)
        {
            return v * 5;
        }
    }
}
