/*
 * Settable record of a directory's name, path, selection flag and space string.
 */
namespace DorlaLin
{
   public class DirectoryPathModel
   {
        public string DirectoryName { get; set; }
        public string Path { get; set; }
        public bool IsSelected { get; set; }
        public string Space { get; set; }
    }
}
