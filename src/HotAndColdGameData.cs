/*
 * Serializable snapshot of a folder's status and location, its items with their rectangles, and a
 * window handle.
 */
using System;

namespace DesktopControllerMessages
{
    [Serializable]
    public class HotAndColdGameData
    {
        public enum FolderStatus
        {
            unknown,
            correct,
            incorrent,
        }

        public FolderStatus folderStatus;
		public string currentFolderURL;
        public FolderItem[] currentFolderIcons;
        public int hwnd;
    }
}
