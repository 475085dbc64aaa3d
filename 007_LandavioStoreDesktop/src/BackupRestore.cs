/*
 * Reads database connection parts, the database version and the company name from the application
 * configuration, and derives the database folder from the program's base directory. Each
 * connection getter loads the databaseSettings section afresh and splits its db.connectionString
 * value on semicolons. It returns the first segment that contains its key, or a fixed default when
 * the string is empty or no segment matches. No state is kept between calls, so the getters can be
 * called in any order.
 */
using System;
using System.Data.Common;
using log4net;
using System.Configuration;
using Landavio.Store.Common;


namespace Landavio.Store.Desktop
{
    public class BackupRestore
    {
        /// <summary>
        /// The name argument is not read. Every "Bin\" in the base directory is replaced by
        /// "Database", so C:\App\Bin\ becomes C:\App\Database with no trailing separator, and a
        /// base directory without "Bin\" comes back unchanged.
        /// </summary>
        public static string GetRegistData(string name)
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database");
            return filePath;
        }

        /// <summary>
        /// Matching is case-sensitive, takes the first segment that merely contains "Port", and
        /// removes only the exact text "Port=". For "Server=localhost;Port=5432;Database=store" the
        /// result is "5432", while " Port = 5432" would keep its spaces. If the databaseSettings
        /// section is missing, the cast yields null and Get throws.
        /// </summary>
        public string GetPort()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "5438";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Port"))
                {
                    return p.Replace("Port=", "");
                }
            }

            return "5438";
        }

        /// <summary>
        /// Same parse as GetPort with the key "Database"; because the test is Contains, any earlier
        /// segment holding that word also matches.
        /// </summary>
        public string GetDbName()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "scalemanager";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Database"))
                {
                    return p.Replace("Database=", "");
                }
            }

            return "scalemanager";
        }

        /// <summary>
        /// Same parse with "User ID"; the same fixed fallback is returned for an empty string and
        /// for a string with no matching segment.
        /// </summary>
        public string GetUserId()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "scalemanager";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("User ID"))
                {
                    return p.Replace("User ID=", "");
                }
            }

            return "scalemanager";
        }

        /// <summary>
        /// Same parse with "Password"; the value is returned exactly as written, with no trimming.
        /// </summary>
        public string GetPassword()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "PASSWORD_PLACEHOLDER";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Password"))
                {
                    return p.Replace("Password=", "");
                }
            }

            return "PASSWORD_PLACEHOLDER";
        }

        public string DBVersion()
        {
            string dbVersion = IniSetting.GetDataBaseVersion();
            if (string.IsNullOrEmpty(dbVersion))
            {
                return "1.0.0.1";
            }

            return dbVersion;
        }

        /// <summary>
        /// Trimming means a configured name with surrounding spaces still equals its bare text; a
        /// null or empty value yields the default company name.
        /// </summary>
        public string PublicVersion()
        {
            object objectConfig = ConfigurationManager.GetSection("versionSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;
            string companyname = ssoConfig.Get("CompanyName");

            if (String.IsNullOrEmpty(companyname))
            {
                return "Synerex Alnolor";
            }

            return companyname.Trim();
        }
    }
}
