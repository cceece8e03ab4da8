// Stands in for the Windows drag-image API (comctl32 ImageList_BeginDrag ... ImageList_DragShowNolock),
// which Linux lacks: each call does nothing and reports success, so dragging works without the image.
using System;

namespace BRISANEX
{
    public class DragHelper
    {
        public static bool ImageList_BeginDrag(IntPtr himlTrack, int iTrack, int dxHotspot, int dyHotspot)
        {
            return true;
        }

        public static void ImageList_EndDrag()
        {
        }

        public static bool ImageList_DragEnter(IntPtr hwndLock, int x, int y)
        {
            return true;
        }

        public static bool ImageList_DragLeave(IntPtr hwndLock)
        {
            return true;
        }

        public static bool ImageList_DragMove(int x, int y)
        {
            return true;
        }

        public static bool ImageList_DragShowNolock(bool fShow)
        {
            return true;
        }
    }
}
