/*
 * Fills the form's tree views and keyword labels used to create, edit, copy or delete instruction
 * files inside binder folders, and renames instruction files along with their companion text
 * files. DF_Read_TopFolder2 copies up to twelve folder levels below sRuleTopFolderNameFull into
 * the first root node of treeView. Create_TreeViewCabinetBinder flattens cabinet and binder data
 * read through dataFile into the shared fArray table, and Display_TreeViewCabinetBinder turns that
 * table into nodes. DF_CabinetBinder_SelectRule checks the chosen top folder and branches on
 * sOperation; its EDIT branch records sInstructionFileNameOriginal, which
 * DF_Change_InstructionFileName later uses as the rename source. DF_Create_KWLabelArray must run
 * before either keyword display method, because both index into the label arrays it fills.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the folder tree under treeView.Nodes[0] with twelve hand-nested loops, one per
        /// folder level, instead of recursion. It expects treeView to already hold a root node at
        /// index 0, since every Add goes below Nodes[m] and m starts at 0. Each level keeps its own
        /// counter that is used as the index of the node just added at that level. Those indices
        /// only line up if the tree starts with no children under the root, so clear the root's
        /// children before calling this again.
        /// </summary>
        public void DF_Read_TopFolder2()
        {
	        // Declared once and overwritten at every level. Inner loops replace their values, so
	        // any code placed after an inner loop must not expect them to still describe the outer
	        // folder.
	        System.IO.DirectoryInfo dlInfo;
	        System.IO.FileAttributes att;

	        // Shared by every level and reset before each use. After an inner loop finishes, this
	        // holds the name of a descendant folder, not the current one. Every Add reads it
	        // before its own inner loop begins, so each node still gets the right name.
	        string sWorkFolderNameNoPath="";

	        // The bar is used as a spinning activity indicator, not as a percentage. It climbs by
	        // one for each folder added at level two or deeper, and wraps back to 0 after reaching
	        // 100.
	        progressBar.Minimum = 0;
	        progressBar.Maximum = 100;
	        progressBar.Value = 0;

	        // Index of the root node that receives the first level. It starts at 0 and changes
	        // only once, at the very end, so every node this call adds goes under
	        // treeView.Nodes[0].
	        int m = 0;

	        // o through z give the position of the last added child at each depth. o counts
	        // first-level folders, q counts second-level folders, and so on down to z for the
	        // eleventh level. Each counter is reset to 0 when its parent node is created and
	        // incremented after that parent's whole subtree is done. The twelfth level needs no
	        // counter because nothing is added below it.
	        int o = 0;
            int q = 0;
            int r = 0;
            int s = 0;
            int t = 0;
            int u = 0;
            int v = 0;
            int w = 0;
            int x = 0;
            int y = 0;
            int z = 0;

	        // Compares the whole top-folder string, not its last path segment, with the three
	        // reserved folder names. The comparison uses ordinal, case-sensitive string equality.
	        // When it matches, the method adds nothing to the tree and only resets the progress
	        // bar.
	        if (sRuleTopFolderNameFull != ".dfconf" &&
                sRuleTopFolderNameFull != ".DFThumbnail" &&
                sRuleTopFolderNameFull != ".DFCSVFolder"){

                o = 0;



                // This outer catch discards any failure from listing the top folder, such as a
                // missing path or denied access. In that case the root gets no children and the
                // method still ends normally.
                try
                {

                    foreach (string subdir in Directory.GetDirectories(sRuleTopFolderNameFull))
                    {
                        sWorkFolderNameNoPath = "";
                        sWorkFolderNameNoPath = Path.GetFileName(subdir);

                        // These three names are folders the program uses for its own data. They
                        // are skipped at every depth, so neither they nor anything inside them
                        // ever shows in the tree. The match is exact and case-sensitive, so a
                        // folder named ".DFCONF" is still listed.
                        if (sWorkFolderNameNoPath != ".dfconf" &&
                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                            sWorkFolderNameNoPath != ".DFCSVFolder")
                        {
                            //  exclude ReparsePoint
                            dlInfo = new System.IO.DirectoryInfo(subdir);
                            att = dlInfo.Attributes;

                            // A folder that has the ReparsePoint flag, such as a junction or
                            // symbolic link, is skipped together with its whole subtree. This also
                            // stops the walk from looping through a link that points back up the
                            // tree. A skipped folder does not advance the level counter, so node
                            // indices stay the same as the count of folders actually added.
                            if ((att & FileAttributes.ReparsePoint) == 0)
                            {

                                // Adds the first-level folder as child number o of the root. The
                                // inner levels locate this node again through Nodes[m].Nodes[o],
                                // which is only correct because o is the count of children added
                                // so far.
                                treeView.Nodes[m].Nodes.Add(sWorkFolderNameNoPath);

                                // The parent gets image 0 once it is known to have at least one
                                // listed subfolder. It is set again for every child added, which
                                // has no further effect.
                                treeView.Nodes[m].ImageIndex = 0;

                                // Resets the second-level index for the new first-level node. Each
                                // second-level child added below it then takes positions 0, 1, 2
                                // and so on.
                                q = 0;

                                // If listing this folder fails, for example because access is
                                // denied, only its subtree is lost. Control falls through to the
                                // increment of o, so the next sibling still gets the next index.
                                try
                                {

                                    foreach (string subdir1 in Directory.GetDirectories(subdir))
                                    {
                                        sWorkFolderNameNoPath = "";
                                        sWorkFolderNameNoPath = Path.GetFileName(subdir1);

                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                        {
                                            //  exclude ReparsePoint
                                            dlInfo = new System.IO.DirectoryInfo(subdir1);
                                            att = dlInfo.Attributes;

                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                            {
                                                // Example: at 100 the next folder sets the bar to 0,
                                                // not 101. This keeps Value inside Minimum and
                                                // Maximum, because a value outside that range would
                                                // make the ProgressBar throw.
                                                if (progressBar.Value < 100)
                                                {
                                                    progressBar.Value = progressBar.Value + 1;
                                                }
                                                else
                                                {
                                                    progressBar.Value = 0;
                                                }

                                                // Second level: the node path is root m, then
                                                // first-level child o, and the new folder is
                                                // appended as that node's next child.
                                                treeView.Nodes[m].Nodes[o].Nodes.Add(sWorkFolderNameNoPath);

                                                treeView.Nodes[m].Nodes[o].ImageIndex = 0;

                                                // r is the index for the third level, counted
                                                // freshly under each second-level node.
                                                r = 0;

                                                try
                                                {

                                                    foreach (string subdir2 in Directory.GetDirectories(subdir1))
                                                    {

                                                        sWorkFolderNameNoPath = "";
                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir2);

                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                        {
                                                            //  exclude ReparsePoint
                                                            dlInfo = new System.IO.DirectoryInfo(subdir2);
                                                            att = dlInfo.Attributes;

                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                            {
                                                                if (progressBar.Value < 100)
                                                                {
                                                                    progressBar.Value = progressBar.Value + 1;
                                                                }
                                                                else
                                                                {
                                                                    progressBar.Value = 0;
                                                                }

                                                                // Example: with m=0, o=1 and q=2, this adds below
                                                                // the third child of the second first-level folder,
                                                                // which is the node that was added when q was 2.
                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes.Add(sWorkFolderNameNoPath);

                                                                treeView.Nodes[m].Nodes[o].Nodes[q].ImageIndex = 0;

                                                                s = 0;

                                                                try
                                                                {

                                                                    foreach (string subdir3 in Directory.GetDirectories(subdir2))
                                                                    {

                                                                        sWorkFolderNameNoPath = "";
                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir3);

                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                        {
                                                                            //  exclude ReparsePoint
                                                                            dlInfo = new System.IO.DirectoryInfo(subdir3);
                                                                            att = dlInfo.Attributes;

                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                            {
                                                                                if (progressBar.Value < 100)
                                                                                {
                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                }
                                                                                else
                                                                                {
                                                                                    progressBar.Value = 0;
                                                                                }

                                                                                // Each deeper level repeats the same pattern: look
                                                                                // up the parent through the full chain of counters,
                                                                                // append, mark the parent with image 0, reset the
                                                                                // next counter, walk the children, then increment
                                                                                // this level's counter.
                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes.Add(sWorkFolderNameNoPath);

                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].ImageIndex = 0;

                                                                                t = 0;

                                                                                try
                                                                                {

                                                                                    foreach (string subdir4 in Directory.GetDirectories(subdir3))
                                                                                    {

                                                                                        sWorkFolderNameNoPath = "";
                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir4);

                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                        {
                                                                                            //  exclude ReparsePoint
                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir4);
                                                                                            att = dlInfo.Attributes;

                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                            {
                                                                                                if (progressBar.Value < 100)
                                                                                                {
                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    progressBar.Value = 0;
                                                                                                }

                                                                                                // The chain is re-walked from the root for every
                                                                                                // added folder. On wide and deep trees this lookup
                                                                                                // cost grows with the depth, but it needs no extra
                                                                                                // stored references.
                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes.Add(sWorkFolderNameNoPath);
                                                                                                
                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].ImageIndex = 0;

                                                                                                u = 0;

                                                                                                try
                                                                                                {

                                                                                                    foreach (string subdir5 in Directory.GetDirectories(subdir4))
                                                                                                    {

                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir5);

                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                        {
                                                                                                            //  exclude ReparsePoint
                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir5);
                                                                                                            att = dlInfo.Attributes;

                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                            {
                                                                                                                if (progressBar.Value < 100)
                                                                                                                {
                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    progressBar.Value = 0;
                                                                                                                }

                                                                                                                // Seventh-level folders go below the node reached
                                                                                                                // through the six counters m, o, q, r, s and t.
                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes.Add(sWorkFolderNameNoPath);

                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].ImageIndex = 0;

                                                                                                                v = 0;

                                                                                                                try
                                                                                                                {

                                                                                                                    foreach (string subdir6 in Directory.GetDirectories(subdir5))
                                                                                                                    {


                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir6);

                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                        {
                                                                                                                            //  exclude ReparsePoint
                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir6);
                                                                                                                            att = dlInfo.Attributes;

                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                            {
                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                {
                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    progressBar.Value = 0;
                                                                                                                                }


                                                                                                                                // Eighth level. The parent path ends at index u,
                                                                                                                                // which is the position of the current seventh-level
                                                                                                                                // folder under its own parent.
                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes.Add(sWorkFolderNameNoPath);

                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].ImageIndex = 0;

                                                                                                                                w = 0;

                                                                                                                                try
                                                                                                                                {

                                                                                                                                    foreach (string subdir7 in Directory.GetDirectories(subdir6))
                                                                                                                                    {

                                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir7);

                                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                                        {
                                                                                                                                            //  exclude ReparsePoint
                                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir7);
                                                                                                                                            att = dlInfo.Attributes;

                                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                                            {
                                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                                {
                                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    progressBar.Value = 0;
                                                                                                                                                }

                                                                                                                                                // Ninth level, appended below the node addressed by
                                                                                                                                                // the counters up to v.
                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes.Add(sWorkFolderNameNoPath);
                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].ImageIndex = 0;

                                                                                                                                                x = 0;

                                                                                                                                                try
                                                                                                                                                {

                                                                                                                                                    foreach (string subdir8 in Directory.GetDirectories(subdir7))
                                                                                                                                                    {

                                                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir8);

                                                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                                                        {
                                                                                                                                                            //  exclude ReparsePoint
                                                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir8);
                                                                                                                                                            att = dlInfo.Attributes;

                                                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                            {
                                                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                                                {
                                                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    progressBar.Value = 0;
                                                                                                                                                                }

                                                                                                                                                                // Tenth level, appended below the node addressed by
                                                                                                                                                                // the counters up to w.
                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes.Add(sWorkFolderNameNoPath);
                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].ImageIndex = 0;
                                                                                                                                                                
                                                                                                                                                                y = 0;

                                                                                                                                                                try
                                                                                                                                                                {

                                                                                                                                                                    foreach (string subdir9 in Directory.GetDirectories(subdir8))
                                                                                                                                                                    {
                                                                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir9);

                                                                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                                                                        {
                                                                                                                                                                            //  exclude ReparsePoint
                                                                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir9);
                                                                                                                                                                            att = dlInfo.Attributes;

                                                                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                            {
                                                                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                                                                {
                                                                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    progressBar.Value = 0;
                                                                                                                                                                                }

                                                                                                                                                                                // Eleventh level, appended below the node addressed
                                                                                                                                                                                // by the counters up to x.
                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].Nodes.Add(sWorkFolderNameNoPath);

                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].ImageIndex = 0;

                                                                                                                                                                                z = 0;

                                                                                                                                                                                try
                                                                                                                                                                                {

                                                                                                                                                                                    foreach (string subdir10 in Directory.GetDirectories(subdir9))
                                                                                                                                                                                    {

                                                                                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir10);

                                                                                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                                                                                        {
                                                                                                                                                                                            //  exclude ReparsePoint
                                                                                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir10);
                                                                                                                                                                                            att = dlInfo.Attributes;

                                                                                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                                            {
                                                                                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                                                                                {
                                                                                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    progressBar.Value = 0;
                                                                                                                                                                                                }

                                                                                                                                                                                                // Twelfth level, appended below the node addressed
                                                                                                                                                                                                // by the counters up to y. Its children are still
                                                                                                                                                                                                // listed one level further down, below.
                                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].Nodes[y].Nodes.Add(sWorkFolderNameNoPath);

                                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].Nodes[y].ImageIndex = 0;

                                                                                                                                                                                                // The innermost listing adds folders but opens none
                                                                                                                                                                                                // of them. Anything deeper than this level is
                                                                                                                                                                                                // silently left out of the tree, and no counter is
                                                                                                                                                                                                // kept here.
                                                                                                                                                                                                try
                                                                                                                                                                                                {

                                                                                                                                                                                                    foreach (string subdir11 in Directory.GetDirectories(subdir10))
                                                                                                                                                                                                    {

                                                                                                                                                                                                        sWorkFolderNameNoPath = "";
                                                                                                                                                                                                        sWorkFolderNameNoPath = Path.GetFileName(subdir11);

                                                                                                                                                                                                        if (sWorkFolderNameNoPath != ".dfconf" &&
                                                                                                                                                                                                            sWorkFolderNameNoPath != ".DFThumbnail" &&
                                                                                                                                                                                                            sWorkFolderNameNoPath != ".DFCSVFolder")
                                                                                                                                                                                                        {
                                                                                                                                                                                                            //  exclude ReparsePoint
                                                                                                                                                                                                            dlInfo = new System.IO.DirectoryInfo(subdir11);
                                                                                                                                                                                                            att = dlInfo.Attributes;

                                                                                                                                                                                                            if ((att & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                if (progressBar.Value < 100)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    progressBar.Value = 0;
                                                                                                                                                                                                                }


                                                                                                                                                                                                                // Deepest nodes added by this method. Their parent
                                                                                                                                                                                                                // is located through all eleven counters, ending
                                                                                                                                                                                                                // with z.
                                                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].Nodes[y].Nodes[z].Nodes.Add(sWorkFolderNameNoPath);

                                                                                                                                                                                                                treeView.Nodes[m].Nodes[o].Nodes[q].Nodes[r].Nodes[s].Nodes[t].Nodes[u].Nodes[v].Nodes[w].Nodes[x].Nodes[y].Nodes[z].ImageIndex = 0;

                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                catch (Exception)
                                                                                                                                                                                                {
                                                                                                                                                                                                }
                                                                                                                                                                                                // Advances z only after the folder was added and its
                                                                                                                                                                                                // children were tried, whether or not that listing
                                                                                                                                                                                                // threw. This keeps z equal to the number of nodes
                                                                                                                                                                                                // at this level under the current parent.
                                                                                                                                                                                                z = z + 1;

                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                catch (Exception)
                                                                                                                                                                                {
                                                                                                                                                                                }

                                                                                                                                                                                // The same rule applies as for z: the count advances
                                                                                                                                                                                // once per added folder, placed after the catch so
                                                                                                                                                                                // that a failed listing cannot shift the indices of
                                                                                                                                                                                // later siblings.
                                                                                                                                                                                y = y + 1;

                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                catch (Exception)
                                                                                                                                                                {
                                                                                                                                                                }

                                                                                                                                                                x = x + 1;

                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                catch (Exception)
                                                                                                                                                {
                                                                                                                                                }

                                                                                                                                                w = w + 1;

                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                catch (Exception)
                                                                                                                                {
                                                                                                                                }

                                                                                                                                v = v + 1;

                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                catch (Exception)
                                                                                                                {
                                                                                                                }

                                                                                                                u = u + 1;

                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                catch (Exception)
                                                                                                {
                                                                                                }

                                                                                                t = t + 1;

                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                                catch (Exception)
                                                                                {
                                                                                }

                                                                                s = s + 1;

                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }

                                                                r = r + 1;

                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                }

                                                // q advances after each second-level folder's
                                                // subtree is finished. It is reset to 0 only when
                                                // the next first-level folder is added.
                                                q = q + 1;

                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }


                                // o advances after the catch, so a first-level folder whose
                                // listing failed still occupies its index, and the next
                                // first-level folder is added at o+1.
                                o = o + 1;


                                // After each first-level folder, pending window messages are
                                // processed so the form repaints and the progress bar visibly
                                // moves during a long walk. This also lets the user interact with
                                // the form in the middle of the walk, so any event handler that
                                // changes treeView could disturb the counters.
                                Application.DoEvents();
                                //進歩バー
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                }
                catch (Exception) 
                {
                }

    	        // Runs once, after the whole walk. Nothing reads m after this point.
    	        m = m + 1;

	        }
	        // Clears the activity indicator whether or not the walk ran or failed.
	        progressBar.Value = 0;
        }

        
        /// <summary>
        /// Fills the four six-slot label arrays with the form's designer labels in display order:
        /// slot 0 holds label 1 and slot 5 holds label 6. The arrays must already exist with at
        /// least six slots, and this method must run before DF_Display_KWMultiple or
        /// DF_Display_KWSingle, which index them from 0 to 5.
        /// </summary>
        public void DF_Create_KWLabelArray()
        {
	        lbLabelKWMTitle[0] = labelKWMTitle1;
	        lbLabelKWMTitle[1] = labelKWMTitle2;
	        lbLabelKWMTitle[2] = labelKWMTitle3;
	        lbLabelKWMTitle[3] = labelKWMTitle4;
	        lbLabelKWMTitle[4] = labelKWMTitle5;
	        lbLabelKWMTitle[5] = labelKWMTitle6;

	        lbLabelKWM[0] = labelKWM1;
	        lbLabelKWM[1] = labelKWM2;
	        lbLabelKWM[2] = labelKWM3;
	        lbLabelKWM[3] = labelKWM4;
	        lbLabelKWM[4] = labelKWM5;
	        lbLabelKWM[5] = labelKWM6;

	        lbLabelKWSTitle[0] = labelKWSingleTitle1;
	        lbLabelKWSTitle[1] = labelKWSingleTitle2;
	        lbLabelKWSTitle[2] = labelKWSingleTitle3;
	        lbLabelKWSTitle[3] = labelKWSingleTitle4;
	        lbLabelKWSTitle[4] = labelKWSingleTitle5;
	        lbLabelKWSTitle[5] = labelKWSingleTitle6;

	        lbLabelKWS[0] = labelKWSingle1;
	        lbLabelKWS[1] = labelKWSingle2;
	        lbLabelKWS[2] = labelKWSingle3;
	        lbLabelKWS[3] = labelKWSingle4;
	        lbLabelKWS[4] = labelKWSingle5;
	        lbLabelKWS[5] = labelKWSingle6;
        }

        /// <summary>
        /// Shows six multiple-keyword rows. Column 0 of sKWMultiple is the title and column 1 is
        /// the content. Both labels of a row are emptied first, so a row whose strings are empty
        /// shows blank labels instead of the previous text. Every sKWMultiple[i,0] and [i,1] for i
        /// from 0 to 5 must be non-null, because Length is read without a null check.
        /// </summary>
        public void DF_Display_KWMultiple()
        {
	        for (int i=0; i<6; i++){
		        lbLabelKWMTitle[i].Text="";
		        if (sKWMultiple[i,0].Length > 0){
			        // Titles are cut to their first ten characters. Example: "ABCDEFGHIJKL" (12
			        // characters) shows as "ABCDEFGHIJ", and a ten-character title is shown
			        // unchanged.
			        if (sKWMultiple[i,0].Length > 10){
				        lbLabelKWMTitle[i].Text = sKWMultiple[i,0].Substring(0, 10);
			        } else {
				        lbLabelKWMTitle[i].Text = sKWMultiple[i,0];
			        }
		        }
		        lbLabelKWM[i].Text="";
		        if (sKWMultiple[i,1].Length > 0){
			        // Content is cut to iKWSetTableEntryNum characters. Example: with a limit of
			        // 20, a 25-character entry shows its first 20 characters, and a 20-character
			        // entry is shown whole.
			        if (sKWMultiple[i,1].Length > iKWSetTableEntryNum){
				        lbLabelKWM[i].Text = sKWMultiple[i,1].Substring(0, iKWSetTableEntryNum);
			        } else {
				        lbLabelKWM[i].Text = sKWMultiple[i,1];
			        }
		        }
	        }
        }

        /// <summary>
        /// Shows six single-keyword rows. The title comes from sKWSet[i] and the value from
        /// sKWEntry[i+1], so sKWEntry needs at least seven slots and its slot 0 is never displayed.
        /// The value label is emptied first, but the title label is always overwritten by one
        /// branch or the other.
        /// </summary>
        public void DF_Display_KWSingle()
        {
	        for (int i=0; i<6; i++){
		        lbLabelKWS[i].Text="";
		        // A null title goes to the else branch and is assigned as it is, without being
		        // truncated. Titles longer than ten characters keep their first ten, the same as
		        // in the multiple-keyword display.
		        if (sKWSet[i] != null && sKWSet[i].Length > 10){
			        lbLabelKWSTitle[i].Text = sKWSet[i].Substring(0, 10);
		        } else {
			        lbLabelKWSTitle[i].Text = sKWSet[i];
		        }
		        // The value entry must be non-null, because unlike the title it is not checked
		        // before Length is read. Example: row 0 reads sKWEntry[1] and row 5 reads
		        // sKWEntry[6].
		        if (sKWEntry[i+1].Length > 0){
			        if (sKWEntry[i+1].Length > iKWSetTableEntryNum){
				        lbLabelKWS[i].Text = sKWEntry[i+1].Substring(0, iKWSetTableEntryNum);
			        } else {
				        lbLabelKWS[i].Text = sKWEntry[i+1];
			        }
		        }
	        }
        }

        /// <summary>
        /// Renames the instruction .ini file named by sInstructionFileNameOriginal to a name built
        /// from the text box, and moves its "-News.txt" and ".txt" companion files with it. Returns
        /// true only when the name is accepted, no file with the new name exists, and every move
        /// and delete succeeds. It needs sInstructionFileNameOriginal to be set beforehand, which
        /// the EDIT branch of DF_CabinetBinder_SelectRule does.
        /// </summary>
        public bool DF_Change_InstructionFileName()
        {
	        bool status=true;
	        // Surrounding spaces are removed before the name is checked and used. Example: "
	        // Weekly " becomes "Weekly".
	        string sTemp = textBoxInstructionName.Text.Trim();
	        string sWorkFolderName = System.IO.Path.GetDirectoryName(sInstructionFileNameOriginal);
	        // The new file is placed in the same folder as the original. Example: original
	        // "C:\Bind\.dfconf\DF-Instruction-Old.ini" with text "New" gives
	        // "C:\Bind\.dfconf\DF-Instruction-New.ini". The field is assigned before validation,
	        // so it keeps this new path even when the method later returns false.
	        sInstructionFileName = sWorkFolderName + "\\DF-Instruction-" + sTemp + ".ini";

            // A true result from this check is what lets the rename go ahead; a false result only
            // shows the invalid-character message.
            if (dataFile.DF_Check_InvalidFileName(sTemp))
            {

                // Refuses to overwrite. If a file with the new name already exists, nothing is
                // moved and the duplicate-name message is shown instead.
                if (!File.Exists(sInstructionFileName))
                {
                    string sWorkFolderName2 = System.IO.Path.GetDirectoryName(sInstructionFileNameOriginal);
                    string sNameInd = System.IO.Path.GetFileName(sInstructionFileNameOriginal);
                    string sNameWoInd = System.IO.Path.GetFileNameWithoutExtension(sInstructionFileNameOriginal);
                    // Companion names come from the old .ini name without its extension. Example:
                    // "DF-Instruction-Old" gives "DF-Instruction-Old-News.txt" and
                    // "DF-Instruction-Old.txt", which become "DF-Instruction-New-News.txt" and
                    // "DF-Instruction-New.txt". A companion that does not exist is skipped instead
                    // of causing a failure.
                    string sNameWoIndNewsOriginalPath = sWorkFolderName2 + "\\" + sNameWoInd + "-News.txt";
                    string sNameWoIndOriginalPath = sWorkFolderName2 + "\\" + sNameWoInd + ".txt";
                    string sNameWoIndWoPath = System.IO.Path.GetFileNameWithoutExtension(sInstructionFileName);
                    string sNameWoIndNewsNewPath = sWorkFolderName2 + "\\" + sNameWoIndWoPath + "-News.txt";
                    string sNameWoIndNewPath = sWorkFolderName2 + "\\" + sNameWoIndWoPath + ".txt";

                    try
                    {
                        // The .ini is moved first. If this move throws, neither companion is
                        // touched, the new name does not exist, and the clean-up block below is
                        // skipped, so the method returns false with the original files left in
                        // place.
                        File.Move(sInstructionFileNameOriginal, sInstructionFileName);
                        if (File.Exists(sNameWoIndNewsOriginalPath))
                        {
                            File.Move(sNameWoIndNewsOriginalPath, sNameWoIndNewsNewPath);
                        }
                        if (File.Exists(sNameWoIndOriginalPath))
                        {
                            File.Move(sNameWoIndOriginalPath, sNameWoIndNewPath);
                        }

                    }
                    catch
                    {
                        // A failure after the .ini move leaves the new .ini in place, with some
                        // companions possibly still under the old name. The block below still runs
                        // in that case.
                        status = false;
                    }

                    // Runs whenever the new .ini is present, even after a failed companion move.
                    // Files that were moved no longer exist under the old name. Companions left
                    // under the old name are deleted only when every move succeeded.
                    if (File.Exists(sInstructionFileName))
                    {
                        try
                        {
                            if (File.Exists(sInstructionFileNameOriginal))
                            {
                                File.Delete(sInstructionFileNameOriginal);
                            }
                            if (status && File.Exists(sNameWoIndNewsOriginalPath))
                            {
                                File.Delete(sNameWoIndNewsOriginalPath);
                            }
                            if (status && File.Exists(sNameWoIndOriginalPath))
                            {
                                File.Delete(sNameWoIndOriginalPath);
                            }

                            // The registration entry is removed using the old file name with its
                            // extension and empty strings for the other two text arguments. It
                            // runs after the deletes and inside the same try, so a failed delete
                            // skips it and the method returns false.
                            V2_ReadWriteInstruction rwInstruction = new V2_ReadWriteInstruction();
                            rwInstruction.DF_Instruction_UnregisterInstruction(sNameInd, "", sInstructionDescription, "");
                        }
                        catch
                        {
                            status = false;
                        }
                    }
                }
                else
                {
                    // Shown as a modal dialog, meaning a same-named instruction already exists.
                    // The call blocks until the user closes it, and then the method returns false.
                    FormDF_Message fMessage = new FormDF_Message("「手順書」の編集", "・\u3000同じ名前の「手順書」がすでに存在します。", "MESSAGE");
                    fMessage.ShowDialog();
                    status = false;
                }

            }
            else
            {
                // Modal notice that the new instruction name contains unsuitable characters. No
                // file is touched on this path.
                FormDF_Message fMessage = new FormDF_Message("「手順書」の編集", "・\u3000新しい「手順書」名には不適当な文字が含まれています。", "MESSAGE");
                fMessage.ShowDialog();
                status = false;
            }
	        return status;

        }

        /// <summary>
        /// Runs when a binder top folder has been chosen. It shows the folder, checks ownership and
        /// password, and then performs the step for the current sOperation. Every operation branch
        /// runs only when both checks pass. A missing folder clears and hides the binder panels
        /// instead.
        /// </summary>
        private void DF_CabinetBinder_SelectRule()
        {
	        bool status=false;
	        labelMessage.Text="";
	        if (Directory.Exists(sRuleTopFolderNameFull)){
		        // The folder contents are read and displayed before the permission checks, so they
		        // appear even when the user is later refused.
		        DF_Folder_ReadDisplay();
                // Ownership is checked first. A non-owner gets the message that they have no right
                // to create or edit instructions in the binder, the password is never asked, and
                // status stays false.
                if (dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull))
                {

			        ReadIni_TopFolder top = new ReadIni_TopFolder();
			        // Only a passing password check sets status, which gates every operation
			        // branch below.
			        if (dataFile.DF_Check_Password(sRuleTopFolderNameFull)){
				        status = true;
			        } else {
				        status = false;
			        }
		        } else {
			        labelMessage.Text = "・「バインダー」内で「手順書」を作成・編集する権限がありません。";
		        }
		        if (status){
			        // Keyword entries are reset and then reloaded from the top folder's data
			        // before any operation runs, so the keyword state reflects the chosen binder
			        // and not the previous one.
			        DF_KeyInput_ResetEntries();
			        DF_KeyInput_ReadFromDB(sRuleTopFolderNameFull);
			        // COPY needs no action here; the folder checks and keyword reload above are
			        // all it does at this point.
			        if (sOperation == "COPY"){
			        } else if (sOperation == "DELETE"){
				        // DELETE removes the instruction .ini and its two companion text files
				        // from the binder's .dfconf folder, then removes its registration.
				        // Example: relative path "DF-Instruction-A.ini" targets
				        // "DF-Instruction-A.ini", "DF-Instruction-A-News.txt" and
				        // "DF-Instruction-A.txt".
				        string sNoIndex = System.IO.Path.GetFileNameWithoutExtension(sInstructionRelativePath);
				        string sNewsFilePath = sRuleTopFolderNameFull + "\\.dfconf\\" + sNoIndex + "-News.txt";
				        string sFilePath = sRuleTopFolderNameFull + "\\.dfconf\\" + sInstructionRelativePath;
				        string sTxtFilePath = sRuleTopFolderNameFull + "\\.dfconf\\" + sNoIndex + ".txt";
				        try
				        {
                            // Each file is deleted only if present, so a missing companion does
                            // not stop the others from being deleted.
                            if (File.Exists(sFilePath))
                            {
					            File.Delete(sFilePath);
				            }
                            if (File.Exists(sNewsFilePath))
                            {
					            File.Delete(sNewsFilePath);
				            }
                            if (File.Exists(sTxtFilePath))
                            {
					            File.Delete(sTxtFilePath);
				            }
				            V2_ReadWriteInstruction rwInstruction = new V2_ReadWriteInstruction();
				            rwInstruction.DF_Instruction_UnregisterInstruction(sFilePath, sNoIndex, sInstructionDescription, sRuleTopFolderNameFull);
				            // The form closes only after every delete and the unregister
				            // succeeded. Any exception jumps to the empty catch, leaving the form
				            // open with whatever files were already deleted gone and no message
				            // shown.
				            Close();
				        } catch {
				        }
			        } else if (sOperation == "EDIT"){
				        // Records the current name as the original before anything can change it.
				        // DF_Change_InstructionFileName reads this value later as the source of
				        // the move and to find the companion files.
				        sInstructionFileNameOriginal = sInstructionFileName;
				        DF_Instruction_ReadFile(sInstructionFileName);
				        DF_FolderName_ExtractComponent(sRuleTopFolderNameFull, sRuleTargetFolderNameFull);
				        DF_Instruction_DisplayData();
			        } else if (sOperation == "CREATE"){
				        // CREATE shows the folder and name panels, fills in the binder name and
				        // path, and prepares the first step of the wizard. Steps 3 to 6 are hidden
				        // and iNextStage is set to 0, so the flow restarts at the first stage.
				        groupBoxFolder.Visible=true;
				        groupBoxInstructionName.Visible=true;
				        labelBinderName.Text=sRuleName;
				        labelBinderURL.Text=sRuleTopFolderNameFull;
				        bool buttonEnable = true;
				        if (buttonEnable){
					        if (buttonEnable){
						        treeView.Visible=true;
						        buttonNext1.Visible=true;
						        buttonStep1.Visible=true;
						        buttonStep2.Visible=true;
						        buttonStep3.Visible=false;
						        buttonStep4.Visible=false;
						        buttonStep5.Visible=false;
						        buttonStep6.Visible=false;
						        textBoxTag.Text="";
						        textBoxExplanation.Text="";
						        textBoxFileNameRule.Text="";
						        textBoxKeyword.Text="";
						        iNextStage=0;
						        DF_NamingKeywordRule_ReadDisplay();
						        // The tree of folders below the binder is built only after the
						        // naming rules are displayed and the text fields are cleared.
						        DF_Create_TreeViewTopFolder(sRuleTopFolderNameFull);
						        labelInstructionFolderName.Text=sRuleTopFolderNameFull;
					        }
				        }
			        }
		        }
	        } else {
		        // The chosen binder folder is missing. The panels are hidden and the labels
		        // emptied so that no data from an earlier binder stays on screen.
		        labelMessage.Text = "・「バインダー」が存在しません。";
		        groupBoxFolder.Visible=false;
		        groupBoxInstructionName.Visible=false;
		        labelBinderName.Text="";
		        labelBinderURL.Text="";
	        }
        }




        /// <summary>
        /// Flattens every cabinet and its binders into fArray rows in depth-first order: one root
        /// row, then each cabinet row followed directly by that cabinet's binder rows. Column 0
        /// holds the level as text, column 2 the text to display, and column 3 a binder's path. It
        /// then stores the row count and draws the tree. fArray must have room for 1 + cabinets +
        /// binders rows.
        /// </summary>
        private void Create_TreeViewCabinetBinder()
        {
            // Next free row of fArray, and at the end the number of rows written. Example: two
            // cabinets with 3 and 1 binders give rows 0 (root), 1 (first cabinet), 2 to 4 (its
            // binders), 5 (second cabinet) and 6 (its binder), so the count is 7.
            Int32 iTreeViewNodeNum = 0;

            // Registration [0, 0]
            fArray[iTreeViewNodeNum, 0] = "0";
            // Row 0 is the root. Its column 1 text becomes the root node's label, which means the
            // list of cabinets.
            fArray[iTreeViewNodeNum, 1] = "キャビネットの一覧";
            fArray[iTreeViewNodeNum, 2] = "";
            iTreeViewNodeNum++;

            // Reading the cabinet file fills dataFile.iCabinetNumRead and dataFile.sCabinetData,
            // which are copied out right after the read.
            dataFile.Read_CabinetIniFile();
            int iCabinetNum = dataFile.iCabinetNumRead;

            string[,] sCabinetData = new string[iCabinetNum, 4];
            string[] sCabinetName = new string[iCabinetNum];

            for (int i = 0; i < iCabinetNum; i++)
            {
                ////////////////////////////////////////////////////////////////////////////////////////
                //  [キャビネット]の処理

                for (int j = 0; j < 4; j++)
                {
                    // Column 1 of the cabinet data is taken as the cabinet's display name. It is
                    // assigned on each of the four passes with the same result.
                    sCabinetData[i, j] = dataFile.sCabinetData[i, j];
                    sCabinetName[i] = sCabinetData[i, 1];
                }

                // Registration [1, x]
                fArray[iTreeViewNodeNum, 0] = "1";                          //  ノードのレベル
                // Cabinet rows set only columns 0 to 2. Column 1 is not used for display; the node
                // label comes from column 2.
                fArray[iTreeViewNodeNum, 1] = "DocumentFusion";
                fArray[iTreeViewNodeNum, 2] = sCabinetName[i];              //  表示するキャビネットの名称
                iTreeViewNodeNum++;


                ////////////////////////////////////////////////////////////////////////////////////////
                //  [バインダー]の処理

                int iNumBinder = dataFile.Read_CabinetIniFile_BinderData(sCabinetData[i, 0]);

                // dataFile.sBinderData holds the binders of the cabinet read most recently. The
                // rows are copied here, before the next cabinet's read replaces them.
                string[,] sBinderData = new string[iNumBinder, 5];
                string[] sBinderName = new string[iNumBinder];
                string[] sBinderURL = new string[iNumBinder];

                // Column 1 of each binder record is its display name and column 2 is its folder
                // path. That path later becomes the node's Tag and the base for finding its
                // instruction files.
                for (int j = 0; j < iNumBinder; j++)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        sBinderData[j, k] = dataFile.sBinderData[j, k];
                        sBinderName[j] = sBinderData[j, 1];
                        sBinderURL[j] = sBinderData[j, 2];
                    }

                    //  Registration [2, x]
                    fArray[iTreeViewNodeNum, 0] = "2";                              //  Level in the node
                    // Column 1 holds the owning cabinet's name, but only the order of the rows
                    // links a binder to its cabinet when the tree is drawn.
                    fArray[iTreeViewNodeNum, 1] = sCabinetName[i];                  //  Display the "Cabinet" name
                    fArray[iTreeViewNodeNum, 2] = sBinderName[j];                   //  Display the "binder" name
                    fArray[iTreeViewNodeNum, 3] = sBinderURL[j];                    //  The "binder" URL
                    iTreeViewNodeNum++;

                }
            }
            //  Display tree

            iTreeViewCabinetBinderNodeNum = iTreeViewNodeNum;

            // The argument is an empty path. The tree is drawn from fArray and
            // iTreeViewCabinetBinderNodeNum, which are set just above.
            Display_TreeViewCabinetBinder("");

        }

        /// <summary>
        /// Rebuilds treeViewCabinetBinder from the first iTreeViewCabinetBinderNodeNum rows of
        /// fArray. For EDIT, DELETE, REGISTER and COPY it also hangs the instruction files below
        /// each binder. Any exception stops the build and shows its message in labelMessage, which
        /// can leave a partly built tree.
        /// </summary>
        private void Display_TreeViewCabinetBinder(string binderURL)
        {

            try
            {
                System.IO.Path.GetFileName(binderURL);

                treeViewCabinetBinder.BringToFront();
                // With no rows recorded, the existing nodes are left untouched; only the control
                // is brought to the front.
                if (iTreeViewCabinetBinderNodeNum >= 1)
                {

                    // Clearing first makes repeated calls replace the tree instead of adding a
                    // second copy.
                    treeViewCabinetBinder.Nodes.Clear();
                    treeViewCabinetBinder.Visible = true;
                    treeViewCabinetBinder.BringToFront();

                    TreeNode nt = new TreeNode();
                    // Hierarchy 0 is the root
                    nt.Text = fArray[0, 1];

                    // nodes[k] remembers the most recent node created at level k, up to level 29.
                    // Each row attaches to nodes[level-1], so the rows must come in depth-first
                    // order with no level skipped.
                    TreeNode[] nodes = new TreeNode[30];

                    int iTreeViewNodeNum = 0;

                    // The root fills level 0, so every level-1 cabinet row attaches to it.
                    nodes[0] = nt;
                    treeViewCabinetBinder.Nodes.Add(nt);
                    treeViewCabinetBinder.Nodes[0].ImageIndex = iKWGroupNamePosition;

                    iTreeViewNodeNum++;

                    // Starts at row 1 because row 0 is the root already added.
                    for (int i = 1; i < iTreeViewCabinetBinderNodeNum; i++)
                    {

                        // Column 0 must hold a number. A null or non-numeric value throws, and the
                        // catch below ends the build.
                        int iLevel = System.Convert.ToInt32(fArray[i, 0]);

                        TreeNode nd = new TreeNode();
                        nd.Text = fArray[i, 2];


                        // Cabinet rows usually have no column 3, so their Tag becomes "". The
                        // empty Tag keeps them out of the instruction lookup below.
                        if (fArray[i, 3] != null)
                        {
                            nd.Tag = fArray[i, 3];
                        }
                        else
                        {
                            nd.Tag = "";
                        }

                        // Example with the rows from Create_TreeViewCabinetBinder: row 1 (level 1)
                        // goes under nodes[0], the root, and becomes nodes[1]. Rows 2 to 4 (level
                        // 2) go under nodes[1]. Row 5 replaces nodes[1], so row 6 goes under the
                        // second cabinet. A level-2 row with no earlier level-1 row finds nodes[1]
                        // null and throws.
                        nodes[iLevel - 1].Nodes.Add(nd);
                        nodes[iLevel] = nd;

                        //  设定图标
                        if (iLevel == 1)
                        {
                            // Icon 9 marks cabinets and icon 10 marks binders, or any row deeper
                            // than level 1.
                            nd.ImageIndex = 9;
                        }
                        else
                        {
                            nd.ImageIndex = 10;
                        }

                        //  "Edit"、"Delete"、"Register" の場合にはそれぞれの「バインダー」下の「手順書」を表示する

                        if (sOperation == "EDIT" || sOperation == "DELETE" || sOperation == "REGISTER" || sOperation == "COPY")
                        {
                            // Only nodes with a non-empty path Tag, which are binders in the table
                            // built by Create_TreeViewCabinetBinder, are searched for instruction
                            // files.
                            if (nd.Tag.ToString().Trim().Length > 0)
                            {
                                string sBinderPath = nd.Tag.ToString().Trim() + "\\.dfconf";
                                // The helper is expected to fill sInstructionFiles and return how
                                // many entries are valid. Only that many are read, so leftover
                                // entries from an earlier binder are ignored.
                                int iNumInstr = DF_Get_InstructionFilesFromBinder(sBinderPath);
                                for (int j = 0; j < iNumInstr; j++)
                                {
                                    TreeNode nf = new TreeNode();
                                    nf.Text = sInstructionFiles[j];
                                    // Instruction nodes keep the .dfconf folder path as their Tag,
                                    // not the binder path. Code that handles a selected node has
                                    // to tell the two apart by its level or its icon.
                                    nf.Tag = sBinderPath;
                                    // Instruction nodes are not stored in nodes[], so they never
                                    // become the parent of a later row.
                                    nodes[iLevel].Nodes.Add(nf);

                                    nf.ImageIndex = 8;

                                    iTreeViewNodeNum++;

                                }
                            }
                        }

                        iTreeViewNodeNum++;

                    }

                    // The root, every cabinet and every binder are expanded. Instruction files are
                    // therefore visible at once, while deeper nodes, if any, stay closed.
                    treeViewCabinetBinder.Nodes[0].Expand();

                    //  ツリー展開
                    foreach (TreeNode tn in treeViewCabinetBinder.Nodes[0].Nodes)
                    {
                        tn.Expand();
                        foreach (TreeNode tn1 in tn.Nodes)
                        {
                            tn1.Expand();
                        }
                    }




                }
            }
            catch (Exception e)
            {
                // Only the exception text is shown; the tree is left as built up to the failing
                // row.
                labelMessage.Text = e.Message;
            }
        }

   }
}
