using System;
using System.Diagnostics;
using System.Configuration;

namespace BIUtilities.ReportPublisher
{
    public static class ParameterReplacement
    {
        public static void UpdateConfigWithReplacements( ConfigurationElement deployConfig, CommandLineParams paramData )
        {
            // Nothing is traced when no /p: parameters were given, and the element is left
            // untouched.
            if (paramData.ReplacementList.Count > 0)
            {
                PerformSectionReplacements(deployConfig, paramData);

                // Write out a summary of the replacements
                Trace.WriteLine("Parameter Replacement Statistics:");
                Trace.Indent();
                foreach (string key in paramData.ReplacementList.Keys)
                {
                    // The count is the number of string properties whose value changed, not the
                    // number of placeholders replaced, so two placeholders in one value count
                    // once.
                    string stat = string.Format("{0} = {1} (replaced {2} times)", key, paramData.ReplacementList[key], paramData.ReplacementCount[key]);
                    Trace.WriteLine(stat);
                }
                Trace.Unindent();
            }
        }

        /// <summary>
        /// Walks the element recursively: string properties get replaced in place, element-typed
        /// properties (collections among them) and collection entries are descended into. The
        /// element must implement IUpdatableConfig or the cast throws.
        /// </summary>
        public static void PerformSectionReplacements( ConfigurationElement cfgSection, CommandLineParams paramData )
        {
            // Configuration Element Section
            foreach (System.Configuration.PropertyInformation propertyInfo in cfgSection.ElementInformation.Properties)
            {
                BIUtilities.Publish.CustomConfiguration.IUpdatableConfig cfgData = (BIUtilities.Publish.CustomConfiguration.IUpdatableConfig)cfgSection;

                if (propertyInfo.Type == typeof(string))
                {
                    string currentValue = (string)cfgData[propertyInfo.Name];
                    foreach (string key in paramData.ReplacementList.Keys)
                    {
                        if (currentValue.IndexOf("[" + key + "]") != -1)
                        {
                            // Keys apply in dictionary order, so a replacement value that itself
                            // contains another bracketed key may or may not be expanded.
                            currentValue = currentValue.Replace("[" + key + "]", paramData.ReplacementList[key]);
                            paramData.ReplacementCount[key] = paramData.ReplacementCount[key] + 1;
                        }
                    }

                    // Here we write out the value, but need to use the property that
                    // allows us to write, as the ConfigurationSection is marked read-only
                    cfgSection.LockItem = true;
                    // Every string property is written back, even when no key matched.
                    cfgData[propertyInfo.Name] = currentValue;
                    cfgSection.LockItem = false;
                }
                else if (propertyInfo.Type.IsSubclassOf(typeof(ConfigurationElement)))
                {
                    ConfigurationElement childSection = cfgData[propertyInfo.Name] as ConfigurationElement;
                    if (childSection != null)
                        PerformSectionReplacements(childSection, paramData);
                }
            }

            // Also, we may be a collection
            if (cfgSection is ConfigurationElementCollection)
            {
                ConfigurationElementCollection colCfg = cfgSection as ConfigurationElementCollection;
                // Entries are processed after the element's own properties, so a collection's
                // attributes are replaced before its children.
                foreach (ConfigurationElement cfgEntry in colCfg)
                {
                    PerformSectionReplacements(cfgEntry, paramData);
                }
            }
        }
    }
}
