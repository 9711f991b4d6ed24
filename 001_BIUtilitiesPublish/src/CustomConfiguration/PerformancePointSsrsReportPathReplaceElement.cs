/*
 * Describes one report path rewrite as a findPath/replaceFoundPath pair with its own enabled
 * switch, all read from the base property bag. The element stays writable after load so a named
 * write can change any of these values.
 */
using System;
using System.Configuration;

namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// Replaces a report path prefix of SQL report views; keyed by the path to find.
    /// </summary>
    public class PerformancePointSsrsReportPathReplaceElement : ConfigurationElement, IUpdatableConfig
    {
        /// <summary>
        /// FindPath is also the key in PerformancePointSsrsReportPathReplaceElementCollection, so
        /// entries with the same path share a key.
        /// </summary>
        [ConfigurationProperty("findPath", IsKey = true, IsRequired = true)]
        public string FindPath
        {
            get
            {
                return base["findPath"] as string;
            }
        }

        [ConfigurationProperty("replaceFoundPath", IsKey = false, IsRequired = true)]
        public string ReplaceFoundPath
        {
            get
            {
                return base["replaceFoundPath"] as string;
            }
        }

        /// <summary>
        /// The default "true" applies when the attribute is omitted. The pattern lets through an
        /// empty value, true or false in any letter case, or text in square brackets.
        /// </summary>
        [ConfigurationProperty("enabled", IsKey = false, DefaultValue = "true", IsRequired = false)]
        [RegexStringValidator(@"(^$)|([Tt][Rr][Uu][Ee])|([Ff][Aa][Ll][Ss][Ee])|(\[.*?\])")]
        private string Enabled
        {
            get { return (string)base["enabled"]; }
        }

        public bool IsEnabled
        {
            get
            {
                bool isEnabled = false;
                if (bool.TryParse((string)base["enabled"], out isEnabled))
                {
                    return isEnabled;
                }
                else
                {
                    // Reached for any value that bool.TryParse rejects, such as an empty string or
                    // a bracketed token; the message names the element's type.
                    throw new ArgumentException(string.Format("Failed to parse property 'enabled' for {0}", ElementInformation.Type.ToString()));
                }
            }
        }

        public override bool IsReadOnly()
        {
            return false;
        }

        #region IUpdatableConfig implementation
        object IUpdatableConfig.this[string propertyName]
        {
            get
            {
                return base[propertyName];
            }
            set
            {
                base[propertyName] = value;
            }
        }
        #endregion
    }
}
