/*
 * Hands out one image-list index per lower-case extension, plus one shared key for folders,
 * extracting the icon only the first time a key is seen. Both lists receive each image together,
 * so one index serves the small and the large view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// File-type icons for the list views: one entry per extension (and one for folders),
    /// taken from the icon the system associates with the file.
    /// </summary>
    public class SystemIconsImageList
    {
        private readonly Dictionary<string, int> iconIndexes = new Dictionary<string, int>();

        public ImageList SmallIconsImageList { get; } = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        public ImageList LargeIconsImageList { get; } = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(32, 32) };

        public int GetIconIndex(string fileName)
        {
            // A path without an extension also counts as a folder, and null yields the folder key.
            bool isFolder = Directory.Exists(fileName) || Path.GetExtension(fileName ?? "") == "";
            string key = isFolder ? "<folder>" : Path.GetExtension(fileName).ToLowerInvariant();
            if (iconIndexes.TryGetValue(key, out int index))
            {
                return index;
            }
            // Fallback icons stay when the file does not exist or extraction throws, since the
            // exception is swallowed.
            Icon icon = isFolder ? SystemIcons.WinLogo : SystemIcons.Application;
            try
            {
                if (!isFolder && File.Exists(fileName))
                {
                    icon = Icon.ExtractAssociatedIcon(fileName) ?? icon;
                }
            }
            catch (Exception)
            {
            }
            SmallIconsImageList.Images.Add(key, icon);
            LargeIconsImageList.Images.Add(key, icon);
            // Index of the newest small-list image; it matches the large list only while nothing
            // else adds images to either list.
            index = SmallIconsImageList.Images.Count - 1;
            iconIndexes[key] = index;
            return index;
        }
    }
}
