/*
 * Serializable request holding only a location name for a handle lookup.
 */
using System;

namespace DesktopControllerMessages
{
    [Serializable]
    public class GetWindowHWNDByLocationNameMessage
    {
        public string locationName;
    }
}
