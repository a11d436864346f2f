/*
 * Builds and refreshes an image browser form. It walks the top folder into a tree view up to
 * twelve levels deep, narrows the current image list by file date and search words, and rebuilds
 * the picture display. It also prints one image and copies, tags or deletes the pictures the user
 * has marked. Selection state lives in each PictureBox's Text, where "Selected" is the marker that
 * DF_Reset_SelectedStatus sets and the counting, tagging and deleting methods test. Box i1 in pb
 * is mapped through iImageListIndexTM to a thumbnail path in sImageListAllTM, which is converted
 * back to the original file before any file or database work. Printing is split in two:
 * DF_Print_ImageFullSize stores the file name, orientation, paper size and scale factors in
 * fields, and the page handler DF_Print_ImageFull passes those fields on when the document prints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Data.OleDb;

using System.Threading;

using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Data.SQLite;

using System.Drawing.Printing;
using System.Drawing.Imaging;
using Ionic.Zip;
using iTextSharp.text.pdf;
using iTextSharp.text.xml.xmp;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : Form
    {
        /// <summary>
        /// Fills treeViewCabinetBinder with the subfolders of sTopFolderFull, using one nested
        /// block per depth down to twelve levels below the top folder. Deeper folders never appear.
        /// Folders named .dfconf, .DFThumbnail or .DFCSVFolder are left out together with
        /// everything beneath them, and so is any folder carrying the ReparsePoint attribute. Every
        /// failure is swallowed: a folder that cannot be listed just gets no children, and the walk
        /// goes on with the folders around it.
        /// </summary>
        public void DF_Read_TopFolder2()
        {
            try
            {
                // Pumping the message loop twice with one-millisecond sleeps lets pending window
                // messages be handled before the walk begins.
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                // Reused at every depth to read the attributes of the folder just listed.
                DirectoryInfo directoryInfo;
                // Only the ReparsePoint flag of these attributes is ever tested.
                FileAttributes attributes;

                // Holds the bare name of the folder being examined at the current depth. It serves
                // both as the text of the tree node added for that folder and as the value checked
                // against the three excluded names.
                string sTopFolderName;

                // One array per depth: list1Dir holds the subfolders of the top folder, and
                // listNDir holds the subfolders of the folder currently open at depth N-1. Because
                // there are twelve of these, only twelve levels can be walked.
                string[] list1Dir;
                string[] list2Dir;
                string[] list3Dir;
                string[] list4Dir;
                string[] list5Dir;
                string[] list6Dir;
                string[] list7Dir;
                string[] list8Dir;
                string[] list9Dir;
                string[] list10Dir;
                string[] list11Dir;
                string[] list12Dir;

                sTopFolderName = "";

                // The total number of folders is never computed, so the bar only shows activity.
                // Each accepted folder adds one, and the value wraps back to 0 after reaching 100.
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 0;

                // iN+1 is the position, within its parent's Nodes, of the node most recently added
                // at depth N. It is set to 0 when depth N's loop starts and is incremented after
                // each folder accepted there, so it equals the number of siblings added before the
                // current one. i1 stays 0 while folders are added, so everything hangs under
                // treeViewCabinetBinder.Nodes[0], which must already exist. The counters only
                // count nodes added here, so that root is expected to have no children when the
                // walk starts.
                int i1 = 0;
                int i2 = 0;
                int i3 = 0;
                int i4 = 0;
                int i5 = 0;
                int i6 = 0;
                int i7 = 0;
                int i8 = 0;
                int i9 = 0;
                int i10 = 0;
                int i11 = 0;
                int i12 = 0;

                // Compares the full top path, not its last segment, with the three excluded names.
                // The same names are compared with each subfolder's bare name below.
                if (sTopFolderFull != ".dfconf" &&
                    sTopFolderFull != ".DFThumbnail" &&
                    sTopFolderFull != ".DFCSVFolder")
                {
                    // i2 counts the accepted first-level folders, which makes it the index of each
                    // one's node under the root.
                    i2 = 0;
                    try
                    {
                        // GetDirectories returns full paths. If the top folder cannot be listed,
                        // control jumps to the catch near the end and the root gets no children.
                        list1Dir = System.IO.Directory.GetDirectories(sTopFolderFull);
                        foreach (string d1 in list1Dir)
                        {
                            sTopFolderName = "";
                            // For a directory path without a trailing separator, GetFileName
                            // yields the last segment, such as "Photos" for a path ending in
                            // "\Photos".
                            sTopFolderName = System.IO.Path.GetFileName(d1);
                            if (sTopFolderName != ".dfconf" &&
                                sTopFolderName != ".DFThumbnail" &&
                                sTopFolderName != ".DFCSVFolder")
                            {
                                // An exception while reading these attributes is caught by this
                                // depth's catch. That also ends the listing of this folder's
                                // remaining siblings, because the foreach sits inside the same
                                // try.
                                directoryInfo = new DirectoryInfo(d1);
                                attributes = directoryInfo.Attributes;
                                // Folders with the ReparsePoint attribute, such as junctions and
                                // symbolic links, are neither shown nor descended into. This means
                                // links cannot lead the walk back into folders it is already
                                // walking.
                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                {
                                    // Example: at 99 the bar moves to 100, and at 100 the next
                                    // folder sets it to 0. It never goes past Maximum, which would
                                    // make the setter throw.
                                    if (progressBar.Value < 100)
                                    {
                                        progressBar.Value = progressBar.Value + 1;
                                    }
                                    else
                                    {
                                        progressBar.Value = 0;
                                    }

                                    // Nodes.Add appends, so the new node's index equals i2 at this
                                    // moment. The depth-2 loop relies on that to reach this node
                                    // as Nodes[i1].Nodes[i2].
                                    treeViewCabinetBinder.Nodes[i1].Nodes.Add(sTopFolderName);
                                    // This sets the image of the parent root node, not of the node
                                    // just added. Each depth sets image 0 on the parent of the
                                    // folder it adds.
                                    treeViewCabinetBinder.Nodes[i1].ImageIndex = 0;

                                    // i3 restarts at 0 for the children of each first-level
                                    // folder.
                                    i3 = 0;
                                    try
                                    {
                                        // A listing failure here, such as
                                        // UnauthorizedAccessException, is caught at this depth
                                        // only. The first-level loop above continues with the next
                                        // sibling.
                                        list2Dir = System.IO.Directory.GetDirectories(d1);
                                        foreach (string d2 in list2Dir)
                                        {
                                            sTopFolderName = "";
                                            sTopFolderName = System.IO.Path.GetFileName(d2);
                                            if (sTopFolderName != ".dfconf" &&
                                                sTopFolderName != ".DFThumbnail" &&
                                                sTopFolderName != ".DFCSVFolder")
                                            {
                                                // From this depth down, an exception in one folder's
                                                // listing or attribute read is caught by that
                                                // depth's own try. It only cuts short the remaining
                                                // siblings at that depth, and the parent's loop goes
                                                // on.
                                                directoryInfo = new DirectoryInfo(d2);
                                                attributes = directoryInfo.Attributes;
                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                {
                                                    if (progressBar.Value < 100)
                                                    {
                                                        progressBar.Value = progressBar.Value + 1;
                                                    }
                                                    else
                                                    {
                                                        progressBar.Value = 0;
                                                    }

                                                    // Nodes[i1].Nodes[i2] is the node just added for d1,
                                                    // because i2 is not incremented until d1's subtree
                                                    // has been processed.
                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes.Add(sTopFolderName);
                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].ImageIndex = 0;

                                                    // i4 restarts for each second-level folder. From
                                                    // here on, each depth adds one more index to the
                                                    // node path.
                                                    i4 = 0;
                                                    try
                                                    {
                                                        list3Dir = System.IO.Directory.GetDirectories(d2);
                                                        foreach (string d3 in list3Dir)
                                                        {
                                                            sTopFolderName = "";
                                                            sTopFolderName = System.IO.Path.GetFileName(d3);
                                                            if (sTopFolderName != ".dfconf" &&
                                                                sTopFolderName != ".DFThumbnail" &&
                                                                sTopFolderName != ".DFCSVFolder")
                                                            {
                                                                directoryInfo = new DirectoryInfo(d3);
                                                                attributes = directoryInfo.Attributes;
                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                {
                                                                    if (progressBar.Value < 100)
                                                                    {
                                                                        progressBar.Value = progressBar.Value + 1;
                                                                    }
                                                                    else
                                                                    {
                                                                        progressBar.Value = 0;
                                                                    }

                                                                    // At depth N the new node is added under
                                                                    // Nodes[i1]...Nodes[iN], which is the node created
                                                                    // one level up for the folder whose children are
                                                                    // being listed.
                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes.Add(sTopFolderName);
                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].ImageIndex = 0;

                                                                    i5 = 0;
                                                                    try
                                                                    {
                                                                        list4Dir = System.IO.Directory.GetDirectories(d3);
                                                                        foreach (string d4 in list4Dir)
                                                                        {
                                                                            sTopFolderName = "";
                                                                            sTopFolderName = System.IO.Path.GetFileName(d4);
                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                sTopFolderName != ".DFCSVFolder")
                                                                            {
                                                                                directoryInfo = new DirectoryInfo(d4);
                                                                                attributes = directoryInfo.Attributes;
                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                {
                                                                                    if (progressBar.Value < 100)
                                                                                    {
                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        progressBar.Value = 0;
                                                                                    }

                                                                                    // Nodes[i4] in this path is the node added for d3 at
                                                                                    // the depth above. i4 has not yet been incremented
                                                                                    // for it, so it still equals that node's position.
                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes.Add(sTopFolderName);
                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].ImageIndex = 0;

                                                                                    i6 = 0;
                                                                                    try
                                                                                    {
                                                                                        list5Dir = System.IO.Directory.GetDirectories(d4);
                                                                                        foreach (string d5 in list5Dir)
                                                                                        {
                                                                                            sTopFolderName = "";
                                                                                            sTopFolderName = System.IO.Path.GetFileName(d5);
                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                            {
                                                                                                directoryInfo = new DirectoryInfo(d5);
                                                                                                attributes = directoryInfo.Attributes;
                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                {
                                                                                                    if (progressBar.Value < 100)
                                                                                                    {
                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        progressBar.Value = 0;
                                                                                                    }

                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes.Add(sTopFolderName);
                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].ImageIndex = 0;

                                                                                                    i7 = 0;
                                                                                                    try
                                                                                                    {
                                                                                                        list6Dir = System.IO.Directory.GetDirectories(d5);
                                                                                                        foreach (string d6 in list6Dir)
                                                                                                        {
                                                                                                            sTopFolderName = "";
                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d6);
                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                            {
                                                                                                                directoryInfo = new DirectoryInfo(d6);
                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                {
                                                                                                                    if (progressBar.Value < 100)
                                                                                                                    {
                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        progressBar.Value = 0;
                                                                                                                    }

                                                                                                                    // Seven indices deep: Nodes[i6] is the d5 node.
                                                                                                                    // Every index in the chain must still match its
                                                                                                                    // node, which holds because each counter is reset
                                                                                                                    // exactly where its parent's children start.
                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes.Add(sTopFolderName);
                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].ImageIndex = 0;

                                                                                                                    i8 = 0;
                                                                                                                    try
                                                                                                                    {
                                                                                                                        list7Dir = System.IO.Directory.GetDirectories(d6);
                                                                                                                        foreach (string d7 in list7Dir)
                                                                                                                        {
                                                                                                                            sTopFolderName = "";
                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d7);
                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                            {
                                                                                                                                directoryInfo = new DirectoryInfo(d7);
                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                {
                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                    {
                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        progressBar.Value = 0;
                                                                                                                                    }

                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes.Add(sTopFolderName);
                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].ImageIndex = 0;

                                                                                                                                    i9 = 0;
                                                                                                                                    try
                                                                                                                                    {
                                                                                                                                        list8Dir = System.IO.Directory.GetDirectories(d7);
                                                                                                                                        foreach (string d8 in list8Dir)
                                                                                                                                        {
                                                                                                                                            sTopFolderName = "";
                                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d8);
                                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                                            {
                                                                                                                                                directoryInfo = new DirectoryInfo(d8);
                                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                {
                                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                                    {
                                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        progressBar.Value = 0;
                                                                                                                                                    }

                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes.Add(sTopFolderName);
                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].ImageIndex = 0;

                                                                                                                                                    i10 = 0;
                                                                                                                                                    try
                                                                                                                                                    {
                                                                                                                                                        list9Dir = System.IO.Directory.GetDirectories(d8);
                                                                                                                                                        foreach (string d9 in list9Dir)
                                                                                                                                                        {
                                                                                                                                                            sTopFolderName = "";
                                                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d9);
                                                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                                                            {
                                                                                                                                                                directoryInfo = new DirectoryInfo(d9);
                                                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                {
                                                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                                                    {
                                                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        progressBar.Value = 0;
                                                                                                                                                                    }

                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes.Add(sTopFolderName);
                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].ImageIndex = 0;

                                                                                                                                                                    i11 = 0;
                                                                                                                                                                    try
                                                                                                                                                                    {
                                                                                                                                                                        list10Dir = System.IO.Directory.GetDirectories(d9);
                                                                                                                                                                        foreach (string d10 in list10Dir)
                                                                                                                                                                        {
                                                                                                                                                                            sTopFolderName = "";
                                                                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d10);
                                                                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                                                                            {
                                                                                                                                                                                directoryInfo = new DirectoryInfo(d10);
                                                                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                                {
                                                                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                                                                    {
                                                                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        progressBar.Value = 0;
                                                                                                                                                                                    }

                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].Nodes.Add(sTopFolderName);
                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].ImageIndex = 0;

                                                                                                                                                                                    // i12 will hold the index of each d11 node under the
                                                                                                                                                                                    // current d10 node. It is the last counter, because
                                                                                                                                                                                    // the twelfth level is not walked further.
                                                                                                                                                                                    i12 = 0;
                                                                                                                                                                                    try
                                                                                                                                                                                    {
                                                                                                                                                                                        list11Dir = System.IO.Directory.GetDirectories(d10);
                                                                                                                                                                                        foreach (string d11 in list11Dir)
                                                                                                                                                                                        {
                                                                                                                                                                                            sTopFolderName = "";
                                                                                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d11);
                                                                                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                                                                                            {
                                                                                                                                                                                                directoryInfo = new DirectoryInfo(d11);
                                                                                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                                                {
                                                                                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        progressBar.Value = 0;
                                                                                                                                                                                                    }

                                                                                                                                                                                                    // Eleven indices lead to the d10 node, under which
                                                                                                                                                                                                    // d11 is added.
                                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].Nodes[i11].Nodes.Add(sTopFolderName);
                                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].Nodes[i11].ImageIndex = 0;
                                                                                                                                                                                                    // This try has no counter reset before it, because
                                                                                                                                                                                                    // nothing deeper than d12 is ever addressed by
                                                                                                                                                                                                    // index.
                                                                                                                                                                                                    try
                                                                                                                                                                                                    {
                                                                                                                                                                                                        list12Dir = System.IO.Directory.GetDirectories(d11);
                                                                                                                                                                                                        // d12 folders get nodes, but their own subfolders
                                                                                                                                                                                                        // are never listed. The tree therefore stops twelve
                                                                                                                                                                                                        // levels below the top folder even when the disk
                                                                                                                                                                                                        // goes deeper.
                                                                                                                                                                                                        foreach (string d12 in list12Dir)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            sTopFolderName = "";
                                                                                                                                                                                                            sTopFolderName = System.IO.Path.GetFileName(d12);
                                                                                                                                                                                                            if (sTopFolderName != ".dfconf" &&
                                                                                                                                                                                                                sTopFolderName != ".DFThumbnail" &&
                                                                                                                                                                                                                sTopFolderName != ".DFCSVFolder")
                                                                                                                                                                                                            {
                                                                                                                                                                                                                directoryInfo = new DirectoryInfo(d12);
                                                                                                                                                                                                                attributes = directoryInfo.Attributes;
                                                                                                                                                                                                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    if (progressBar.Value < 100)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        progressBar.Value = progressBar.Value + 1;
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        progressBar.Value = 0;
                                                                                                                                                                                                                    }

                                                                                                                                                                                                                    // Deepest add: twelve indices lead to the d11 node,
                                                                                                                                                                                                                    // and Nodes[i12] there is the node created for the
                                                                                                                                                                                                                    // current d11 folder.
                                                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].Nodes[i11].Nodes[i12].Nodes.Add(sTopFolderName);
                                                                                                                                                                                                                    treeViewCabinetBinder.Nodes[i1].Nodes[i2].Nodes[i3].Nodes[i4].Nodes[i5].Nodes[i6].Nodes[i7].Nodes[i8].Nodes[i9].Nodes[i10].Nodes[i11].Nodes[i12].ImageIndex = 0;
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                    catch (Exception e1)
                                                                                                                                                                                                    {
                                                                                                                                                                                                    }
                                                                                                                                                                                                    // The increment comes after the catch, as at every
                                                                                                                                                                                                    // depth. The node for d11 exists whether or not its
                                                                                                                                                                                                    // children could be read, so skipping the increment
                                                                                                                                                                                                    // would attach later siblings' children to the wrong
                                                                                                                                                                                                    // node.
                                                                                                                                                                                                    i12++;
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    catch (Exception e1)
                                                                                                                                                                                    {
                                                                                                                                                                                    }
                                                                                                                                                                                    i11++;
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    catch (Exception e1)
                                                                                                                                                                    {
                                                                                                                                                                    }
                                                                                                                                                                    i10++;
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    catch (Exception e1)
                                                                                                                                                    {
                                                                                                                                                    }
                                                                                                                                                    i9++;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    catch (Exception e1)
                                                                                                                                    {
                                                                                                                                    }
                                                                                                                                    i8++;
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                    catch (Exception e1)
                                                                                                                    {
                                                                                                                    }
                                                                                                                    i7++;
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                    catch (Exception e1)
                                                                                                    {
                                                                                                    }
                                                                                                    i6++;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch (Exception e1)
                                                                                    {
                                                                                    }
                                                                                    i5++;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    catch (Exception e1)
                                                                    {
                                                                    }
                                                                    i4++;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception e1)
                                                    {
                                                    }
                                                    i3++;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception e1)
                                    {
                                    }
                                    // After i2 moves past this first-level folder, its whole
                                    // subtree is finished.
                                    i2++;

                                    // The message loop is pumped and sSearchStop checked only
                                    // after each first-level folder. A stop request therefore
                                    // takes effect once the current first-level subtree is
                                    // complete, not partway through it.
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(1);
                                    // The break leaves only the first-level loop. Nodes already
                                    // added stay in the tree, and the bar is reset to 0 below.
                                    if (sSearchStop == "STOP")
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                    }
                    i1++;
                }
                // Reached after a normal finish or a stop. An exception caught by the outermost
                // handler skips this reset and leaves the bar at its last value.
                progressBar.Value = 0;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Narrows the current result set in place. It rereads the first iFileSelectedNum entries
        /// of sImageListAll and keeps those that pass the date filter, are recognised as picture
        /// files and match the search words. Survivors are written back from index 0: ordinary
        /// files into the sImageList* arrays, and paths containing -DFThumbnail into the *TM
        /// arrays. The write index never passes the read index, so compacting into the same array
        /// never overwrites an entry before it is read.
        /// </summary>
        public void DF_SqueezeSearch()
        {
            bool bSel;
            bool bHit;
            string sSelectedFileNameFull;

            // bSel is only reassigned by the date filter. An iDateSearchTimeType outside 0 to 4
            // leaves it at the previous file's value, which is true for the first file.
            bSel = true;
            bHit = false;
            sSelectedFileNameFull = "";
            // The old count is captured before the counter is zeroed, because both the loop bound
            // and the new count come from the same field.
            int iFileNumAll = iFileSelectedNum;
            iFileSelectedNum = 0;
            // Both counters restart at 0 so the kept files are written from the front of their
            // arrays.
            iFileSelectedNumTM = 0;

            for (int i1 = 0; i1 < iFileNumAll; i1++)
            {
                sSelectedFileNameFull = sImageListAll[i1];
                string soutg = DFGetFileExtension(sSelectedFileNameFull, 1);
                string soutg2 = System.IO.Path.GetFileName(DFGetFileExtension(sSelectedFileNameFull, 0));
                // Only the bare file name, not the folder part, is matched against the search
                // words below.
                string soutg3 = System.IO.Path.GetFileName(sSelectedFileNameFull);

                // The CSV fields are cleared and then copied out of dataFile right after
                // DFCheckCSVFile runs for this file. After the loop they describe the last file
                // examined, whether or not it was kept.
                sCSVLineHeader = "";
                sCSVLineData = "";
                sCSVLineExplanation = "";
                sCSVFileNameFull = "";
                dataFile.DFCheckCSVFile(sSelectedFileNameFull, false, sSearchOption);
                sCSVLineHeader = dataFile.CSV.sCSVLineHeader;
                sCSVLineData = dataFile.CSV.sCSVLineData;
                sCSVLineExplanation = dataFile.CSV.sCSVLineExplanation;
                sCSVFileNameFull = dataFile.sCSVFileNameFull;
                sCSVExist = dataFile.CSV.sCSVExist;

                // For a path that no longer exists, FileInfo.Length throws and the exception
                // leaves this method. Entries after it are not processed, and the counters keep
                // what was written so far.
                FileInfo FileInfoI = new FileInfo(sSelectedFileNameFull);
                dataFile.DF_ConvertToByte(FileInfoI.Length);

                DateTime dtCreationTimeTop = System.IO.File.GetCreationTime(sSelectedFileNameFull);
                // Dates become comparable integers as Y*10000 + M*100 + D, with the time of day
                // dropped. Month 3, day 7 adds 307 to Y*10000, and ordering these numbers orders
                // the days.
                long lDateCreationTop = dtCreationTimeTop.Year * 10000 + dtCreationTimeTop.Month * 100 + dtCreationTimeTop.Day;
                // The last-write time is read for every file, because it also fills the stored
                // date column below.
                DateTime dtLastWriteTimeTop = System.IO.File.GetLastWriteTime(sSelectedFileNameFull);
                long lDateLastTop = dtLastWriteTimeTop.Year * 10000 + dtLastWriteTimeTop.Month * 100 + dtLastWriteTimeTop.Day;

                // With bDateSearch off, every file passes the date step.
                if (bDateSearch)
                {
                    ///////////////// 時間検索 //////////////
                    long lDate;
                    long lDateBefore, lDateAfter;
                    long lDateSameDate;
                    // Type 1 tests the last-write date. Type 0 and any other value test the
                    // creation date.
                    switch (iDateSearchType)
                    {
                        case 0:
                            lDate = lDateCreationTop;
                            dtCreationTimeTop.ToString();
                            break;
                        case 1:
                            lDate = lDateLastTop;
                            dtLastWriteTimeTop.ToString();
                            break;
                        default:
                            lDate = lDateCreationTop;
                            dtCreationTimeTop.ToString();
                            break;
                    }
                    switch (iDateSearchTimeType)
                    {
                        // Compared as plain integers with lDate1, so lDate1 must use the same
                        // Y*10000+M*100+D form. Before includes the given day itself.
                        case 0: // Before
                            if (lDate <= lDate1)
                            {
                                bSel = true;
                            }
                            else
                            {
                                bSel = false;
                            }
                            break;
                        case 1: // After
                            // After is inclusive as well: a file dated exactly lDate1 passes.
                            if (lDate >= lDate1)
                            {
                                bSel = true;
                            }
                            else
                            {
                                bSel = false;
                            }
                            break;
                        case 2: // From - To
                            // The two bounds may come in either order. With lDate1 = 500 and
                            // lDate2 = 300, lDateBefore becomes 500 and lDateAfter 300, and any
                            // lDate from 300 through 500 passes. Equal bounds select only that one
                            // value.
                            if (lDate1 >= lDate2)
                            {
                                lDateBefore = lDate1;
                                lDateAfter = lDate2;
                            }
                            else
                            {
                                lDateBefore = lDate2;
                                lDateAfter = lDate1;
                            }
                            if (lDate >= lDateAfter && lDate <= lDateBefore)
                            {
                                bSel = true;
                            }
                            else
                            {
                                bSel = false;
                            }
                            break;
                        case 3: // Same Day
                            // A half-open range: from lDate1 inclusive up to, but excluding, the
                            // value DF_Date_SameDateCheck returns for it.
                            lDateSameDate = dataFile.DF_Date_SameDateCheck(lDate1);
                            if (lDate >= lDate1 && lDate < lDateSameDate)
                            {
                                bSel = true;
                            }
                            else
                            {
                                bSel = false;
                            }
                            break;
                        case 4: // Today
                            // Today accepts every file here without looking at lDate.
                            bSel = true;
                            break;
                    }
                }
                else
                {
                    bSel = true;
                }

                bHit = false;
                // A file must pass the date filter and be recognised as a picture by dataFile
                // before any word is tested. Otherwise bHit stays false and the file is dropped.
                if (bSel && dataFile.DF_Check_PictureFile(sSelectedFileNameFull))
                {
                    // DFReadSearchWordLine is called once per file, and the count it returns
                    // bounds the reads of sSearchWordInput. Zero words makes every file that got
                    // this far a hit.
                    int iWords = DFReadSearchWordLine();
                    if (iWords > 0)
                    {
                        // If sSearchTableType is none of OR, AND or NOT, no branch sets bHit, so
                        // every file is dropped whenever at least one search word exists.
                        for (int i2 = 0; i2 < iWords; i2++)
                        {
                            // Both sides are lowercased, so matching is a case-insensitive
                            // substring test on the file name. For example, the word "cat" hits
                            // "Concatenate.JPG".
                            string s1 = sSearchWordInput[i2].ToLower();
                            string s2 = soutg3.ToLower();
                            // OR: bHit is never reset inside the loop, so one matching word is
                            // enough and later misses do not undo it.
                            if (sSearchTableType == "OR")
                            {
                                if (s2.Contains(s1))
                                {
                                    bHit = true;
                                }
                            }
                            else if (sSearchTableType == "AND")
                            {
                                // AND: a miss sets bHit false and sets i2 to iWords, so the loop
                                // ends after this pass. bHit is true only when every word matched.
                                // With the words "a" and "zz" on "beach.png", "a" hits, "zz"
                                // misses, and the result is false.
                                if (s2.Contains(s1))
                                {
                                    bHit = true;
                                }
                                else
                                {
                                    bHit = false;
                                    i2 = iWords; // Break;
                                }
                            }
                            else if (sSearchTableType == "NOT")
                            {
                                // NOT: the first word found in the name rejects the file and ends
                                // the loop. bHit ends true only if none of the words occurs in the
                                // name.
                                if (s2.Contains(s1))
                                {
                                    bHit = false;
                                    i2 = iWords; // Break;
                                }
                                else
                                {
                                    bHit = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        bHit = true;
                    }
                    if (sSearchTableType == "NOT")
                    {
                        if (bHit && DFReadSearchWordLine() > 0)
                        {
                        }
                    }
                    else
                    {
                        if (!bHit && DFReadSearchWordLine() > 0)
                        {
                        }
                    }

                    if (bHit)
                    {
                        // A thumbnail is kept only if the original that DF_Convert_FileName
                        // derives from it still exists. The thumbnail path itself is what gets
                        // stored.
                        if (sSelectedFileNameFull.Contains("-DFThumbnail"))
                        {
                            string sTM = dataFile.DF_Convert_FileName(sSelectedFileNameFull, "THUMBNAIL-ORIGINAL");
                            if (File.Exists(sTM))
                            {
                                // The index and original-index arrays start equal to the position,
                                // so slot k maps to slot k in the new order.
                                sImageListAllTM[iFileSelectedNumTM] = sSelectedFileNameFull;
                                sImageListNameTM[iFileSelectedNumTM] = System.IO.Path.GetFileName(sSelectedFileNameFull);
                                // The date column always holds the last-write time as text, even
                                // when the date filter tested the creation time.
                                sImageListDateTM[iFileSelectedNumTM] = dtLastWriteTimeTop.ToString();
                                iImageListIndexTM[iFileSelectedNumTM] = iFileSelectedNumTM;
                                iImageListIndexOrgTM[iFileSelectedNumTM] = iFileSelectedNumTM;
                                iFileSelectedNumTM++;
                            }
                        }
                        else
                        {
                            sImageListAll[iFileSelectedNum] = sSelectedFileNameFull;
                            sImageListName[iFileSelectedNum] = System.IO.Path.GetFileName(sSelectedFileNameFull);
                            sImageListDate[iFileSelectedNum] = dtLastWriteTimeTop.ToString();
                            iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                            iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                            iFileSelectedNum++; // COUNT the number images of selected
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the picture display for sTopFolderFull. It resets the image list table,
        /// disposes the PictureBoxes shown by the previous pass, then starts a new search and tree
        /// load. Nothing happens when the top folder is a reparse point, and any exception is
        /// swallowed.
        /// </summary>
        public void DF_Update_DisplayArea()
        {
            try
            {
                DirectoryInfo directoryInfo;
                FileAttributes attributes;

                directoryInfo = new DirectoryInfo(sTopFolderFull);
                attributes = directoryInfo.Attributes;
                if ((attributes & FileAttributes.ReparsePoint) == 0)
                {
                    // The table is reset whether or not the old boxes are disposed.
                    DF_Reset_ImageListTable();
                    // sDispose is set to "DISPOSE" at the end of every run that gets this far. The
                    // first run with any other value therefore skips disposal, and each later run
                    // disposes the boxes of the run before.
                    if (sDispose == "DISPOSE")
                    {
                        // Each Dispose is guarded on its own, so one failing box does not stop the
                        // rest. iPictureDisplayed is zeroed only after the loop has tried every
                        // box.
                        for (int i2 = 0; i2 < iPictureDisplayed; i2++)
                        {
                            try
                            {
                                pb[i2].Dispose();
                            }
                            catch
                            {
                            }
                        }
                        iPictureDisplayed = 0;
                    }

                    // The search starts first, then the dispose flag is armed for the next
                    // refresh, and then DF_Start_Simple runs with "START-TREE".
                    DF_Start_SearchOperation();
                    sDispose = "DISPOSE";
                    DF_Start_Simple("START-TREE");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores the scroll position of the picture panel. Each value must lie within that
        /// scroll bar's Minimum and Maximum, or the setter throws ArgumentOutOfRangeException,
        /// which nothing here catches.
        /// </summary>
        public void DF_ScrollBar_Reset(int valueV, int valueH)
        {
            splitContainer.Panel2.VerticalScroll.Value = valueV;
            splitContainer.Panel2.HorizontalScroll.Value = valueH;
        }

        /// <summary>
        /// PrintPage handler that keeps no state of its own. It forwards the fields
        /// DF_Print_ImageFullSize sets, so those must be filled before printing starts.
        /// </summary>
        private void DF_Print_ImageFull(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            dataFile.DF_Print_ImageFull(e, sPrintImageFullSizeNameFull, bPrintOrientation,
                dPageSizeFactorW, dPageSizeFactorH, iPageSizeActualW, iPageSizeActualH, sFileNameWITH);
        }

        /// <summary>
        /// Either opens the size-adjust form for an enlarged print or runs a full-size print. The
        /// full-size path shows a print dialog, then a preview sized to the paper, then prints when
        /// the preview returns OK. "ENLARGED" picks the first path, and "WITH" or any other value
        /// picks the second.
        /// </summary>
        public void DF_Print_ImageFullSize(String imageNameFull, String operation)
        {
            sPrintImageFullSizeNameFull = "";
            // Stored before any check so the page handler prints this file. It is replaced even
            // when the file does not exist, although nothing is then shown or printed.
            sPrintImageFullSizeNameFull = imageNameFull;

            if (operation == "ENLARGED")
            {
                if (File.Exists(imageNameFull))
                {
                    FormDF_Print_SizeAdjust V5_FormDF_Print_SizeAdjust1 = new FormDF_Print_SizeAdjust(imageNameFull, psPageSetting);
                    // The form's sCancel is read right after construction, before ShowDialog. Only
                    // when it is "NONE" is the dialog shown and the page setting it returns kept
                    // for later prints.
                    if (V5_FormDF_Print_SizeAdjust1.sCancel == "NONE")
                    {
                        V5_FormDF_Print_SizeAdjust1.ShowDialog();
                        psPageSetting = V5_FormDF_Print_SizeAdjust1.psPageSetting;
                    }
                }
            }
            else // FULL SIZE
            {
                if (File.Exists(imageNameFull))
                {
                    // Any operation other than "WITH", including an unknown one, prints with
                    // "WITHOUT".
                    if (operation == "WITH")
                    {
                        sFileNameWITH = "WITH";
                    }
                    else
                    {
                        sFileNameWITH = "WITHOUT";
                    }
                    // The print dialog and the preview share DFPrintDocumentFull and both start
                    // from the saved psPageSetting.
                    DFPrintDialog.Document = DFPrintDocumentFull;
                    DFPrintDialog.Document.DefaultPageSettings = psPageSetting;
                    DFPrintPreviewDialog.Document = DFPrintDocumentFull;
                    DFPrintPreviewDialog.Document.DefaultPageSettings = psPageSetting;
                    // rc1 is kept so the page-setting capture, preview and printing below run only
                    // when the dialog is accepted.
                    DialogResult rc1 = DFPrintDialog.ShowDialog();
                    // These values are read whether or not the dialog was accepted. After a cancel
                    // they reflect the document's current default page settings.
                    bPrintOrientation = DFPrintDocumentFull.DefaultPageSettings.Landscape;
                    psPaperSize = DFPrintDocumentFull.DefaultPageSettings.PaperSize;
                    iPageSizeActualW = psPaperSize.Width;
                    iPageSizeActualH = psPaperSize.Height;      // W=850, L=1100
                    dPageSizeFactorW = Convert.ToDouble(psPaperSize.Width) / 850.0;
                    dPageSizeFactorH = Convert.ToDouble(psPaperSize.Height) / 1100.0;
                    if (rc1 == DialogResult.OK)
                    {
                        try
                        {
                            // Only an accepted dialog updates psPageSetting, which later calls
                            // hand to both dialogs and to the size-adjust form.
                            psPageSetting = DFPrintDialog.Document.DefaultPageSettings;
                            // The preview's client area takes the paper's width and height numbers
                            // directly as its size. The preview is placed at iSQLitePositionKWM4
                            // on both axes.
                            DFPrintPreviewDialog.ClientSize = new Size(iPageSizeActualW, iPageSizeActualH);
                            DFPrintPreviewDialog.Location = new Point(iSQLitePositionKWM4, iSQLitePositionKWM4);
                            DFPrintPreviewDialog.PrintPreviewControl.BackColor = Color.White;

                            DialogResult rc = DFPrintPreviewDialog.ShowDialog();
                            // Printing happens only if the preview dialog returns OK. Any
                            // exception from the preview or the print ends the method silently.
                            if (rc == DialogResult.OK)
                            {
                                DFPrintDialog.Document.Print();
                                DFPrintPreviewDialog.Close();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expands the selected node and every node below it. SelectedNode must be set, because
        /// with none the first call throws and nothing catches it. The collapse before the expand
        /// resets the node, and then each child is expanded and walked recursively.
        /// </summary>
        private void DF_TreeView_ExpandNodeAll(int level)
        {
            treeViewCabinetBinder.SelectedNode.Collapse();
            treeViewCabinetBinder.SelectedNode.Expand();
            foreach (var item in treeViewCabinetBinder.SelectedNode.Nodes)
            {
                TreeNode tnChild = (TreeNode)item;
                tnChild.Expand();
                DF_TreeView_ExpandChildNodes(tnChild, level);
            }
        }

        /// <summary>
        /// Depth-first expansion of every descendant, with recursion depth equal to the subtree's
        /// height. For the tree DF_Read_TopFolder2 builds, that is at most twelve levels below the
        /// root.
        /// </summary>
        public void DF_TreeView_ExpandChildNodes(TreeNode parentNode, int level)
        {
            foreach (var item in parentNode.Nodes)
            {
                TreeNode tnChild = (TreeNode)item;
                tnChild.Expand();
                DF_TreeView_ExpandChildNodes(tnChild, level);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler whose cast requires the sender to be a CheckBox. Only
        /// checkBoxTTDisplay changes anything: it switches sToolTipDisplay between "DISPLAY" and
        /// "NONE".
        /// </summary>
        private void DF_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox thisCheckBox = (CheckBox)sender;
            if (thisCheckBox == checkBoxTTDisplay)
            {
                if (thisCheckBox.Checked)
                {
                    sToolTipDisplay = "DISPLAY";
                }
                else
                {
                    sToolTipDisplay = "NONE";
                }
            }
        }

        /// <summary>
        /// Lets the user pick a destination folder and copies the file named in
        /// sSelectedImageNameFull there. The dialog starts at the folder stored under entry 115 of
        /// the ini file when that entry is non-empty. On OK, the chosen folder is written back to
        /// the same entry before the existence check, so it is remembered even if the copy is
        /// skipped.
        /// </summary>
        public void DF_SelectedFiles_Copy()
        {
            string text5;
            DFFolderBrowserDialog.Description = "[ DF ] コピー先フォルダの選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;
            ReadIni initFile = new ReadIni();
            string folder = initFile.ReadInitFile(115);
            if (folder != null && folder.Length > 0)
            {
                DFFolderBrowserDialog.SelectedPath = folder;
            }
            // Cancelling the dialog leaves both the ini entry and the files untouched.
            var res1 = DFFolderBrowserDialog.ShowDialog();
            if (res1 == DialogResult.OK)
            {
                text5 = DFFolderBrowserDialog.SelectedPath;
                initFile.ReadInitFile(115, "UPDATE", text5);
                if (System.IO.Directory.Exists(text5))
                {
                    dataFile.DF_Copy_File(sSelectedImageNameFull, text5);
                }
            }
        }

        /// <summary>
        /// Counts PictureBoxes whose Text is "Selected" in the array that matches sDisplayOption:
        /// pb for "All", pbList for "List" and pbColor for "Color", each bounded by its own
        /// thumbnail count. Any other option returns 0. If an element throws, the count gathered so
        /// far is returned, so a fault at the third of five boxes after two selected ones returns
        /// 2.
        /// </summary>
        public int DF_PictureBox_SelectedNum()
        {
            int iCount = 0;
            try
            {
                if (sDisplayOption == "All")
                {
                    for (int i1 = 0; i1 < iThumbnailNumAll; i1++)
                    {
                        if (pb[i1].Text == "Selected")
                        {
                            iCount++;
                        }
                    }
                }
                else if (sDisplayOption == "List")
                {
                    for (int i1 = 0; i1 < iThumbnailNumSelected; i1++)
                    {
                        if (pbList[i1].Text == "Selected")
                        {
                            iCount++;
                        }
                    }
                }
                else if (sDisplayOption == "Color")
                {
                    for (int i1 = 0; i1 < iThumbnailNumColor; i1++)
                    {
                        if (pbColor[i1].Text == "Selected")
                        {
                            iCount++;
                        }
                    }
                }
            }
            catch
            {
            }
            return iCount;
        }

        /// <summary>
        /// Writes tagText through dataFile for the original of every selected thumbnail. Box i1 is
        /// mapped through iImageListIndexTM to its thumbnail path, which DF_Convert_FileName turns
        /// back into the original. Only the first iFileSelectedNumTM boxes are looked at, and
        /// sSelectedImageNameFull is left holding the last tagged file.
        /// </summary>
        public void DF_Tag_AddNewTag_ToMutipleImages(string tagText)
        {
            for (int i1 = 0; i1 < iFileSelectedNumTM; i1++)
            {
                if (pb[i1].Text == "Selected")
                {
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i1]], "THUMBNAIL-ORIGINAL");
                    dataFile.DF_TAG_ReadWriteSQLiteFile(sSelectedImageNameFull, "WRITE", tagText);
                }
            }
        }

        /// <summary>
        /// Marks or unmarks the first iFileSelectedNumTM boxes. "RESET" clears the Text marker and
        /// the border, "SELECTED" sets Text to "Selected" with a 3D border, and any other value
        /// changes nothing. The Text value is what the counting, tagging and delete methods test,
        /// so the border alone does not make a box selected.
        /// </summary>
        public void DF_Reset_SelectedStatus(string operation)
        {
            for (int i1 = 0; i1 < iFileSelectedNumTM; i1++)
            {
                if (operation == "RESET")
                {
                    pb[i1].Text = System.String.Empty;
                    pb[i1].BorderStyle = BorderStyle.None;
                }
                else if (operation == "SELECTED")
                {
                    pb[i1].Text = "Selected";
                    pb[i1].BorderStyle = BorderStyle.Fixed3D;
                }
            }
        }

        /// <summary>
        /// Deletes one image file, its database record and its thumbnail. With "Single", the user
        /// confirms first and the display is refreshed afterwards. Any other operation, such as the
        /// "Multiple" that DF_PictureBox_DeleteAll passes, skips both so the caller can confirm
        /// once and refresh once.
        /// </summary>
        public void DF_PictureBox_Delete(string fileName, string operation)
        {
            sSelectedImageNameFull = fileName;
            bool bYesNo = false;
            if (operation == "Single") // MENU DELETE 
            {
                FormDF_Message FormDF_Message1 = new FormDF_Message(
                    "ファイルの削除", "・　ファイルの削除を実行しますか？", "FILEDELETE", sSelectedImageNameFull);
                FormDF_Message1.ShowDialog();
                if (FormDF_Message1.bReturnValue)
                {
                    bYesNo = true;
                }
            }
            else // Don't care Because Opr Name is "Multiple"
            {
                bYesNo = true;
            }

            bool subWindowOpen = false;

            if (bYesNo == true)
            {
                // An exception at any step ends the method silently and leaves the later steps
                // undone. For example, a thrown record delete leaves the thumbnail on disk.
                try
                {
                    // The record and thumbnail are removed only when deleting the file itself
                    // reports success, so a failed delete leaves all three in place.
                    bool YN = dataFile.DF_Delete_File(fileName);
                    if (YN == true)
                    {
                        // The record is removed using the name DF_SQLDataFile_GetName returns for
                        // the file, with an empty first argument.
                        string YYY = dataFile.DF_SQLDataFile_GetName(fileName);
                        dataFile.DF_SQLDataFile_DeleteARecord("", YYY, fileName);
                        // The thumbnail path is derived from the original name by
                        // DF_Convert_FileName with "THUMBNAIL". The result of deleting the
                        // thumbnail is not checked.
                        string thumnail = dataFile.DF_Convert_FileName(fileName, "THUMBNAIL");
                        dataFile.DF_Delete_File(thumnail);
                        // A single delete reruns the search so the removed picture leaves the
                        // display at once.
                        if (operation == "Single")
                        {
                            if (subWindowOpen == false)
                            {
                                DF_Start_SearchOperation();
                            }
                            else
                            {
                                DF_Update_DisplayArea();
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                }
            }
        }

        /// <summary>
        /// Deletes every selected picture after one confirmation. Each selected box is mapped
        /// through iImageListIndexTM to its thumbnail path and converted to the original, which
        /// DF_PictureBox_Delete removes with "Multiple". Because "Multiple" never refreshes, the
        /// boxes and index arrays stay as they were for the whole loop, until the single
        /// DF_Update_DisplayArea call after it.
        /// </summary>
        private void DF_PictureBox_DeleteAll()
        {
            PictureBox pb = new PictureBox();

            FormDF_Message FormDF_Message1 = new FormDF_Message("写真の削除", "・　写真の削除を実行しますか？", "FILEDELETE", "");
            FormDF_Message1.ShowDialog();
            if (FormDF_Message1.bReturnValue)
            {
                for (int i1 = 0; i1 < iFileSelectedNumTM; i1++)
                {
                    // this.pb is the form's array, since the local pb declared above shadows the
                    // name.
                    if (this.pb[i1].Text == "Selected")
                    {
                        pb = this.pb[i1];
                        sSelectedImageNameFull = "";
                        sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i1]], "THUMBNAIL-ORIGINAL");
                        DF_PictureBox_Delete(sSelectedImageNameFull, "Multiple");
                    }
                }
                // Runs whenever the user confirmed, even if no box was selected.
                DF_Update_DisplayArea();
            }
        }

        public string DF_PictureBox_Explanation(string fileName, string operation)
        {
            // Like the delete and tag paths, this replaces the shared sSelectedImageNameFull,
            // which DF_SelectedFiles_Copy later reads as the file to copy.
            sSelectedImageNameFull = fileName;
            string sExplanation = "";
            return sExplanation;
        }
    }
}
