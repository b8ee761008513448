/*
 * Picks the icon for each tree-list row that holds a MenuSC by lowercasing the node's text and
 * using the first known image file name found inside it as a pack path under Assets. Each loaded
 * bitmap is cached per node text, so repeated rows reuse one ImageSource.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Admin
{
    public class MenuCategoryImageSelector : TreeListNodeImageSelector
    {
        private Dictionary<string, ImageSource> ImageCache { get; set; }

        public static List<string> images = new List<string>
        {
            "folder.png",
            "heatmap.png",
            "heatmap - light.png",
            "changepass.png",
            "phancongcv.png",
            "phancongcv - light.png",
            "phancongcv - light (2).png"
        };

        public MenuCategoryImageSelector()
        {
            ImageCache = new Dictionary<string, ImageSource>();
        }

        public override ImageSource Select(TreeListRowData rowData)
        {
            // Rows that are not MenuSC get no image.
            MenuSC node = rowData.Row as MenuSC;
            if (node == null)
            {
                return null;
            }

            var nodeText = node.Node.ToString();


            // The key is the original text, not the lowercased one, so texts differing only in
            // case are loaded and cached separately.
            if (ImageCache.ContainsKey(nodeText))
            {
                return ImageCache[nodeText];
            }

            var imagine = new BitmapImage(new System.Uri(GetImagePathByGroupName(nodeText), System.UriKind.Relative));

            ImageCache.Add(nodeText, imagine);

            return imagine;
        }

        public static string GetImagePathByGroupName(string groupName)
        {
            groupName = groupName.ToLower();
            // Entries are tried in list order; for example "Reports heatmap.png" becomes "reports
            // heatmap.png" and matches "heatmap.png", giving
            // "/ProgramAdmin;component/Assets/heatmap.png".
            foreach (var i in images)
                if (groupName.Contains(i)) return "/ProgramAdmin;component/Assets/" + i;   
            // With no match, the lowercased name itself becomes the relative URI.
            return groupName;
        }
    }
}
