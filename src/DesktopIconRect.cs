namespace DesktopControllerMessages
{

    /// <summary>
    /// An icon's rectangle on the desktop, in desktop coordinates.
    /// </summary>
    [System.Serializable]
    public struct DesktopIconRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
