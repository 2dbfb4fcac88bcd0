/*
 * Reads the directory users under a configured root and writes them as a javascript array literal,
 * which the user controls register on the page. The root comes from the LdapRoot app setting, with
 * a built-in path used when that setting is absent.
 */
using GarviVel.DirectoryServices.Linq;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Collections;

namespace Telnenor.ActiveDirectoryLDAP
{
    internal static class LDAP
    {
        /// <summary>
        /// The ROOT LDAP path.
        /// </summary>
        static DirectoryEntry ROOT = new DirectoryEntry(System.Configuration.ConfigurationManager.AppSettings["LdapRoot"] ?? "LDAP://directory-host.example");

        /// <summary>
        /// Gets the AD users.
        /// </summary>
        public static IEnumerable<User> GetADUsers()
        {
            // ToList runs the directory search once, so the ordered result can be cached and
            // enumerated again without a new query; the sort by Name happens in memory.
            return new DirectorySource<User>(ROOT, SearchScope.Subtree).Where(usr => usr.Name == "*").ToList().OrderBy(user => user.Name);
        }

        /// <summary>
        /// Obtains the string values from IE enumerable.
        /// </summary>
        /// <param name="ien">The ien.</param>
        public static String ObtainStringValuesFromIEnumerable(IEnumerable<User> ien)
        {
            String user_data = @"var mydata = [";

            foreach (User user in ien)
            {
                Type type = user.GetType();
                PropertyInfo[] properties = type.GetProperties();

                user_data += "{";

                foreach (PropertyInfo info in properties)
                {
                    object value = info.GetValue(user, null);

                    // Each public property becomes an unquoted key, and a null value is written as
                    // an empty string.
                    user_data += info.Name + ": \"" + EscapeJavaScript(Convert.ToString(value)) + "\", ";
                }

                // Cuts off the comma and space after the last property.
                user_data = user_data.Remove(user_data.LastIndexOf(','));
                user_data += "},";
            }

            int lastComma = user_data.LastIndexOf(',');
            // With no users there is no comma, and the result is "var mydata = [];".
            if (lastComma >= 0)
                user_data = user_data.Remove(lastComma);

            user_data = user_data + @"];";

            return user_data;
        }

        /// <summary>
        /// Escapes a value for use inside a double-quoted javascript string.
        /// </summary>
        private static String EscapeJavaScript(String text)
        {
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\u003c");
        }
    }
}
