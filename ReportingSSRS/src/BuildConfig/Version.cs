/*
 * Holds the build's version as compile-time constants; Semver repeats the MajorVer, MinorVer and
 * Build values in one string.
 */
namespace BuildConfig {
    public static class Version {
        public const string Semver = "20.2.0 (build 25822)";
        public const string MajorVer = "20";
        public const string MinorVer = "2";
        public const string Build = "25822";
        public const bool EVSigned = false;
    }
}
