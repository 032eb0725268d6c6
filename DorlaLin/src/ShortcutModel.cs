/*
 * Records a shortcut's Id, name, own path, target path and selection flag.
 */
namespace DorlaLin
{
    public class ShortcutModel
    {
        public int Id { get; set; }
        public string ShortcutName { get; set; }
        public string ShortCutPath { get; set; }
        public string TargetPath { get; set; }
        public bool IsSelected { get; set; }
    }
}
