/*
 * Holds the assembly version strings as constants, all three set to one value.
 */
namespace ExceptionExtensionProject
{
    internal class VersionInfo
    {
        public const string AssemblyVersion = "1.1.61.0";
        public const string AssemblyFileVersion = "1.1.61.0";
        public const string AssemblyInformationalVersion = "1.1.61.0";
    }
}
