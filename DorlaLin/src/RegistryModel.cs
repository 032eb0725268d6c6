/*
 * Declares an empty class with no members beyond those of object.
 */
namespace DorlaLin
{
    public class RegistryModel
    {
    }
}
