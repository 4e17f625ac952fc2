/*
 * Serializable request with a window's location, name, position, size and whether to bring it to
 * the front.
 */
using System;

namespace DesktopControllerMessages
{
    [Serializable]
    public class CreateWindowByLocationNameMessage
    {
        public string location;  // also known as URL
        public string locationName;
        public int x;
        public int y;
        public int width;
        public int height;
        public bool bringToFrontUponCreation;

        // other
        public bool returnHWND;

        /// <summary>
        /// Only the handle-return flag is set here; other fields keep their defaults (null, zero,
        /// false) until assigned.
        /// </summary>
        public CreateWindowByLocationNameMessage(bool returnHWND)
        {
            this.returnHWND = returnHWND;
        }
    }
}
