/*
 * Serializable request pairing an array of window locations, each a URL and name, with one window
 * handle.
 */
using System;

namespace DesktopControllerMessages
{
    [Serializable]
    public class WaitForExplorerWindowToBeInFrontMessage
    {
        [Serializable]
        public class WindowLocation
        {
            public string locationURL;
            public string locationName;
        }

        public WindowLocation[] windowLocations;
        public int mainGameHWND;
    }
}
