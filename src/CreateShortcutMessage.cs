/*
 * Serializable payload with a shortcut's folder, base file name and target path.
 */
using System;

namespace DesktopControllerMessages
{
    [Serializable]
    public class CreateShortcutMessage
    {
        public string shortcutLocation;
        public string fileNameWithoutExtension;
        public string shortcutTargetLocation;
    }
}
