using System;
using System.Collections.Generic;

namespace DesktopControllerMessages
{
    [Serializable]
    public class GetScreenSizeMessage
    {
        [Serializable]
        public struct ResponseData
        {
            public ScreenInfo mainScreen;
            /// <summary>
            /// Includes the main screen as well, and may be null when not filled in.
            /// </summary>
            public List<ScreenInfo> allScreens;
        }

        [Serializable]
        public class ScreenInfo
        {
            public string deviceName;
            public int up;
            public int left;
            public int right;
            public int bottom;

            public int realWidth;
            public int realHeight;
            /// <summary>
            /// Desktop coordinate space: top-left corner of the virtual screen is the smallest (x,y) pair and the bottom-right corner is the largest (x,y) pair.
            /// </summary>
            public int virtualWidth;
            /// <summary>
            /// Desktop coordinate space: top-left corner of the virtual screen is the smallest (x,y) pair and the bottom-right corner is the largest (x,y) pair.
            /// </summary>
            public int virtualHeight;

            public bool isPrimary;

            public TaskbarOrientation taskbarOrientation;
            public float taskbarSize;

            /// <summary>
            /// Physical pixels per desktop unit, e.g. realHeight 2160 over virtualHeight 1440 gives
            /// 1.5; a virtualHeight of zero yields infinity or NaN.
            /// </summary>
            public float scale
            {
                get
                {
                    // Uses heights only, so it assumes the same scale horizontally.
                    return (float)realHeight / virtualHeight;
                }
            }
        }

        /// <summary>
        /// Member order sets the serialized numbers, so append new values at the end.
        /// </summary>
        public enum TaskbarOrientation
        {
            noTaskbar,
            left,
            top,
            right,
            bottom,
        }

        public ResponseData responseData;
    }
}
