/*
 * Holds fixed configuration-row ids as string constants, so they can be matched as text against
 * values such as the string-typed CP_CertificationVersion that login fills from the API; Config122
 * is the basic-level certification version.
 */
namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// Fixed ids of the platform's configuration rows: a chest-pain certification version and the
    /// time-axis points that the statistics measure between.
    /// </summary>
    public static class PublicClassForDataBase
    {
        /// <summary>
        /// 胸痛认证版本：基层版
        /// </summary>
        public const string Config122 = "122";

        /// <summary>
        /// Each of these time-axis point ids carries its own value in its name, so adding a point
        /// means adding one constant for its row id.
        /// </summary>
        public const string Config1001 = "1001";
        public const string Config1003 = "1003";
        public const string Config1004 = "1004";
        public const string Config1006 = "1006";
        public const string Config1007 = "1007";
        public const string Config1009 = "1009";
        public const string Config1010 = "1010";
        public const string Config1013 = "1013";
        public const string Config1014 = "1014";
        public const string Config1015 = "1015";
        public const string Config1018 = "1018";
        public const string Config1019 = "1019";
        public const string Config1020 = "1020";
        public const string Config1021 = "1021";
        public const string Config1022 = "1022";
        public const string Config1027 = "1027";
        public const string Config1032 = "1032";
        public const string Config1033 = "1033";
        public const string Config1044 = "1044";
        public const string Config1045 = "1045";
    }
}
