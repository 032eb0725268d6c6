/*
 * Scan kinds and registry modes; forms receive their names as strings.
 */
namespace CYVAROUtility
{
    public enum ScanType { PC, TJF, ERB, DF }

    public enum RegistryOperation { ScanOnly, ScanAndFix }
}
