/*
 * Two property bags describe drivers: a full record with file, class and selection fields, and a
 * smaller display record.
 */
namespace DorlaLin
{
    public class DriverModel
    {
        public int Id { get; set; }
        public string DriverName { get; set; }
        public string DriverVersion { get; set; }
        public string DriverManufacturer { get; set; }
        public string DriverPath { get; set; }
        public string ConfigFile { get; set; }
        /// <summary>
        /// Stored as text; no date parsing happens here.
        /// </summary>
        public string DriverDate { get; set; }
        public string DriverProvider { get; set; } 
        public string DriverClassName { get; set; }
        public string DriverInFName { get; set; }
        public bool IsSelected { get; set; }
    }
    /// <summary>
    /// Repeats four DriverModel properties but is a separate type, with no inheritance between
    /// them.
    /// </summary>
    public class DriverDisplayModel
    {
        public int Id { get; set; }
        public string DriverName { get; set; }
        public string DriverVersion { get; set; }
        public string DriverManufacturer { get; set; }
        public string CheckUpdates { get; set; }

    }
}
