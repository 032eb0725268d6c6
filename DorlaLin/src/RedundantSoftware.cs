/*
 * Describes an application entry by Id, name, location, subkey name, type and selection flag.
 */
namespace DorlaLin
{
    public class RedundantSoftware
    {
        public int Id { get; set; }
        public string AppName { get; set; }
        public string AppLocation { get; set; }

        public bool IsSelected { get; set; }

        public string SubKeyName { get; set; }
        public string AppType { get; set; }

    }
}
