/*
 * Holds constants shared across the plugin. Because every value is const, it is compiled into each
 * assembly that reads it.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        
        /// <summary>
        /// Editing these strings changes callers only once those assemblies are rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.95";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
