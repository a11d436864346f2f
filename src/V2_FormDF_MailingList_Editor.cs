/*
 * Edits, or in a second mode only shows, mailing allow-lists held in two in-memory arrays:
 * sMailingListAllowedData has one row per list (entry ID, name, "Active"/"NotActive" status,
 * description), and sMailingAddressAllowedData has up to 100 slots per list, where slot 0 is the
 * mail address and slot 1 the person's name. The editing constructor loads both arrays from
 * DFDataFile and draws the list names as tree nodes. A left-click on a node sets
 * iMailingListAllowedSelected, which every later address add, edit and delete writes through, and
 * each change redraws the list view from the array. Dragging nodes reorders both arrays to match
 * the tree. Nothing is saved until the update button rewrites every table through
 * V2_ReadWriteMailingList; bEndCheck then tells the caller whether the edits were applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Policy;
using Microsoft.Win32;

namespace DF_FileSearch
{
    public partial class V2_FormDF_MailingList_Editor : Form
    {
        /// <summary>
        /// フォームデザイン：　V2_FormDF_MailingList_Editor.cs [Design]
        /// </summary>

        const int iMailingListEntryNumMax = 500;  // Applied to number of items that can be displayed in ListView  -- Same as RichTextBoxRight
        /// <summary>
        /// Row count of both list arrays and of iMailingAddressNum. The address loops in
        /// DF_ListView_Display, DF_MailingListAllowed_Update and DoBinderDisplayOrder also use it
        /// as their slot bound, which works because it equals iMailingAddressAllowedNumMax.
        /// </summary>
        const int iMailingListAllowedNumMax = 100;
        /// <summary>
        /// Slot count per list in sMailingAddressAllowedData. DF_ListView_AddAddress searches for a
        /// free slot up to this bound.
        /// </summary>
        const int iMailingAddressAllowedNumMax = 100;

        /// <summary>
        /// Set to true only by the update button before Close and to false by the back button, so
        /// the caller can tell applied edits from a cancelled session.
        /// </summary>
        public bool bEndCheck = false;  //Indicate if this form enter or not
        /// <summary>
        /// Sized by the display constant, but in the code below only iMailingListEntryNum, which
        /// DF_ListView_AddAddress increments, goes with it; the allow-list arrays hold the real
        /// data.
        /// </summary>
        string[,] sMailingList = new string[iMailingListEntryNumMax, 3];
        int iMailingListEntryNum = 0;
        /// <summary>
        /// The count goes with the sections the comment names. No method below reads or writes this
        /// field.
        /// </summary>
        int iSectionNum = 0;        //To identify which scroll section to be displayed - 0, if no contents, 1 if section#1, 2 if section#2
        string sNewName = "";
        string sNewMailAddress = "";
        /// <summary>
        /// Set to "EDITING" by the list-view handlers. None of the methods below read it back.
        /// </summary>
        string sEditingStatus = "NONE";         //To check if editing content exists or not
        /// <summary>
        /// Holds the constructor's operation argument. Only "ATTACHMENT" makes the constructors
        /// load data, so any other value opens an empty editor.
        /// </summary>
        string sOperation = "MAIL";             //To identify the caller of this form
        /// <summary>
        /// Source for DF_MailingListAllowedData_Read. Its own arrays are copied row by row into
        /// this form's arrays, so edits here never touch it.
        /// </summary>
        DFDataFile dataFile = new DFDataFile();      //To access the data file

        //For Mailing List Allowed editing
        public string[,] sMailingListAllowedData = new string[iMailingListAllowedNumMax, 4];
        /// <summary>
        /// Indexed as [list row, slot, field]. The list row matches the row of
        /// sMailingListAllowedData, and field 0 is the address and field 1 the name. That is the
        /// order the add, edit and save paths use.
        /// </summary>
        public string[,,] sMailingAddressAllowedData = new string[iMailingListAllowedNumMax, iMailingAddressAllowedNumMax, 2];
        /// <summary>
        /// Holds the list count reported by the read.
        /// </summary>
        int iMailingListAllowedOriginal = 0;
        /// <summary>
        /// Number of list rows in use, including rows blanked by a delete. New lists are appended
        /// at this row, and every tree redraw scans rows below it.
        /// </summary>
        int iMailingListAllowedCurrent = 0;
        /// <summary>
        /// Row of the list whose addresses are shown. Address adds, edits and deletes write into
        /// this row. It is set by a left-click on a list node and remapped by DoBinderDisplayOrder
        /// after a drag.
        /// </summary>
        int iMailingListAllowedSelected= 0;
        int iMailingAddressAllowedNumOriginal = 0;
        /// <summary>
        /// Recounted by each DF_ListView_Display as the number of non-empty slots shown.
        /// DF_ListView_AddAddress uses it as the fallback slot when no empty slot is found.
        /// </summary>
        int iMailingAddressAllowedNumCurrent = 0;
        string sSectionName = "";
        /// <summary>
        /// Per-list count of filled address slots, written by DF_MailingAddressAllowedData_Cleanup.
        /// </summary>
        int[] iMailingAddressNum = new int[iMailingListAllowedNumMax];

        /// <summary>
        /// Guards the new-address button. It stays false until a list node has been left-clicked,
        /// so an address cannot be added before a target list is chosen.
        /// </summary>
        bool bMailingListAllowedSelected = false;
        /// <summary>
        /// Set by every change that alters the arrays. The back button checks it to decide whether
        /// to ask before closing without saving.
        /// </summary>
        bool bMailingEdited = false;

        //For Form's initial setings
        int iFormWidthInitial;
        /// <summary>
        /// The "Initial" pair and the container pair are captured in Form_Activated.
        /// FormSize_Changed adds the change in form size to the container's captured size.
        /// </summary>
        int iFormHeightInitial;
        int iFormWidthSelected;
        int iFormHeightSelected;
        int iContainerWidthInitial;
        int iContainerHeightInitial;

        /////////////////////////////////////////////////////////////////////////////
        //Control Constructor
        /////////////////////////////////////////////////////////////////////////////
        public V2_FormDF_MailingList_Editor(string operation)
        {
            // Must run first, because every control the rest of the constructor touches is created
            // here.
            InitializeComponent();

            ///////////////////////////////////////////////////////////////////
            //GUI & Object Initialization
            ///////////////////////////////////////////////////////////////////
            sOperation = operation;
            // Default description for the plain address editor. The ATTACHMENT branch below
            // replaces it.
            labelDescription.Text = "・　メールアドレスの編集ができます。";

            //[ListView Drag & Drop Setting]
            treeViewListName.ItemDrag += new ItemDragEventHandler(DF_TreeViewListName_ItemDrag);
            // The tree's drag handlers are attached here in code, not in the designer. Together
            // they let list nodes be reordered, and DF_TreeViewListName_DragDrop then rebuilds the
            // arrays in the new order.
            treeViewListName.DragEnter += new DragEventHandler(DF_TreeViewListName_DragEnter);
            treeViewListName.DragOver += new DragEventHandler(DF_TreeViewListName_DragOver);
            treeViewListName.DragDrop += new DragEventHandler(DF_TreeViewListName_DragDrop);

            // The address context menu is attached in every mode; the tree gets its own menu only
            // in the ATTACHMENT branch.
            listView.ContextMenuStrip = DFContextMenuStrip;
            sEditingStatus = "NONE";
            labelExplanation.Text = "";

            // Only this operation loads data, so with any other value the tree stays empty and has
            // no context menu.
            if (operation == "ATTACHMENT")
            {
                labelDescription.Text = "・　添付ファイル送信先許可リストの編集ができます。";
                labelExplanation.Text = "・　添付ファイルを送信する場合、この送信先許可リストで誤送信のチェックをします。";

                // The returned count covers only rows with a non-empty name. Because empty rows
                // keep their positions, for example names at rows 0 and 2 with a blank row 1, the
                // count (2) can be lower than the highest used row plus one.
                int iReadCount = DF_MailingListAllowedData_Read();
                // New lists are appended at this row, and the tree draws rows below it.
                iMailingListAllowedCurrent = iReadCount;

                //Assign image
                DF_Install_ImageList();

                treeViewListName.ContextMenuStrip = DFContextMenuStripTreeView;

                // Fills the tree with one node per non-empty list name under a single root node.
                DF_TreeViewListName_Display(iReadCount);
            }
                
        }

        /////////////////////////////////////////////////////////////////////////////
        //Control Constructor 2
        /////////////////////////////////////////////////////////////////////////////
        public V2_FormDF_MailingList_Editor(string operation, int index)
        {

            /// <summary>
            /// フォームデザイン：　V2_FormDF_MailingList_Editor.cs [Design]
            /// </summary>
            InitializeComponent();

            //GUI & Object Initialization
            sOperation = operation;
            // This constructor gives a read-only view of one list: the editing controls are hidden
            // below and no tree is drawn.
            labelDescription.Text = "・　送信許可リストの内容を表示します。";
            labelExplanation.Text = "・　添付ファイルを送信する場合、この送信先許可リストで誤送信のチェックをします。";

            // The tree, the list-name view, the status legend and all editing buttons are hidden,
            // leaving only the address list and the back button usable.
            treeViewListName.Visible = false;
            listViewListName.Visible = false;
            pictureBoxActive.Visible = false;
            pictureBoxNotActive.Visible = false;
            labelActive.Visible = false;
            labelNotActive.Visible = false;
            buttonNewList.Visible = false;
            buttonNewAddress.Visible = false;
            buttonUpdate.Visible = false;
            
            sEditingStatus = "NONE";
            labelExplanation.Text = "";

            // As in the first constructor, only this operation loads and shows anything.
            if (operation == "ATTACHMENT")
            {
                int iReadCount = DF_MailingListAllowedData_Read();
                iMailingListAllowedCurrent = iReadCount;

                //Actual index of the list to be displayed
                int iEntryCount = 0;
                // Stays 0 if index is not found among the active lists, so list row 0 is then
                // shown.
                int iDisplayReadNum = 0;

                //Search target (index) of the active list to be displayed
                for (int i=0; i< iMailingListAllowedNumMax; i++)
                {
                    // index counts only lists whose status is "Active". For example, with statuses
                    // Active, NotActive, Active in rows 0 to 2, index 1 resolves to row 2.
                    string sMailingListAllowedActive = sMailingListAllowedData[i, 2];
                    if (sMailingListAllowedActive == "Active")
                    {
                        if (iEntryCount == index)
                        {
                            iDisplayReadNum = i;
                            break;
                        }
                        iEntryCount++;
                    }
                }
                // The name is read from the row found above, and the same row is passed to
                // DF_ListView_Display below.
                string sListName = sMailingListAllowedData[iDisplayReadNum, 1];

                labelListName.Text = sListName;
                DF_ListView_Display(iDisplayReadNum);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //Button click event
        /////////////////////////////////////////////////////////////////////////////
        private void DF_Button_Clicked(System.Object sender, EventArgs e)
        {
            // All four buttons share this handler, and it tells them apart by comparing the
            // sender's reference.
            Button button = (Button)sender;
            
            //Clear  existing message
            labelMessage.Text = "";

            // Back closes at once if nothing was edited. Otherwise it closes only when the
            // confirmation dialog returns true; in both cases bEndCheck is set to false.
            if (button == buttonBack)
            {
                if (bMailingEdited == true)
                {
                    FormDF_Message dialog1 = new FormDF_Message("「送信先許可リスト」", "・　「送信先許可リスト」を保存せずに終了しますか？", "MailingList-End");
                    dialog1.ShowDialog();

                    if (dialog1.bReturnValue == true)
                    {
                        bEndCheck = false;
                        this.Close();
                    }
                }
                else
                {
                    bEndCheck = false;
                    this.Close();
                }
                
                // Returns so that none of the other button branches are tested.
                return;
            }
            else if (button == buttonNewAddress)
            {
                // This flag is set only by a left-click on a list node; until then the button just
                // shows a prompt.
                if (bMailingListAllowedSelected)
                {
                    ///////////////////////////////////////////////////////
                    //Open "Entry" form to enter New Name
                    ///////////////////////////////////////////////////////
                    V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("Address-Add", "", "");
                    // Modal, so the code below runs only after the entry dialog closes, and
                    // bStatus is true only if the user confirmed.
                    dialog.ShowDialog();

                    if (dialog.bStatus)
                    {
                        //To eliminate "," (comma), else it will be problem later when "write to data txt"
                        sNewName = dialog.sNewName;
                        sNewMailAddress = dialog.sNewMailAddress;

                        // Commas, including the Japanese 「、」 in the name, are turned into spaces,
                        // as the comment above explains. The address has only the ASCII comma
                        // replaced.
                        sNewName = sNewName.Replace(",", " ");
                        sNewName = sNewName.Replace("、", " ");
                        sNewMailAddress = sNewMailAddress.Replace(",", " ");

                        // Argument order puts the mail address in the name parameter, so it ends
                        // up in slot 0 and the person's name in slot 1. That matches the edit path
                        // and the save, which writes slot 0 under MailingAddressN.
                        DF_ListView_AddAddress(sNewMailAddress, sNewName);
                        bMailingEdited = true;
                        return;
                    }
                }
                else
                {
                    labelMessage.Text = "・　許可リストを選択してください。";
                    return;
                }
            }
            else if (button == buttonUpdate)
            {
                // Writes the arrays out first; setting bEndCheck and closing only after the write
                // is what tells the caller the edits were applied.
                DF_MailingListAllowed_Update();
                bEndCheck = true;
                this.Close();
                return;
            }
            else if (button == buttonNewList)
            {
                // The same entry dialog is reused. Its sNewMailAddress field comes back as the new
                // list's description.
                V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("List-Add", "", "");
                dialog.ShowDialog();

                if (dialog.bStatus == true)
                {
                    // The entry ID is built from the selected row. DoBinderDisplayOrder later
                    // replaces it with IDs numbered by tree position.
                    string oldName = "MailingListAllowed" + iMailingListAllowedSelected.ToString();
                    string newName = dialog.sNewName;
                    string newColor = "Active";
                    string newDescription = dialog.sNewMailAddress;

                    // The new list goes into the first row after all rows in use, so lists are
                    // only appended and a blanked row is never reused here.
                    sMailingListAllowedData[iMailingListAllowedCurrent, 0] = oldName;
                    sMailingListAllowedData[iMailingListAllowedCurrent, 1] = newName;
                    sMailingListAllowedData[iMailingListAllowedCurrent, 2] = newColor;
                    sMailingListAllowedData[iMailingListAllowedCurrent, 3] = newDescription;

                    iMailingListAllowedCurrent++;

                    // Passes the grown count so the new row is included in the redraw.
                    DF_TreeViewListName_Display(iMailingListAllowedCurrent);
                    bMailingEdited = true;
                }
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //Sub-control -1:  MailingList_Reset
        /////////////////////////////////////////////////////////////////////////////
        public void DF_MailingList_Reset()
        {
        }
        /////////////////////////////////////////////////////////////////////////////
        //Sub-control -1:  MailingList_Read
        /////////////////////////////////////////////////////////////////////////////
        public void DF_MailingList_Read()
        {
        }

        /////////////////////////////////////////////////////////////////////////////
        //Sub-control 1-2:  MailingList_Write
        /////////////////////////////////////////////////////////////////////////////
        public void DF_MailingList_Write()
        {
        }

        ////////////////////////////////////////////////////////////////////////
        //Sub-control 1-4
        //Add entered contents to the selected list
        ////////////////////////////////////////////////////////////////////////
        public void DF_ListView_AddAddress(string name, string address)
        {
            // Fallback slot, used only if all 100 slots of the selected list hold a non-empty
            // slot-0 value.
            int iFreeIndex = iMailingAddressAllowedNumCurrent;
            for (int i = 0; i < iMailingAddressAllowedNumMax; i++)
            {
                // A slot counts as free when slot 0 is null or empty, which covers both
                // never-filled slots and slots blanked by DF_Delete_Entry. For example, if slot 2
                // was deleted, the new entry fills slot 2 rather than the end.
                if (string.IsNullOrEmpty(sMailingAddressAllowedData[iMailingListAllowedSelected, i, 0]))
                {
                    iFreeIndex = i;
                    break;
                }
            }

            // The parameter called name is stored in slot 0. The button handler passes the mail
            // address here, so slot 0 holds the address.
            sMailingAddressAllowedData[iMailingListAllowedSelected, iFreeIndex, 0] = name;
            sMailingAddressAllowedData[iMailingListAllowedSelected, iFreeIndex, 1] = address;
            // Redraws from the array, so the new row appears in its slot's position, numbered by
            // slot.
            DF_ListView_Display(iMailingListAllowedSelected);
            iMailingListEntryNum++;
        }

        ////////////////////////////////////////////////////////////////////////
        //Sub-control 1-1
        //Display all addresses of the selected list
        ////////////////////////////////////////////////////////////////////////
        public void DF_ListView_Display(int index)
        {
            ////////////////////////////////////////////////////////////////////////
            //Initialize ListView Columns
            ////////////////////////////////////////////////////////////////////////
            listView.Columns.Clear();
            // Columns and rows are rebuilt on every call, so this method is the only place the
            // list view's layout is defined.
            listView.Items.Clear();
            // ListView sorts by each item's text, which is the slot number as a string, so for
            // example "10" sorts before "2".
            listView.Sorting = SortOrder.Ascending;

            ColumnHeader ch1 = new ColumnHeader();
            ch1.TextAlign = HorizontalAlignment.Left;
            ch1.Width = 20;
            ColumnHeader ch2 = new ColumnHeader();
            ch2.TextAlign = HorizontalAlignment.Left;
            ch2.Width = 250;
            ColumnHeader ch3 = new ColumnHeader();
            ch3.TextAlign = HorizontalAlignment.Left;
            // The address column's width is taken from the display-limit constant, 500 pixels.
            ch3.Width = iMailingListEntryNumMax;
            ColumnHeader ch4 = new ColumnHeader();
            ch4.TextAlign = HorizontalAlignment.Left;
            // A one-pixel, untitled column holding the slot index. The context-menu and
            // double-click handlers read it back to know which array slot a row came from.
            ch4.Width =1;

            ch1.Text = "#";
            ch2.Text = "名前";
            ch3.Text = "メールアドレス";
            ch4.Text = "";

            listView.Columns.Add(ch1);
            listView.Columns.Add(ch2);
            listView.Columns.Add(ch3);
            listView.Columns.Add(ch4);
            listView.Focus();

            ////////////////////////////////////////////////////////////////////////
            //Display Mailing List items One Line by one line
            ////////////////////////////////////////////////////////////////////////
            Color[] bc = { Color.LightCyan, Color.White };

            // Reset here and recounted in the loop below, so it always matches the rows now shown.
            iMailingAddressAllowedNumCurrent = 0;

            // Guards the first array index. Rows between the last used list and this bound simply
            // show no addresses.
            if (index < iMailingListAllowedNumMax)
            {
                for (int i = 0; i < iMailingListAllowedNumMax; i++)
                {
                    // Despite the local names, sName receives slot 0, which holds the mail
                    // address, and sAddress receives slot 1, which holds the person's name.
                    string sName = sMailingAddressAllowedData[index, i, 0];
                    string sAddress = sMailingAddressAllowedData[index, i, 1];

                    // Empty or null slot-0 values are skipped, which is how deleted entries
                    // disappear from the view while keeping their slot.
                    if (sName != null && sName.Length > 0)
                    {
                        // Rows are numbered by slot position plus one, not by visible row, so gaps
                        // left by deletes show as gaps in the numbering.
                        ListViewItem lv1 = new ListViewItem((i + 1).ToString());
                        
                        // Slot 1 goes under the name column and slot 0 under the mail-address
                        // column.
                        lv1.SubItems.Add(sAddress);
                        lv1.SubItems.Add(sName);
                        // Hidden slot index, read back by the edit and delete handlers.
                        lv1.SubItems.Add(i.ToString());

                        lv1.ForeColor = Color.DarkGreen;
                        listView.Items.Add(lv1);

                        iMailingAddressAllowedNumCurrent++;
                    }
                }
            }
        }
        ////////////////////////////////////////////////////////////////////////
        //Sub-control 2-1:  List DataFiles Context Menue - MouseDown
        ////////////////////////////////////////////////////////////////////////
        private void DF_ListView_OpenContextMenue(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt each time it opens so items never pile up.
            DFContextMenuStrip.Items.Clear();

            DFContextMenuStrip.Items.Add("編集");
            // On a ToolStrip, adding the text "-" creates a separator, not a menu item.
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("削除");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");

            // Leaving Cancel false lets the menu open whatever row, if any, is under the cursor.
            e.Cancel = false;  //false that can show context menu
        }
        ////////////////////////////////////////////////////////////////////////
        //Sub-control 2-2
        //Selected Item Click event triggered from Content Menue for Mailing ListView
        ////////////////////////////////////////////////////////////////////////
        private void DF_ListView_ContextMenueClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //Fixed to deal with ListView.MultiSelect = false;
            DFContextMenuStrip.Close();

            // With no row selected these defaults stay, so the edit and delete dialogs below get
            // empty strings and slot 0.
            int index = 0;
            string sName = "";
            string sMailAddress = "";

            ListView.SelectedListViewItemCollection s = listView.SelectedItems;
            foreach (ListViewItem lv in s)
            {
                // Column 1 holds slot 1 (the person's name) and column 2 holds slot 0 (the
                // address), matching how DF_ListView_Display fills them.
                sName = lv.SubItems[1].Text;
                sMailAddress = lv.SubItems[2].Text;

                if (lv.SubItems[3].Text.Length > 0)
                {
                    // The hidden column holds a slot index below 100, which fits in a short.
                    index = System.Convert.ToInt16(lv.SubItems[3].Text);
                }
            }

            // A ToolStripItem's ToString returns its text, so the menu item is identified by its
            // label. The close item has no branch and does nothing beyond closing the menu.
            if (e.ClickedItem.ToString() == "編集")
            {
                sEditingStatus = "EDITING";
                DF_Edit_Entry(sName, sMailAddress, index);
                return;
            }
            else if (e.ClickedItem.ToString() == "削除")
            {
                sEditingStatus = "EDITING";
                // Modal warning dialog. Its bEndCheck is true only when the user confirms the
                // delete.
                V2_FormDF_MailingList_DeleteWarning check = new V2_FormDF_MailingList_DeleteWarning(sName, sMailAddress, index);
                check.ShowDialog();

                if (check.bEndCheck == true)
                {
                    DF_Delete_Entry(index);
                    // The edited flag is set only on a confirmed delete. DF_Delete_Entry itself
                    // does not set it.
                    bMailingEdited = true;
                }
            }
        }
        /////////////////////////////////////////////////////////////////////////////
        //Sub-control2-3:  MouseDoubleClick event to List DataFile for Mailing List
        /////////////////////////////////////////////////////////////////////////////
        private void DF_ListView_DoubleClicked(object sender, MouseEventArgs e)
        {
            // As with the context menu, an empty selection leaves slot 0 and empty strings as the
            // edit target.
            int index = 0;
            string sName = "";
            string sMailAddress = "";

            ListView.SelectedListViewItemCollection s = listView.SelectedItems;
            sEditingStatus = "EDITING";

            foreach (ListViewItem lv in s)
            {
                sName = lv.SubItems[1].Text;
                sMailAddress = lv.SubItems[2].Text;

                if (lv.SubItems[3].Text.Length > 0)
                {
                    index = System.Convert.ToInt16(lv.SubItems[3].Text);
                }
            }
            // Runs even with nothing selected, with the defaults above.
            DF_Edit_Entry(sName, sMailAddress, index);
        }

        ////////////////////////////////////////////////////////////////////////
        //Sub-control 2-3
        //To edit the contents
        ////////////////////////////////////////////////////////////////////////
        public void DF_Edit_Entry(string name, string address, int index)
        {
            // Opened pre-filled with the current values. The dialog's bStatus is true only on
            // confirm.
            V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("Address-Edit", name, address);
            dialog.ShowDialog();

            if (dialog.bStatus)
            {
                sNewName = dialog.sNewName;
                sNewMailAddress = dialog.sNewMailAddress;

                // Unlike the add path, the values are trimmed here but commas are not replaced.
                sNewName = sNewName.Trim();
                sNewMailAddress = sNewMailAddress.Trim();

                // Writes slot 0 as the address and slot 1 as the name, the same layout the add
                // path produces.
                sMailingAddressAllowedData[iMailingListAllowedSelected, index, 0] = sNewMailAddress;
                sMailingAddressAllowedData[iMailingListAllowedSelected, index, 1] = sNewName;

                // The whole view is redrawn from the array rather than updating the one row in
                // place.
                DF_ListView_Display(iMailingListAllowedSelected);
                bMailingEdited = true;
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //Sub-control 2-4
        //To delete an entry
        ////////////////////////////////////////////////////////////////////////
        public void DF_Delete_Entry(int index)
        {
            // Blanking slot 0 is what marks the slot free: the display skips it, the add path
            // reuses it and the save omits it.
            sMailingAddressAllowedData[iMailingListAllowedSelected, index, 0] = "";
            sMailingAddressAllowedData[iMailingListAllowedSelected, index, 1] = "";

            // The edited flag is set by the caller, not here.
            DF_ListView_Display(iMailingListAllowedSelected);
        }

        ////////////////////////////////////////////////////////////////////////
        //Control 3
        //To echange form size to expand/due-expand 
        ////////////////////////////////////////////////////////////////////////
        private void FormSize_Changed(object sender, EventArgs e)
        {
            // The sender is the form itself, since only this form's SizeChanged is wired to this
            // handler.
            Form f = (Form)sender;
            iFormWidthSelected = f.Width;
            iFormHeightSelected = f.Height;

            // The container grows or shrinks by exactly the change in form size. For example, a
            // baseline form width of 1071 and container width of 994, with the form widened to
            // 1271, gives a container width of 994 + 200 = 1194.
            splitContainer.Width = (iFormWidthSelected - iFormWidthInitial + iContainerWidthInitial);
            splitContainer.Height = (iFormHeightSelected - iFormHeightInitial + iContainerHeightInitial);
        }
        ////////////////////////////////////////////////////////////////////////
        //To get initial parameters
        ////////////////////////////////////////////////////////////////////////
        private void Form_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the resize baseline is re-captured whenever the form
            // regains focus, not only once at start-up.
            Form f = (Form)sender;
            iFormWidthInitial = f.Width;
            iFormHeightInitial = f.Height;
            iContainerWidthInitial = splitContainer.Width;
            iContainerHeightInitial = splitContainer.Height;
        }
        #region //jobsworth
        /// <summary>
        /// Empty handler; nothing in the designer wiring refers to it.
        /// </summary>
        private void DF_ListViewListName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /////////////////////////////////////////////////////////////////////
        //Display  Mailing List File Names (ListView)
        /////////////////////////////////////////////////////////////////////

        public void DF_ListViewListName_Display(int listNameNum)
        {
            // Same rebuild-on-every-call approach as DF_ListView_Display, for the list-name view
            // that the tree is drawn on top of.
            listViewListName.Columns.Clear();
            listViewListName.Items.Clear();

            ColumnHeader ch1 = new ColumnHeader();
            ch1.TextAlign = HorizontalAlignment.Left;
            ch1.Width = 200;
            ColumnHeader ch2 = new ColumnHeader();
            ch2.TextAlign = HorizontalAlignment.Left;
            ch2.Width = 50;
            ColumnHeader ch3 = new ColumnHeader();
            ch3.TextAlign = HorizontalAlignment.Left;
            ch3.Width = 1;

            ch1.Text = "[リスト名]";
            ch2.Text = "[登録/非登録]";
            ch3.Text = "";

            listViewListName.Columns.Add(ch1);
            listViewListName.Columns.Add(ch2);
            // Only the first two headers are added, so each row's second cell, the row index,
            // shows under the status header.
            listViewListName.Focus();

            for (int i = 0; i < listNameNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                // Status goes into Tag, not into a visible cell.
                lvi.Text = sMailingListAllowedData[i, 1];
                lvi.Tag = sMailingListAllowedData[i, 2];
                // The row index stored here is what DF_ListViewListName_Clicked parses to pick the
                // list.
                lvi.SubItems.Add(i.ToString());

                listViewListName.Items.Add(lvi);
            }

        }

        /// <summary>
        /// Wired to the list-name view's Click event. It redraws the addresses of the clicked row
        /// but does not change iMailingListAllowedSelected.
        /// </summary>
        private void DF_ListViewListName_Clicked(object sender, EventArgs e)
        {
            //Fixed to deal with ListView.MultiSelect = false;
            ListView.SelectedListViewItemCollection s = listViewListName.SelectedItems;

            sEditingStatus = "EDITING";
            int index=0;
            foreach (ListViewItem lv in s)
            {
                string sName = lv.SubItems[0].Text;
                // Parses the row index stored as the second cell by DF_ListViewListName_Display.
                index = System.Convert.ToInt32(lv.SubItems[1].Text);
                DF_ListView_Display(index);
            }
        }

        #endregion
        #region //[TreeView Functions]
        /// <summary>
        /// Redraws the tree from scratch from the first listNameNum rows of
        /// sMailingListAllowedData, showing each non-empty name as a child of one root node.
        /// </summary>
        private void DF_TreeViewListName_Display(int listNameNum)
        {
            try
            {
                // Brought to front because it shares the split container's panel with
                // listViewListName and must cover it.
                treeViewListName.BringToFront();
                treeViewListName.Nodes.Clear();
                // With zero lists no root is added, so the Nodes[0] access after this block throws
                // and the catch shows the exception message in labelExplanation.
                if (listNameNum > 0)
                {
                    treeViewListName.Nodes.Clear();
                    treeViewListName.Visible = true;
                    treeViewListName.BringToFront();

                    TreeNode tn = new TreeNode();
                    tn.Text = "許可リスト名";
                    // The root is recognised by this Name in the drag handlers and by its Text in
                    // the click handler, so both must stay in step with these values.
                    tn.Name = "JALNERO-Root";
                    treeViewListName.Nodes.Add(tn);
                    // Image indices depend on the order of the files loaded by
                    // DF_Install_ImageList: 3 for the root, 4 for active lists and 1 for the rest.
                    treeViewListName.Nodes[0].ImageIndex = 3;

                    int iItemNum = -1;

                    //Fill Iconic entries (Section search)
                    for (int i = 0; i < listNameNum; i++)
                    {
                        // Rows with empty names, such as deleted lists, get no node, but the rows
                        // themselves stay in the array.
                        if (sMailingListAllowedData[i, 1] != null && sMailingListAllowedData[i, 1].Length > 0)
                        {
                            TreeNode newNode = new TreeNode();
                            newNode.Text = sMailingListAllowedData[i, 1];
                            // The array row is kept in Tag, so node clicks, menu actions and drags
                            // map back to the right row even when rows are skipped.
                            newNode.Tag = i.ToString();
                            // The status is carried in the tooltip, and the click handler reads it
                            // back from there to build the label.
                            newNode.ToolTipText = sMailingListAllowedData[i, 2];
                            newNode.Name = "ListName";

                            string check = sMailingListAllowedData[i, 2];
                            if (check == "Active")
                            {
                                newNode.ImageIndex = 4;
                            }
                            else
                            {
                                newNode.ImageIndex = 1;
                            }
                            tn.Nodes.Add(newNode);
                        }
                    }
                }
                // Expanding the root shows all lists at once.
                treeViewListName.Nodes[0].Expand();
            }
            catch (Exception ex)
            {
                labelExplanation.Text = ex.Message;
            }
        }

        //Item selected event
        private void DF_TreeViewListName_NodeSelected(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clears any prompt, such as the one from pressing the new-address button with no list
            // selected.
            labelMessage.Text = "";
            if (e.Button == MouseButtons.Right)
            {
                // A right-click only selects the node, so the tree context menu acts on the node
                // clicked. The address view and the selected row are left unchanged.
                treeViewListName.SelectedNode = e.Node;
                return;
            }
            else
            {
                TreeViewHitTestInfo hit = treeViewListName.HitTest(e.Location);
                // Clicks on the expand or collapse glyph are ignored, so opening or closing the
                // root never changes the selection.
                if (hit.Location == TreeViewHitTestLocations.PlusMinus)
                {
                    return;
                }
                else
                {
                    string sNode = e.Node.Text;
                    // The root is told apart by its text; only list nodes reach the selection code
                    // below.
                    if (sNode != "許可リスト名")
                    {
                        bMailingListAllowedSelected = true;
                        // Tag holds the array row as a string, set when the tree was drawn.
                        int selectedIndex = System.Convert.ToInt32(e.Node.Tag.ToString());

                        string sActiveCheck = e.Node.ToolTipText;
                        string sActive = "";
                        if (sActiveCheck == "Active")
                        {
                            sActive = "　　（登録済み）";
                        }
                        else
                        {
                            sActive = "　　（非登録）";
                        }

                        labelListName.Text = e.Node.Text + sActive;
                        // This row becomes the target of all later address adds, edits and
                        // deletes.
                        iMailingListAllowedSelected = selectedIndex;
                        DF_ListView_Display(selectedIndex);
                    }
                }

            }
        }
        ///////////////////////////////////////////////////////////
        //IMAGE ( - Listview - ) IMAGES Add Images for treeView
        ///////////////////////////////////////////////////////////
        public void DF_Install_ImageList()
        {
            try
            {
                // Built fresh each call and assigned to the tree at the end, replacing any earlier
                // list.
                ImageList iml = new ImageList();
                iml.ImageSize = new Size(19, 19);

                string appFolder = System.Windows.Forms.Application.StartupPath;
                // Files are loaded from a Resources folder under the application's start-up
                // folder.
                string filename = appFolder + "\\Resources\\CheckMark-20x20.jpg";
                string filename2 = appFolder + "\\Resources\\FileWhite16x16.bmp";
                string filename3 = appFolder + "\\Resources\\Folder16x16.bmp";
                string filename4 = appFolder + "\\Resources\\PlazaLogo-8-16x16.bmp";
                string filename5 = appFolder + "\\Resources\\FileWhite16x16Active.bmp";

                // Each image is added only if its file exists, and indices follow the order of
                // addition. If one file is missing, every later image moves down one index and the
                // tree's image numbers point elsewhere.
                if (System.IO.File.Exists(filename))
                {
                    iml.Images.Add(System.Drawing.Image.FromFile(filename)); //【0】
                }

                if (System.IO.File.Exists(filename2))
                {
                    iml.Images.Add(System.Drawing.Image.FromFile(filename2)); //【1】
                }
                if (System.IO.File.Exists(filename3))
                {
                    iml.Images.Add(System.Drawing.Image.FromFile(filename3));//【2】
                }
                if (System.IO.File.Exists(filename4))
                {
                    iml.Images.Add(System.Drawing.Image.FromFile(filename4));//【3】
                }
                if (System.IO.File.Exists(filename5))
                {
                    iml.Images.Add(System.Drawing.Image.FromFile(filename5));//【4】
                }

                // Setting the list on the tree is what makes the node ImageIndex values take
                // effect.
                treeViewListName.ImageList = iml;
            }
            catch (System.Exception)
            {
            }
        }

        //Tree View  > Ccontext menue item selected
        private void DF_TreeViewListName_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first, so the dialogs below open without it still showing.
            DFContextMenuStripTreeView.Close();

            // The menu acts on the list node selected in the tree, which a right-click also
            // selects; otherwise it falls back to iMailingListAllowedSelected.
            int iTargetList = iMailingListAllowedSelected;
            // A right-click on a list node selects it in DF_TreeViewListName_NodeSelected, so the
            // selected node is usually the one clicked. The root or no node falls back to the last
            // left-clicked list.
            TreeNode menuNode = treeViewListName.SelectedNode;
            if (menuNode != null && menuNode.Name == "ListName")
            {
                // Tag holds the array row, set in DF_TreeViewListName_Display.
                iTargetList = System.Convert.ToInt32(menuNode.Tag.ToString());
            }
            string sName = sMailingListAllowedData[iTargetList, 1];
            string sDescription = sMailingListAllowedData[iTargetList, 3];

            string sActive = sMailingListAllowedData[iTargetList, 2];

            // Menu items are identified by their labels, as set in
            // DF_TreeViewListName_OpenContextMenu. The close item has no branch.
            if (e.ClickedItem.ToString() == "名前の変更")
            {
                // The entry dialog's mode string decides what it shows, and its sNewMailAddress
                // field carries the list description.
                V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("List-Edit", sName, sDescription);
                dialog.ShowDialog();

                if (dialog.bStatus == true)
                {
                    string newName = dialog.sNewName;
                    string newDescription = dialog.sNewMailAddress;

                    sMailingListAllowedData[iTargetList, 1] = newName;
                    sMailingListAllowedData[iTargetList, 3] = newDescription;

                    // Redraws with the full row count so every remaining list keeps its node.
                    DF_TreeViewListName_Display(iMailingListAllowedCurrent);
                    bMailingEdited = true;
                }
                return;
            }
            else if (e.ClickedItem.ToString() == "登録")
            {
                // Registering only applies to a list whose status is "NotActive", so for an active
                // list this item does nothing.
                if (sActive == "NotActive")
                {
                    V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("List-Registry", sName, sDescription);
                    dialog.ShowDialog();

                    if (dialog.bStatus == true)
                    {
                        // "Active" decides the node's icon and whether the read-only constructor
                        // counts this list.
                        sMailingListAllowedData[iTargetList, 2] = "Active";
                        DF_TreeViewListName_Display(iMailingListAllowedCurrent);
                        bMailingEdited = true;
                    }
                }

                return;

            }
            else if (e.ClickedItem.ToString() == "非登録")
            {
                // Unregistering only applies to an active list; for others nothing happens.
                if (sActive == "Active")
                {
                    V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("List-Unregistry", sName, sDescription);
                    dialog.ShowDialog();

                    if (dialog.bStatus == true)
                    {
                        sMailingListAllowedData[iTargetList, 2] = "NotActive";
                        DF_TreeViewListName_Display(iMailingListAllowedCurrent);
                        bMailingEdited = true;
                    }
                }

                return;
            }
            else if (e.ClickedItem.ToString() == "削除")
            {
                // Confirmed through the entry dialog in delete mode; bStatus is true only on
                // confirm.
                V2_FormDF_MailingList_Entry dialog = new V2_FormDF_MailingList_Entry("List-Delete", sName, sDescription);
                dialog.ShowDialog();

                if (dialog.bStatus == true)
                {
                    // Blanking the name hides the list from the tree and makes the save and
                    // DoBinderDisplayOrder skip it. The row itself and its addresses stay in the
                    // arrays, and the row count is not lowered.
                    sMailingListAllowedData[iTargetList, 1] = "";
                    sMailingListAllowedData[iTargetList, 2] = "";
                    sMailingListAllowedData[iTargetList, 3] = "";

                    DF_TreeViewListName_Display(iMailingListAllowedCurrent);
                    bMailingEdited = true;
                }
            }
        }

        //Tree View  > Context menue list
        private void DF_TreeViewListName_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // Rebuilt on each opening, as with the address menu; each "-" becomes a separator.
            DFContextMenuStripTreeView.Items.Clear();
            DFContextMenuStripTreeView.Items.Add("名前の変更");
            DFContextMenuStripTreeView.Items.Add("-");
            DFContextMenuStripTreeView.Items.Add("登録");
            DFContextMenuStripTreeView.Items.Add("非登録");
            DFContextMenuStripTreeView.Items.Add("-");
            DFContextMenuStripTreeView.Items.Add("削除");
            DFContextMenuStripTreeView.Items.Add("-");
            DFContextMenuStripTreeView.Items.Add("メニューを閉じる");

            // The menu opens over any spot of the tree, including the root and empty space, and
            // the item handler then falls back to the last left-clicked list.
            e.Cancel = false;
        }

        /// <summary>
        /// Writes all in-memory lists back as numbered tables: first the old tables are deleted,
        /// then each list with a non-empty name is written under consecutive numbers starting at 1.
        /// </summary>
        private void DF_MailingListAllowed_Update()
        {
            // All reads and writes in this method go through this one V2_ReadWriteMailingList
            // instance.
            V2_ReadWriteMailingList ReadWriteMailingList = new V2_ReadWriteMailingList();

            //To delete existing table
            for (int i = 0; i < iMailingListAllowedCurrent; i++)
            {
                // Table numbers start at 1 and run up to the current row count, including blanked
                // rows, so the delete covers at least as many tables as are written back.
                string sMailingListAllowed = "MailingListAllowed" + (i + 1).ToString().Trim();
                // Each existing table is removed with the "Delete" operation before anything is
                // written, so the tables written below replace the old ones instead of being
                // merged with them.
                ReadWriteMailingList.ReadWriteMailingList_Table("Delete", sMailingListAllowed, "", "");
            }

            int iListCount = 0;
            for (int i = 0; i < iMailingListAllowedNumMax; i++)
            {
                // Lists with empty names, such as deleted ones, are skipped without using a
                // number, so the numbering closes gaps. For example, with rows 0 and 2 filled and
                // row 1 deleted, row 2 is written as table 2.
                if(sMailingListAllowedData[i, 1] != null && sMailingListAllowedData[i, 1].Length>0)
                {
                    string sMailingListAllowed = "MailingListAllowed" + (iListCount + 1).ToString().Trim();

                    ReadWriteMailingList.ReadWriteMailingList_Table("Write", sMailingListAllowed, "Name", sMailingListAllowedData[i, 1]);
                    // The status "Active" or "NotActive" is stored under the key "Color".
                    ReadWriteMailingList.ReadWriteMailingList_Table("Write", sMailingListAllowed, "Color", sMailingListAllowedData[i, 2]);
                    ReadWriteMailingList.ReadWriteMailingList_Table("Write", sMailingListAllowed, "Description", sMailingListAllowedData[i, 3]);

                    int iAddressCount = 0;
                    for (int j=0; j< iMailingListAllowedNumMax; j++)
                    {
                        // Addresses are renumbered the same way: only slots with a non-empty slot
                        // 0 are written, as consecutive MailingAddressN/MailingNameN pairs
                        // starting at 1.
                        if (sMailingAddressAllowedData[i, j, 0] != null && sMailingAddressAllowedData[i, j, 0].Length > 0)
                        {
                            string sMailingAddress = "MailingAddress" + (iAddressCount + 1).ToString().Trim();
                            string sMailingName = "MailingName" + (iAddressCount + 1).ToString().Trim();

                            // Slot 0 goes under MailingAddressN and slot 1 under MailingNameN,
                            // matching the add and edit paths.
                            ReadWriteMailingList.ReadWriteMailingList_Table("Write", sMailingListAllowed, sMailingAddress, sMailingAddressAllowedData[i, j, 0]);
                            ReadWriteMailingList.ReadWriteMailingList_Table("Write", sMailingListAllowed, sMailingName, sMailingAddressAllowedData[i, j, 1]);

                            iAddressCount++;
                        }
                    }
                    iListCount++;
                }
            }
        }
        #endregion
        #region //Janitors

        /// <summary>
        /// Moves list rows up into empty rows: for each row whose name is null or empty, the first
        /// later row with a name is copied into it and that later row is blanked.
        /// </summary>
        private void DF_MailingListAllowedData_Cleanup()
        {
            try
            {
                for (int i = 0; i < iMailingListAllowedNumMax; i++)
                {
                    // The null and empty cases below run the same body; both count as an empty
                    // row.
                    if (sMailingListAllowedData[i, 1] == null)
                    {
                        // The search stops one row short of the end, so a name in the last row is
                        // never moved.
                        for (int j = i + 1; j < iMailingListAllowedNumMax - 1; j++)
                        {
                            if (sMailingListAllowedData[j, 1] != null && sMailingListAllowedData[j, 1].Length != 0)
                            {
                                sMailingListAllowedData[i, 0] = sMailingListAllowedData[j, 0];
                                sMailingListAllowedData[i, 1] = sMailingListAllowedData[j, 1];
                                sMailingListAllowedData[i, 2] = sMailingListAllowedData[j, 2];
                                sMailingListAllowedData[i, 3] = sMailingListAllowedData[j, 3];

                                // The source row is blanked with empty strings, not null, so it is
                                // later handled by the empty-name branch.
                                sMailingListAllowedData[j, 0] = "";
                                sMailingListAllowedData[j, 1] = "";
                                sMailingListAllowedData[j, 2] = "";
                                sMailingListAllowedData[j, 3] = "";
                                break;
                            }
                        }
                    }
                    else if (sMailingListAllowedData[i, 1].Length == 0)
                    {
                        for (int j = i + 1; j < iMailingListAllowedNumMax - 1; j++)
                        {
                            if (sMailingListAllowedData[j, 1] != null && sMailingListAllowedData[j, 1].Length != 0)
                            {
                                sMailingListAllowedData[i, 0] = sMailingListAllowedData[j, 0];
                                sMailingListAllowedData[i, 1] = sMailingListAllowedData[j, 1];
                                sMailingListAllowedData[i, 2] = sMailingListAllowedData[j, 2];
                                sMailingListAllowedData[i, 3] = sMailingListAllowedData[j, 3];

                                sMailingListAllowedData[j, 0] = "";
                                sMailingListAllowedData[j, 1] = "";
                                sMailingListAllowedData[j, 2] = "";
                                sMailingListAllowedData[j, 3] = "";
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any failure is shown in a message box prefixed with the method's tag, and then
                // the method returns.
                MessageBox.Show("List-Cleanup --" + e.Message);
            }
        }
        /// <summary>
        /// Does the same compaction for the address slots of every list, and records how many
        /// filled slots each list ends with in iMailingAddressNum.
        /// </summary>
        private void DF_MailingAddressAllowedData_Cleanup()
        {
            try
            {
                int iReadCount = 0;
                for (int i = 0; i < iMailingListAllowedNumMax; i++)
                {
                    // Reset for each list, so each entry of iMailingAddressNum counts one list
                    // only.
                    iReadCount = 0;
                    for (int j = 0; j < iMailingAddressAllowedNumMax; j++)
                    {
                        if (sMailingAddressAllowedData[i, j, 0] == null)
                        {
                            for (int k = j + 1; k < iMailingAddressAllowedNumMax - 1; k++)
                            {
                                // Here the search tests slot 1 of the later rows, while the empty
                                // test for the current row uses slot 0.
                                if (sMailingAddressAllowedData[i, k, 1] != null && sMailingAddressAllowedData[i, k, 1].Length != 0)
                                {
                                    sMailingAddressAllowedData[i, j, 0] = sMailingAddressAllowedData[i, k, 0];
                                    sMailingAddressAllowedData[i, j, 1] = sMailingAddressAllowedData[i, k, 1];
                                    sMailingAddressAllowedData[i, k, 0] = "";
                                    sMailingAddressAllowedData[i, k, 1] = "";
                                    // A slot counts as filled whether it got an entry moved in or
                                    // already held one.
                                    iReadCount++;
                                    break;
                                }
                            }
                        }
                        else if (sMailingAddressAllowedData[i, j, 0].Length == 0)
                        {
                            for (int k = j + 1; k < iMailingAddressAllowedNumMax - 1; k++)
                            {
                                if (sMailingAddressAllowedData[i, k, 1] != null && sMailingAddressAllowedData[i, k, 1].Length != 0)
                                {
                                    sMailingAddressAllowedData[i, j, 0] = sMailingAddressAllowedData[i, k, 0];
                                    sMailingAddressAllowedData[i, j, 1] = sMailingAddressAllowedData[i, k, 1];
                                    sMailingAddressAllowedData[i, k, 0] = "";
                                    sMailingAddressAllowedData[i, k, 1] = "";
                                    iReadCount++;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            iReadCount++;
                        }
                    }
                    // One count per list, for all 100 lists.
                    iMailingAddressNum[i] = iReadCount;
                }
            }
            catch (System.Exception e)
            {
                // Failures are reported in a message box with this method's tag.
                MessageBox.Show("Address-Cleanup --" + e.Message);
            }
        }
        ////////////////////////////////////////////////////////////////////////
        //Data read from the data file to  sMailingListAllowedData
        ////////////////////////////////////////////////////////////////////////
        private int DF_MailingListAllowedData_Read()
        {
            // Counts only lists with a non-empty name; the constructors use it as the row count.
            int iReadCount = 0;
            // The data file is asked to load its lists first, and its arrays are then copied row
            // by row keeping the same row positions.
            dataFile.DF_Read_EntriesMailingListAllowed();
            for (int i = 0; i < iMailingListAllowedNumMax; i++)
            {
                // The first null name ends the copy, so rows after it are never read.
                if (dataFile.sMailingListAllowedData[i, 1] == null)
                {
                    break;
                }
                // Rows with an empty name are not copied and stay null here, but the address loop
                // below still copies their addresses.
                if (dataFile.sMailingListAllowedData[i, 1].Length > 0)
                {
                    // Column 0, the entry ID, is not copied and stays null until a new list or
                    // DoBinderDisplayOrder sets it.
                    sMailingListAllowedData[i, 1] = dataFile.sMailingListAllowedData[i, 1];
                    sMailingListAllowedData[i, 2] = dataFile.sMailingListAllowedData[i, 2];
                    sMailingListAllowedData[i, 3] = dataFile.sMailingListAllowedData[i, 3];

                    iReadCount++;
                }

                // The slot loop is bounded by the list constant, which equals the slot count.
                for (int j = 0; j < iMailingListAllowedNumMax; j++)
                {
                    string sMailingAddressAllowedName = dataFile.sMailingAddressAllowedData[i, j, 0];
                    string sMailingAddressAllowedAddress = dataFile.sMailingAddressAllowedData[i, j, 1];
                    // The first null name ends this list's slots; empty ones are skipped but do
                    // not stop the loop.
                    if (sMailingAddressAllowedName == null)
                    {
                        break;
                    }
                    if (sMailingAddressAllowedName.Length > 0)
                    {
                        // Slot 0 takes the data file's field 0 and slot 1 its field 1, keeping the
                        // same layout and slot positions.
                        sMailingAddressAllowedData[i, j, 0] = sMailingAddressAllowedName;
                        sMailingAddressAllowedData[i, j, 1] = sMailingAddressAllowedAddress;
                    }
                    
                }
            }
            // Gives the caller the count of non-empty names.
            return iReadCount;
        }
        #endregion
        /// <summary>
        /// Starts a drag for left-button drags only, offering just the Move effect.
        /// </summary>
        private void DF_TreeViewListName_ItemDrag(object sender, ItemDragEventArgs e)
        {
            string s = e.Item.ToString();
            if (e.Button == MouseButtons.Left)
            {
                // Passes the dragged TreeNode itself as the data, which
                // DF_TreeViewListName_DragDrop reads back by type.
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Moves a dragged list node to the drop position among the root's children, then rebuilds
        /// the arrays to follow the new order.
        /// </summary>
        private void DF_TreeViewListName_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Get target node and index
                Point point = treeViewListName.PointToClient(new Point(e.X, e.Y));
                // Dropping on empty space gives a null node, so the next line throws and the outer
                // catch ends the drop with no change.
                TreeNode destinationNode = treeViewListName.GetNodeAt(point);

                string sTargetNodeName = destinationNode.Name.ToString().Trim();
                // Only list nodes are valid drop targets; dropping on the root changes no node
                // order.
                if (sTargetNodeName == "ListName")
                {
                    TreeNode targetNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                    TreeNode parentNode = targetNode.Parent;

                    string sTargetNodeNameToMove = targetNode.Name.ToString().Trim();
                    if (sTargetNodeNameToMove == "ListName")
                    {
                        // Check not Parent of destination
                        if (!targetNode.Equals(destinationNode) && !ContainsNode(targetNode, destinationNode))
                        {
                            try
                            {
                                if (e.Effect == DragDropEffects.Move)
                                {
                                    int oldIndex = parentNode.Nodes.IndexOf(targetNode);
                                    // Both positions are taken in the shared parent before
                                    // anything is removed.
                                    int newIndex = parentNode.Nodes.IndexOf(destinationNode);

                                    if (oldIndex > newIndex)
                                    {
                                        int diff = oldIndex - newIndex;
                                        if (oldIndex > 0)
                                        {
                                            parentNode.Nodes.RemoveAt(oldIndex);
                                            // Moving up: oldIndex - diff equals newIndex, so the
                                            // node takes the target's place and the target moves
                                            // down. For example, old 4 and new 1 put the node at
                                            // 1.
                                            parentNode.Nodes.Insert(oldIndex - diff, targetNode);
                                        }
                                    }
                                    else if (newIndex > oldIndex)
                                    {
                                        int diff = newIndex - oldIndex;
                                        int icount = parentNode.Nodes.Count;
                                        if (oldIndex < icount - 1)
                                        {
                                            parentNode.Nodes.RemoveAt(oldIndex);
                                            // Moving down: after removal the target sits one index
                                            // lower, so inserting at newIndex puts the node just
                                            // after the target. For example, old 1 and new 3: the
                                            // target moves to 2 and the node lands at 3.
                                            parentNode.Nodes.Insert(oldIndex + diff, targetNode);
                                        }
                                    }
                                }
                                else if (e.Effect == DragDropEffects.Copy)
                                {
                                    // Add clone of target node into nodelist of destination Node
                                    destinationNode.Nodes.Add((TreeNode)targetNode.Clone());
                                }
                                // Expand destination
                                destinationNode.Expand();
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                // Runs after any drop that got this far, even when no node moved, so the arrays
                // and selection are always rebuilt from the tree order.
                DoBinderDisplayOrder();

            }
            catch (System.Exception)
            {
            }
        }

        private void DF_TreeViewListName_DragEnter(object sender, DragEventArgs e)
        {
            // Drop coordinates come in screen units and are converted to the tree's client space
            // before hit-testing.
            Point point = treeViewListName.PointToClient(new Point(e.X, e.Y));
            // Selecting the node under the cursor is the feedback for the drop position, and it
            // changes the selected node the tree menu would use.
            treeViewListName.SelectedNode = treeViewListName.GetNodeAt(point);

            if (treeViewListName.SelectedNode == null)
            {
                // No node under the cursor means no drop.
                e.Effect = DragDropEffects.None;
                return;
            }

            string sTargetNodeName = treeViewListName.SelectedNode.Name.ToString().Trim();

            // The root cannot be a drop target.
            if (sTargetNodeName == "JALNERO-Root")
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (sTargetNodeName == "ListName")
            {

                // List nodes accept the effect offered by the drag, which is Move.
                e.Effect = e.AllowedEffect;
            }

        }

        private void DF_TreeViewListName_DragOver(object sender, DragEventArgs e)
        {
            // Repeats the DragEnter checks as the cursor moves, so the effect follows the node
            // under it.
            Point point = treeViewListName.PointToClient(new Point(e.X, e.Y));
            treeViewListName.SelectedNode = treeViewListName.GetNodeAt(point);

            if (treeViewListName.SelectedNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            string sTargetNodeName = treeViewListName.SelectedNode.Name.ToString().Trim();

            if (sTargetNodeName == "JALNERO-Root")
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            TreeNode node = treeViewListName.SelectedNode;
            if (sTargetNodeName == "ListName")
            {
                // Any node other than the root or a list node leaves the effect as it is.
                e.Effect = e.AllowedEffect;
            }

        }

        // Detect circular reference
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            // Walks up from node2 through its parents and returns true once node1 is found, so a
            // node is never dropped inside its own subtree.
            if (node2.Parent == null) return false;
            if (node2.Parent.Equals(node1)) return true;

            return ContainsNode(node1, node2.Parent);
        }

        /// <summary>
        /// Rebuilds both arrays so their rows follow the order of list nodes under the root,
        /// renumbers the entry IDs and keeps the selected list selected at its new row.
        /// </summary>
        private void DoBinderDisplayOrder()
        {
            try
            {
                // Only the root's children are counted, so rows with empty names, which have no
                // node, drop out and the rebuilt arrays have no gaps.
                int count = treeViewListName.Nodes[0].Nodes.Count;
                // Stays at the old row if the selected list is not found below.
                int iSelectedAfter = iMailingListAllowedSelected;
                string[,] sList = new string[iMailingListAllowedNumMax, 4];
                string[,,] sContent = new string[iMailingListAllowedNumMax, iMailingListAllowedNumMax, 2];
                // Read new construction
                for (int i = 0; i < count; i++)
                {
                    //Read Tree view and register into "sList"
                    sList[i, 1] = treeViewListName.Nodes[0].Nodes[i].Text;

                    // Entry IDs are reassigned by tree position, starting at 1.
                    string sEntryID = "MailingListAllowed" + (i + 1).ToString().Trim();

                    int count_i = 0;
                    for (int j = 0; j < iMailingListAllowedNumMax; j++)
                    {
                        // Nodes are matched to rows by name text, and the first matching row wins.
                        // Two lists with the same name both take that first row's data.
                        if (sMailingListAllowedData[j, 1] == sList[i, 1])
                        {
                            sList[i, 0] = sEntryID;
                            sList[i, 1] = sMailingListAllowedData[j, 1];
                            sList[i, 2] = sMailingListAllowedData[j, 2];
                            sList[i, 3] = sMailingListAllowedData[j, 3];

                            // Defaults to 0 if no row matches, so such a node would take row 0's
                            // addresses.
                            count_i = j;  //Read original dataFile-Array index 
                            // For example, if the selected list was at row 2 and its node is now
                            // first, the selection becomes row 0.
                            if (j == iMailingListAllowedSelected)
                            {
                                iSelectedAfter = i;
                            }
                            break;
                        }
                    }

                    //Read all contents
                    for(int j=0; j< iMailingListAllowedNumMax; j++)
                    {
                        // Each list's address slots move with it, keeping their slot positions.
                        sContent[i, j, 0] = sMailingAddressAllowedData[count_i, j, 0];
                        sContent[i, j, 1] = sMailingAddressAllowedData[count_i, j, 1];
                    }
                }

                //Write back
                try
                {
                    // All 100 rows are overwritten, so rows at or past the node count become null.
                    for (int i = 0; i < iMailingListAllowedNumMax; i++)
                    {
                        sMailingListAllowedData[i, 0] = sList[i, 0];
                        sMailingListAllowedData[i, 1] = sList[i, 1];
                        sMailingListAllowedData[i, 2] = sList[i, 2];
                        sMailingListAllowedData[i, 3] = sList[i, 3];

                        for (int j = 0; j < iMailingListAllowedNumMax; j++)
                        {
                            sMailingAddressAllowedData[i, j, 0] = sContent[i, j, 0];
                            sMailingAddressAllowedData[i, j, 1] = sContent[i, j, 1];
                        }
                    }
                }
                catch (System.Exception)
                {
                }

                // Keeps later address edits pointing at the same list after the reorder.
                iMailingListAllowedSelected = iSelectedAfter;

                // The row count is not changed here, so the redraw scans the same number of rows
                // and skips the null ones.
                DF_TreeViewListName_Display(iMailingListAllowedCurrent);
            }
            catch (System.Exception e)
            {
                // Any failure is shown in labelMessage instead of being raised.
                labelMessage.Text = e.Message;
            }
        }
    }
}
