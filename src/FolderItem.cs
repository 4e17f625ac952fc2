/*
 * Serializable pairing of a folder entry's name with its rectangle.
 */
namespace DesktopControllerMessages
{

    [System.Serializable]
    public struct FolderItem
    {
        public string name;
        public DesktopIconRect rect;
    }
}
