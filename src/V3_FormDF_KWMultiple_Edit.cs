/*
 * Edits one keyword table at a time: up to 100 rows of six text cells, shown 20 rows per page over
 * five pages, with six header boxes that name the columns. Picking a table in the combo box reads
 * its field names and rows from the SQLite file DF-KWMultipleTable.db in the user system folder
 * into the in-memory grid sKWTable. Row-number buttons open a menu that edits, highlights or
 * deletes that row, and the arrow buttons swap the selected row with a neighbour. Every display
 * method copies from sKWTable, so each edit is written there first. Nothing but a row delete
 * reaches the database until the update button is pressed.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
namespace DF_FileSearch {
    public class V3_FormDF_KWMultiple_Edit:Form {
        //
        // Define class scope variables and objects
        //
        private const int iRowNumMax = 20;
        /// <summary>
        /// Six cells per row; matches the second dimension of sKWTable and aTextBoxRow.
        /// </summary>
        private const int iColumnNumMax = 6;
        /// <summary>
        /// Five pages of 20 rows give exactly the 100 rows that sKWTable and sKWTableKey hold.
        /// </summary>
        private const int iPageNumMax = 5;
        /// <summary>
        /// Zero-based page now on screen, 0 to 4; row i of the grid shows sKWTable row i + 20 *
        /// iPageNum.
        /// </summary>
        private int iPageNum;				 
	    /// <summary>
	    /// Absolute index (0 to 99) in sKWTable of the row last chosen by a row button or moved by
	    /// the arrow buttons; Up, Down and Delete act on it.
	    /// </summary>
	    private int iRowNumber;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonUpdateDB;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.ComboBox comboBoxKWTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxColumn;
        private System.Windows.Forms.TextBox textBoxC1;
        private System.Windows.Forms.TextBox textBoxC2;
        private System.Windows.Forms.TextBox textBoxC3;
        private System.Windows.Forms.TextBox textBoxC4;
        private System.Windows.Forms.TextBox textBoxC5;
        private System.Windows.Forms.TextBox textBoxC6;
        private System.Windows.Forms.Label labelTitleRuleName;
        private System.Windows.Forms.Button buttonE1;
        private System.Windows.Forms.Button buttonE9;
        private System.Windows.Forms.Button buttonE8;
        private System.Windows.Forms.Button buttonE7;
        private System.Windows.Forms.Button buttonE6;
        private System.Windows.Forms.Button buttonE5;
        private System.Windows.Forms.Button buttonE4;
        private System.Windows.Forms.Button buttonE3;
        private System.Windows.Forms.Button buttonE2;
        private System.Windows.Forms.Button buttonE10;
        private System.Windows.Forms.Button buttonE11;
        private System.Windows.Forms.Button buttonE18;
        private System.Windows.Forms.Button buttonE17;
        private System.Windows.Forms.Button buttonE16;
        private System.Windows.Forms.Button buttonE15;
        private System.Windows.Forms.Button buttonE14;
        private System.Windows.Forms.Button buttonE13;
        private System.Windows.Forms.Button buttonE12;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TextBox textBoxC201;
        private System.Windows.Forms.TextBox textBoxC301;
        private System.Windows.Forms.TextBox textBoxC401;
        private System.Windows.Forms.TextBox textBoxC501;
        private System.Windows.Forms.TextBox textBoxC601;
        private System.Windows.Forms.TextBox textBoxC212;
        private System.Windows.Forms.TextBox textBoxC211;
        private System.Windows.Forms.TextBox textBoxC218;
        private System.Windows.Forms.TextBox textBoxC202;
        private System.Windows.Forms.TextBox textBoxC217;
        private System.Windows.Forms.TextBox textBoxC203;
        private System.Windows.Forms.TextBox textBoxC216;
        private System.Windows.Forms.TextBox textBoxC210;
        private System.Windows.Forms.TextBox textBoxC215;
        private System.Windows.Forms.TextBox textBoxC204;
        private System.Windows.Forms.TextBox textBoxC214;
        private System.Windows.Forms.TextBox textBoxC209;
        private System.Windows.Forms.TextBox textBoxC213;
        private System.Windows.Forms.TextBox textBoxC205;
        private System.Windows.Forms.TextBox textBoxC208;
        private System.Windows.Forms.TextBox textBoxC206;
        private System.Windows.Forms.TextBox textBoxC207;
        private System.Windows.Forms.TextBox textBoxC312;
        private System.Windows.Forms.TextBox textBoxC311;
        private System.Windows.Forms.TextBox textBoxC318;
        private System.Windows.Forms.TextBox textBoxC302;
        private System.Windows.Forms.TextBox textBoxC317;
        private System.Windows.Forms.TextBox textBoxC303;
        private System.Windows.Forms.TextBox textBoxC316;
        private System.Windows.Forms.TextBox textBoxC310;
        private System.Windows.Forms.TextBox textBoxC315;
        private System.Windows.Forms.TextBox textBoxC304;
        private System.Windows.Forms.TextBox textBoxC314;
        private System.Windows.Forms.TextBox textBoxC309;
        private System.Windows.Forms.TextBox textBoxC313;
        private System.Windows.Forms.TextBox textBoxC305;
        private System.Windows.Forms.TextBox textBoxC308;
        private System.Windows.Forms.TextBox textBoxC306;
        private System.Windows.Forms.TextBox textBoxC307;
        private System.Windows.Forms.TextBox textBoxC412;
        private System.Windows.Forms.TextBox textBoxC411;
        private System.Windows.Forms.TextBox textBoxC418;
        private System.Windows.Forms.TextBox textBoxC402;
        private System.Windows.Forms.TextBox textBoxC417;
        private System.Windows.Forms.TextBox textBoxC403;
        private System.Windows.Forms.TextBox textBoxC416;
        private System.Windows.Forms.TextBox textBoxC410;
        private System.Windows.Forms.TextBox textBoxC415;
        private System.Windows.Forms.TextBox textBoxC404;
        private System.Windows.Forms.TextBox textBoxC414;
        private System.Windows.Forms.TextBox textBoxC409;
        private System.Windows.Forms.TextBox textBoxC413;
        private System.Windows.Forms.TextBox textBoxC405;
        private System.Windows.Forms.TextBox textBoxC408;
        private System.Windows.Forms.TextBox textBoxC406;
        private System.Windows.Forms.TextBox textBoxC407;
        private System.Windows.Forms.TextBox textBoxC512;
        private System.Windows.Forms.TextBox textBoxC511;
        private System.Windows.Forms.TextBox textBoxC518;
        private System.Windows.Forms.TextBox textBoxC502;
        private System.Windows.Forms.TextBox textBoxC517;
        private System.Windows.Forms.TextBox textBoxC503;
        private System.Windows.Forms.TextBox textBoxC516;
        private System.Windows.Forms.TextBox textBoxC510;
        private System.Windows.Forms.TextBox textBoxC515;
        private System.Windows.Forms.TextBox textBoxC504;
        private System.Windows.Forms.TextBox textBoxC514;
        private System.Windows.Forms.TextBox textBoxC509;
        private System.Windows.Forms.TextBox textBoxC513;
        private System.Windows.Forms.TextBox textBoxC505;
        private System.Windows.Forms.TextBox textBoxC508;
        private System.Windows.Forms.TextBox textBoxC506;
        private System.Windows.Forms.TextBox textBoxC507;
        private System.Windows.Forms.TextBox textBoxC612;
        private System.Windows.Forms.TextBox textBoxC611;
        private System.Windows.Forms.TextBox textBoxC618;
        private System.Windows.Forms.TextBox textBoxC602;
        private System.Windows.Forms.TextBox textBoxC617;
        private System.Windows.Forms.TextBox textBoxC603;
        private System.Windows.Forms.TextBox textBoxC616;
        private System.Windows.Forms.TextBox textBoxC610;
        private System.Windows.Forms.TextBox textBoxC615;
        private System.Windows.Forms.TextBox textBoxC604;
        private System.Windows.Forms.TextBox textBoxC614;
        private System.Windows.Forms.TextBox textBoxC609;
        private System.Windows.Forms.TextBox textBoxC613;
        private System.Windows.Forms.TextBox textBoxC605;
        private System.Windows.Forms.TextBox textBoxC608;
        private System.Windows.Forms.TextBox textBoxC606;
        private System.Windows.Forms.TextBox textBoxC607;
        private System.Windows.Forms.TextBox textBoxC101;
        private System.Windows.Forms.TextBox textBoxC112;
        private System.Windows.Forms.TextBox textBoxC111;
        private System.Windows.Forms.TextBox textBoxC102;
        private System.Windows.Forms.TextBox textBoxC117;
        private System.Windows.Forms.TextBox textBoxC103;
        private System.Windows.Forms.TextBox textBoxC116;
        private System.Windows.Forms.TextBox textBoxC110;
        private System.Windows.Forms.TextBox textBoxC115;
        private System.Windows.Forms.TextBox textBoxC104;
        private System.Windows.Forms.TextBox textBoxC114;
        private System.Windows.Forms.TextBox textBoxC109;
        private System.Windows.Forms.TextBox textBoxC113;
        private System.Windows.Forms.TextBox textBoxC105;
        private System.Windows.Forms.TextBox textBoxC108;
        private System.Windows.Forms.TextBox textBoxC106;
        private System.Windows.Forms.TextBox textBoxC107;
        private System.Windows.Forms.TextBox textBoxC118;
        private System.Windows.Forms.GroupBox groupBoxComponentList;
        private System.Windows.Forms.TextBox textBoxC120;
        private System.Windows.Forms.TextBox textBoxC620;
        private System.Windows.Forms.TextBox textBoxC520;
        private System.Windows.Forms.TextBox textBoxC420;
        private System.Windows.Forms.TextBox textBoxC320;
        private System.Windows.Forms.TextBox textBoxC220;
        private System.Windows.Forms.Button buttonE20;
        private System.Windows.Forms.TextBox textBoxC119;
        private System.Windows.Forms.TextBox textBoxC619;
        private System.Windows.Forms.TextBox textBoxC519;
        private System.Windows.Forms.TextBox textBoxC419;
        private System.Windows.Forms.TextBox textBoxC319;
        private System.Windows.Forms.TextBox textBoxC219;
        private System.Windows.Forms.Button buttonE19;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        //
        // Setup
        //
        private ToolTip tbTT = new ToolTip();
        private string tbToolTipText = "";
        private Point tbToolTipPoint = new Point();
        /// <summary>
        /// In-memory copy of the table being edited, 100 rows by 6 columns; every cell is kept as a
        /// string, never null, because the update step calls Trim on each one.
        /// </summary>
        private string[,] sKWTable = new string[100,6];
        /// <summary>
        /// First-column value of each row as last read from or written to the database; null when
        /// the row is not stored.
        /// </summary>
        private string[] sKWTableKey = new string[100];
        private string sTableName = "";
        /// <summary>
        /// Name just created through the new-table dialog; while it is set, a selection of that
        /// same name skips the database read (see the combo box handler).
        /// </summary>
        private string sTableNameNew = "";
        /// <summary>
        /// Helper that supplies the user folder and runs every SQLite read and write other than the
        /// row query in Read_KWTableDB.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        //
        // Define form control arraies
        //
        public  TextBox[] aTextBoxC = new TextBox[6];
        /// <summary>
        /// Grid text boxes indexed [row on page, column]; filled by Create_ControlArraies.
        /// </summary>
        public  TextBox[,] aTextBoxRow = new TextBox[20,6];
        /// <summary>
        /// Row-number buttons by position on the page; their text shows the absolute row number.
        /// </summary>
        public  Button[] aButtonRow = new Button[20];
        public V3_FormDF_KWMultiple_Edit() {
		    // Must run first: the designer creates the controls that Create_ControlArraies puts
		    // into the arrays and that the later steps use.
		    InitializeComponent();
            //Show instructions in labelDescription
            labelDescription.Text = "・　キーワード・テーブル(連結）の編集";
            Create_ControlArraies();
            // Fills every cell with an empty string so the Trim calls in the update step never
            // meet null.
            Initialize_KWTable();
            Create_ComboBoxTable();
            // The form starts on page 0, so there is no earlier page to go to.
            buttonPrevious.Visible = false;
            // Needs aTextBoxRow to be filled already, so it runs after Create_ControlArraies.
            DF_SetToolTip_TextBoxes();    
        }
        //////////////////////////////////////////////////
        private void DF_Button_Clicked(Object sender,EventArgs e){
            string sWho = ((Button)sender).Name;
            labelMessage.Text = "";
            // Back asks for confirmation in a dialog and closes the form only when that dialog
            // reports "Close"; unsaved edits in sKWTable are dropped.
            if(sWho == buttonBack.Name){
                V3_FormDF_KWMultiple_Message fwf = new V3_FormDF_KWMultiple_Message("Back");
                fwf.ShowDialog();
                if(fwf.response == "Close"){
                    Close();
                    return;
                }
            } else if(sWho == buttonUpdateDB.Name){
                Insert_KWTableData_ToSQLiteDB(); 
            } else if(sWho == buttonUp.Name){
                Rotate_KWTable("UP");
            } else if(sWho == buttonDown.Name){
                Rotate_KWTable("DOWN");
            }
        }
        /// <summary>
        /// Handles all 20 row-number buttons: it works out which row was clicked, turns it into an
        /// absolute index, shows the menu dialog and carries out the edit, select or delete it
        /// returns.
        /// </summary>
        private void DF_ButtonRow_Clicked(Object sender,EventArgs e){
            string tbRow = ((Button)sender).Name;
			labelMessage.Text = "";
            int rowNum = 0;
            // Finds the button's position on the page by name; if no name matches, rowNum stays 0.
            for(int i=0;i<iRowNumMax;i++){
                if(tbRow == aButtonRow[i].Name){
                    rowNum = i;
                    break;
                }
            }
			// Absolute index, e.g. on page 1 (second page) the fifth button (rowNum 4) gives 4 +
			// 20 * 1 = 24.
			iRowNumber = rowNum + iRowNumMax*iPageNum;			
			Highlight_SelectedRow(rowNum);
			// Clears any earlier full-row highlight from Select, while the clicked row number
			// stays marked.
			Dehighlight_Row();
			V3_FormDF_KWMultiple_Menu fwmenu = new V3_FormDF_KWMultiple_Menu();
			fwmenu.ShowDialog();
			if(fwmenu.sMenuSelect == "Edit"){ 
                // Editing is allowed only once a table is chosen and at least one header box has
                // text.
                if(InputCheck()){
                    // Passes the header boxes and the six boxes of the clicked row so the input
                    // dialog can show the column names and the current values.
                    V3_FormDF_KWMultiple_Input fwinput = new V3_FormDF_KWMultiple_Input(comboBoxKWTable.Text,aTextBoxC,aTextBoxRow[rowNum,0],aTextBoxRow[rowNum,1],aTextBoxRow[rowNum,2],aTextBoxRow[rowNum,3],aTextBoxRow[rowNum,4],aTextBoxRow[rowNum,5]);
                    fwinput.ShowDialog();
                    if(fwinput.response == "OK"){
                        // The result goes to the screen and also into sKWTable at the absolute
                        // row, so paging and saving keep it.
                        Display_InputData(rowNum,fwinput.kwArray);
                        Update_KWTableData(rowNum,fwinput.kwArray);
                    }
		        } else {
					labelMessage.Text = "・　項目名がありません。";
				}
			}else if(fwmenu.sMenuSelect == "Select"){ 
				// Marks the six cells of the row in navy; the mark stays until Dehighlight_Row
				// runs on the next row click, arrow move or delete.
				Highlight_SelectedRowAll(rowNum);
			} else if(fwmenu.sMenuSelect == "Delete"){
                V3_FormDF_KWMultiple_Message fwdel = new V3_FormDF_KWMultiple_Message("Delete");
                fwdel.ShowDialog();
                // Delete takes effect in the database at once, without waiting for the update
                // button.
                if(fwdel.response == "Delete"){
					Delete_OneKWMultiple();
				}
			}
		}	    
        private void DF_ButtonColumn_Clicked(Object sender,EventArgs e) {            
            
        }
        /// <summary>
        /// Returns true only when the combo box has a table name and at least one of the six header
        /// boxes is non-empty; with no table name it also writes a prompt to labelMessage.
        /// </summary>
        private bool InputCheck() {
            bool res   = false;
            if(comboBoxKWTable.Text.Length>0){
                for(int i=0;i<iColumnNumMax;i++){
                    if(aTextBoxC[i].Text.Length>0){
                        res = true;
                        break;
                    }
                }
            } else {
                labelMessage.Text = "・　テーブル名を選択してください。";
            } 
            return res;           
        }
        //////////////////////////////////////////////////////////////////
        private void Create_ControlArraies() {
            // Element k of aTextBoxC is header box textBoxC(k+1).
            aTextBoxC[0] = textBoxC1;
            aTextBoxC[1] = textBoxC2;
            aTextBoxC[2] = textBoxC3;
            aTextBoxC[3] = textBoxC4;
            aTextBoxC[4] = textBoxC5;
            aTextBoxC[5] = textBoxC6;
            aButtonRow[0] = buttonE1;
            aButtonRow[1] = buttonE2;
            aButtonRow[2] = buttonE3;
            aButtonRow[3] = buttonE4;
            aButtonRow[4] = buttonE5;
            aButtonRow[5] = buttonE6;
            aButtonRow[6] = buttonE7;
            aButtonRow[7] = buttonE8;
            aButtonRow[8] = buttonE9;
            aButtonRow[9] = buttonE10;
            aButtonRow[10] = buttonE11;
            aButtonRow[11] = buttonE12;
            aButtonRow[12] = buttonE13;
            aButtonRow[13] = buttonE14;
            aButtonRow[14] = buttonE15;
            aButtonRow[15] = buttonE16;
            aButtonRow[16] = buttonE17;
            aButtonRow[17] = buttonE18;
            aButtonRow[18] = buttonE19;
            aButtonRow[19] = buttonE20;
			// Grid boxes are named textBoxC plus column digit plus two-digit row, so [r,c] holds
			// textBoxC(c+1)(r+1, two digits), e.g. [11,2] is textBoxC312.
			aTextBoxRow[0,0] = textBoxC101;
			aTextBoxRow[0,1] = textBoxC201;
			aTextBoxRow[0,2] = textBoxC301;
			aTextBoxRow[0,3] = textBoxC401;
			aTextBoxRow[0,4] = textBoxC501;
			aTextBoxRow[0,5] = textBoxC601;
			aTextBoxRow[1,0] = textBoxC102;
			aTextBoxRow[1,1] = textBoxC202;
			aTextBoxRow[1,2] = textBoxC302;
			aTextBoxRow[1,3] = textBoxC402;
			aTextBoxRow[1,4] = textBoxC502;
			aTextBoxRow[1,5] = textBoxC602;			
			aTextBoxRow[2,0] = textBoxC103;
			aTextBoxRow[2,1] = textBoxC203;
			aTextBoxRow[2,2] = textBoxC303;
			aTextBoxRow[2,3] = textBoxC403;
			aTextBoxRow[2,4] = textBoxC503;
			aTextBoxRow[2,5] = textBoxC603;			
			aTextBoxRow[3,0] = textBoxC104;
			aTextBoxRow[3,1] = textBoxC204;
			aTextBoxRow[3,2] = textBoxC304;
			aTextBoxRow[3,3] = textBoxC404;
			aTextBoxRow[3,4] = textBoxC504;
			aTextBoxRow[3,5] = textBoxC604;				
			aTextBoxRow[4,0] = textBoxC105;
			aTextBoxRow[4,1] = textBoxC205;
			aTextBoxRow[4,2] = textBoxC305;
			aTextBoxRow[4,3] = textBoxC405;
			aTextBoxRow[4,4] = textBoxC505;
			aTextBoxRow[4,5] = textBoxC605;			
			aTextBoxRow[5,0] = textBoxC106;
			aTextBoxRow[5,1] = textBoxC206;
			aTextBoxRow[5,2] = textBoxC306;
			aTextBoxRow[5,3] = textBoxC406;
			aTextBoxRow[5,4] = textBoxC506;
			aTextBoxRow[5,5] = textBoxC606;				
			aTextBoxRow[6,0] = textBoxC107;
			aTextBoxRow[6,1] = textBoxC207;
			aTextBoxRow[6,2] = textBoxC307;
			aTextBoxRow[6,3] = textBoxC407;
			aTextBoxRow[6,4] = textBoxC507;
			aTextBoxRow[6,5] = textBoxC607;			
			aTextBoxRow[7,0] = textBoxC108;
			aTextBoxRow[7,1] = textBoxC208;
			aTextBoxRow[7,2] = textBoxC308;
			aTextBoxRow[7,3] = textBoxC408;
			aTextBoxRow[7,4] = textBoxC508;
			aTextBoxRow[7,5] = textBoxC608;				
			aTextBoxRow[8,0] = textBoxC109;
			aTextBoxRow[8,1] = textBoxC209;
			aTextBoxRow[8,2] = textBoxC309;
			aTextBoxRow[8,3] = textBoxC409;
			aTextBoxRow[8,4] = textBoxC509;
			aTextBoxRow[8,5] = textBoxC609;			
			aTextBoxRow[9,0] = textBoxC110;
			aTextBoxRow[9,1] = textBoxC210;
			aTextBoxRow[9,2] = textBoxC310;
			aTextBoxRow[9,3] = textBoxC410;
			aTextBoxRow[9,4] = textBoxC510;
			aTextBoxRow[9,5] = textBoxC610;	
			aTextBoxRow[10,0] = textBoxC111;
			aTextBoxRow[10,1] = textBoxC211;
			aTextBoxRow[10,2] = textBoxC311;
			aTextBoxRow[10,3] = textBoxC411;
			aTextBoxRow[10,4] = textBoxC511;
			aTextBoxRow[10,5] = textBoxC611;	
			aTextBoxRow[11,0] = textBoxC112;
			aTextBoxRow[11,1] = textBoxC212;
			aTextBoxRow[11,2] = textBoxC312;
			aTextBoxRow[11,3] = textBoxC412;
			aTextBoxRow[11,4] = textBoxC512;
			aTextBoxRow[11,5] = textBoxC612;	
			aTextBoxRow[12,0] = textBoxC113;
			aTextBoxRow[12,1] = textBoxC213;
			aTextBoxRow[12,2] = textBoxC313;
			aTextBoxRow[12,3] = textBoxC413;
			aTextBoxRow[12,4] = textBoxC513;
			aTextBoxRow[12,5] = textBoxC613;	
			aTextBoxRow[13,0] = textBoxC114;
			aTextBoxRow[13,1] = textBoxC214;
			aTextBoxRow[13,2] = textBoxC314;
			aTextBoxRow[13,3] = textBoxC414;
			aTextBoxRow[13,4] = textBoxC514;
			aTextBoxRow[13,5] = textBoxC614;			
			aTextBoxRow[14,0] = textBoxC115;
			aTextBoxRow[14,1] = textBoxC215;
			aTextBoxRow[14,2] = textBoxC315;
			aTextBoxRow[14,3] = textBoxC415;
			aTextBoxRow[14,4] = textBoxC515;
			aTextBoxRow[14,5] = textBoxC615;			
			aTextBoxRow[15,0] = textBoxC116;
			aTextBoxRow[15,1] = textBoxC216;
			aTextBoxRow[15,2] = textBoxC316;
			aTextBoxRow[15,3] = textBoxC416;
			aTextBoxRow[15,4] = textBoxC516;
			aTextBoxRow[15,5] = textBoxC616;			
			aTextBoxRow[16,0] = textBoxC117;
			aTextBoxRow[16,1] = textBoxC217;
			aTextBoxRow[16,2] = textBoxC317;
			aTextBoxRow[16,3] = textBoxC417;
			aTextBoxRow[16,4] = textBoxC517;
			aTextBoxRow[16,5] = textBoxC617;			
			aTextBoxRow[17,0] = textBoxC118;
			aTextBoxRow[17,1] = textBoxC218;
			aTextBoxRow[17,2] = textBoxC318;
			aTextBoxRow[17,3] = textBoxC418;
			aTextBoxRow[17,4] = textBoxC518;
			aTextBoxRow[17,5] = textBoxC618;			
			aTextBoxRow[18,0] = textBoxC119;
			aTextBoxRow[18,1] = textBoxC219;
			aTextBoxRow[18,2] = textBoxC319;
			aTextBoxRow[18,3] = textBoxC419;
			aTextBoxRow[18,4] = textBoxC519;
			aTextBoxRow[18,5] = textBoxC619;			
			aTextBoxRow[19,0] = textBoxC120;
			aTextBoxRow[19,1] = textBoxC220;
			aTextBoxRow[19,2] = textBoxC320;
			aTextBoxRow[19,3] = textBoxC420;
			aTextBoxRow[19,4] = textBoxC520;
			aTextBoxRow[19,5] = textBoxC620;			
        }
		/// <summary>
		/// Shows the six values from the input dialog in row rowNum of the current page, trimmed;
		/// kwArray must have at least six elements.
		/// </summary>
		public void Display_InputData(int rowNum,string[] kwArray) {
			aTextBoxRow[rowNum,0].Text = kwArray[0].Trim();
			aTextBoxRow[rowNum,1].Text = kwArray[1].Trim();
			aTextBoxRow[rowNum,2].Text = kwArray[2].Trim();
			aTextBoxRow[rowNum,3].Text = kwArray[3].Trim();
			aTextBoxRow[rowNum,4].Text = kwArray[4].Trim();
			aTextBoxRow[rowNum,5].Text = kwArray[5].Trim();
		}
        /// <summary>
        /// Redraws all 20 grid rows from sKWTable for the current page, e.g. iPageNum 3 shows table
        /// rows 60 to 79.
        /// </summary>
        public void Display_KWTableData() {
            int table;
            for(int i=0;i<iRowNumMax;i++){
                table = i + iPageNum*iRowNumMax;
                for(int j=0;j<6;j++){
                    aTextBoxRow[i,j].Text = sKWTable[table,j];
                }
			}
		}
        /// <summary>
        /// Stores the trimmed dialog values at absolute row rowNum + 20 * iPageNum, e.g. rowNum 0
        /// on page 3 writes table row 60.
        /// </summary>
        public void Update_KWTableData(int rowNum,string[] kwArray) {
            sKWTable[rowNum + iPageNum*iRowNumMax,0] = kwArray[0].Trim();
            sKWTable[rowNum + iPageNum*iRowNumMax,1] = kwArray[1].Trim();
            sKWTable[rowNum + iPageNum*iRowNumMax,2] = kwArray[2].Trim();
            sKWTable[rowNum + iPageNum*iRowNumMax,3] = kwArray[3].Trim();
            sKWTable[rowNum + iPageNum*iRowNumMax,4] = kwArray[4].Trim();
            sKWTable[rowNum + iPageNum*iRowNumMax,5] = kwArray[5].Trim();
		}
        /// <summary>
        /// Rebuilds the combo box from the table names DFDataFile reports, sorted, followed by a
        /// blank entry, the new-table entry "新規追加" and another blank.
        /// </summary>
        public void Create_ComboBoxTable() {
            string[] arrayTableNames = new string[100];			
            string[] aTemp           = new string[100];
            int takenNum = 0;
            arrayTableNames = dataFile.DF_SQLDataFile_ReadTableNamesInKWMultipleRecord();
            // Scans the first 100 slots of the returned array, skipping empty slots and SQLite's
            // internal sqlite_sequence table.
            for(int a=0;a<100;a++){
                if(arrayTableNames[a] != null){ 
                    if(arrayTableNames[a] != "sqlite_sequence"){
                        aTemp[takenNum++] = arrayTableNames[a];
                    }
                }
            }
            string[] arrayTemp = new string[takenNum];
            for(int i=0;i<takenNum;i++){
                arrayTemp[i] = aTemp[i];
            }
            // Copies only the taken names into an exact-size array first so the sort does not meet
            // the null slots.
            Array.Sort(arrayTemp);
            comboBoxKWTable.Items.Clear();
            for(int j=0;j<takenNum;j++){
                comboBoxKWTable.Items.Add(arrayTemp[j]);
            }
            // Choosing either blank entry does nothing in the selection handler, because it
            // ignores empty text.
            comboBoxKWTable.Items.Add("");
			comboBoxKWTable.Items.Add("新規追加");
            comboBoxKWTable.Items.Add("");           
		}
		public void WriteDB_KWMultiple(){
		}
        /// <summary>
        /// Resets all 120 grid boxes to black on white, undoing Highlight_SelectedRowAll.
        /// </summary>
        public void Dehighlight_Row() {
            for(int i=0;i<iRowNumMax;i++){
				for(int j=0;j<6;j++){
	                aTextBoxRow[i,j].BackColor = Color.White;
		            aTextBoxRow[i,j].ForeColor = Color.Black;
				}
            }
		}
        /// <summary>
        /// Resets all 20 row-number buttons to black on white, clearing the selected-row mark.
        /// </summary>
        public void Dehighlight_RowNumber() {
            for(int i=0;i<iRowNumMax;i++){
                aButtonRow[i].BackColor = Color.White;
	            aButtonRow[i].ForeColor = Color.Black;
            }
		}
        /// <summary>
        /// Marks one row-number button in navy after first clearing all of them, so at most one
        /// stays marked.
        /// </summary>
        public void Highlight_SelectedRow(int rowNum) {
            for(int i=0;i<iRowNumMax;i++){
                aButtonRow[i].BackColor = Color.White;
	            aButtonRow[i].ForeColor = Color.Black;
			}
            aButtonRow[rowNum].BackColor = Color.Navy;
	        aButtonRow[rowNum].ForeColor = Color.White;
		}
        /// <summary>
        /// Marks the six grid boxes of one on-screen row, rowNum 0 to 19, in navy with white text.
        /// </summary>
        public void Highlight_SelectedRowAll(int rowNum) {
			for(int i=0;i<6;i++){
                aTextBoxRow[rowNum,i].BackColor = Color.Navy;
	            aTextBoxRow[rowNum,i].ForeColor = Color.White;
			}
		} 
        public void Highlight_SelectedColumn(int columnNum) {           
        }
        /// <summary>
        /// Fills all 600 cells with empty strings; unlike Reset_KWTable it leaves sKWTableKey
        /// alone.
        /// </summary>
        public void Initialize_KWTable() {
            for(int i=0;i<100;i++){
                for(int j=0;j<6;j++){
                    sKWTable[i,j] = "";

				}
		    }
		}
        public void Create_KWMultipleDB() {
            string sPath       = dataFile.DF_UserSystemFolder_Get();
            string sFilePath   = sPath + "\\DF-KWMultipleTable.db";
        }		
        /// <summary>
        /// Runs whenever the combo box selection changes: it clears the header boxes, then loads an
        /// existing table, starts a new one or does nothing for a blank entry.
        /// </summary>
        private void DF_ComboBoxTable_SelectedIndexChanged(object sender,EventArgs e){
            labelMessage.Text = "";
            string sTemp      = comboBoxKWTable.Text.Trim();
			// Headers are cleared first, so a field name the database does not return stays blank.
			for(int i=0;i<6;i++){
	            aTextBoxC[i].Text = "";
			}
            if(sTemp.Length>0){
                if(sTemp != "新規追加"){
                    // When the name equals sTableNameNew, this event came from the new-table
                    // branch below setting SelectedItem; the table does not exist in the file yet,
                    // so nothing is read.
                    if(sTemp != sTableNameNew){
                        sTableName = sTemp; 
                        string[] arrayFieldNames = new string[7];
                        arrayFieldNames = dataFile.DF_SQLDataFile_ReadFieldNamesInKWMultipleRecord(sTemp);
                        // Entry 0 of the field-name array is skipped; entries 1 to 6 fill header
                        // boxes 0 to 5.
                        for(int i=1;i<7;i++){
                            if(arrayFieldNames[i] != null){
                                aTextBoxC[i-1].Text = arrayFieldNames[i].Trim();
                            }
                        }
                        Read_KWTableDB();	
                    } else {
                        // Clears the marker so a later selection of the same name reads the
                        // database normally.
                        sTableNameNew = "";
                    }
                } else if(sTemp == "新規追加"){
                    sTableNameNew = "";
                    // The dialog asks for the new table's name; when it is cancelled nothing
                    // changes except the cleared header boxes.
                    V3_FormDF_KWMultiple_TableNameInput f = new V3_FormDF_KWMultiple_TableNameInput();
                    f.ShowDialog();
                    if(f.response == "OK"){
                        sTableName = f.tableName;
                        sTableNameNew = f.tableName;
                        comboBoxKWTable.Items.Add(sTableName);
                        // Setting SelectedItem raises this handler again at once; sTableNameNew
                        // already holds the name, so that nested call takes the branch that skips
                        // the read.
                        comboBoxKWTable.SelectedItem = sTableName;
                        // The new table starts empty: grid data, stored keys, header boxes and
                        // on-screen cells are all cleared.
                        Reset_KWTable();
						for(int i=0;i<6;i++){
							aTextBoxC[i].Text = "";
				        }
						Reset_KWTableDisplay();
                    }
                }
            }
        }
		/// <summary>
		/// Moves one page back or forward, renumbers the row buttons and redraws; Previous is
		/// hidden on page 0 and Next on page 4, so both stay in range.
		/// </summary>
		private void DF_ButtonPage_Clicked(Object sender,EventArgs e){
			string tbPage = ((Button)sender).Name;
			labelMessage.Text = "";
			if(tbPage == buttonPrevious.Name){
				if(iPageNum>0){
					iPageNum--;
                    Display_KWTablePage(iPageNum);
                    Display_KWTableData();
					buttonNext.Visible = true;
					if(iPageNum == 0){
						buttonPrevious.Visible = false;
					}
					Dehighlight_RowNumber();
				}
			} else if(tbPage == buttonNext.Name){
				// iPageNumMax - 1 is 4, the last page, which holds table rows 80 to 99.
				if(iPageNum<iPageNumMax-1){
					iPageNum++;
                    Display_KWTablePage(iPageNum);
                    Display_KWTableData();
					buttonPrevious.Visible = true;
					// On the last page the Next button is hidden; Previous was just made visible
					// again.
					if(iPageNum == iPageNumMax-1){
						buttonNext.Visible = false;
					}
					Dehighlight_RowNumber();
				}
			}
		}	
        /// <summary>
        /// Sets the row-button labels to one-based absolute numbers taken from iPageNum, e.g.
        /// iPageNum 2 gives labels 41 to 60.
        /// </summary>
        public void Display_KWTablePage(int pageNum) {
            int rowNum;
            for(int i=0;i<iRowNumMax;i++){
                rowNum = i+1+(iPageNum*iRowNumMax);
                aButtonRow[i].Text = rowNum.ToString();
            }
        }
		/// <summary>
		/// Saves the whole grid to the database file: it settles the field names, makes sure the
		/// file exists, deletes the rows stored earlier and inserts every non-empty row again.
		/// </summary>
		public void Insert_KWTableData_ToSQLiteDB() {
			string[] aFieldName = new string[6];
			// A header box left empty gets the default name 項目 plus its full-width number, so all
			// six field names are set.
			if(aTextBoxC[0].Text.Length>0){ 
                aFieldName[0] = aTextBoxC[0].Text.Trim();
			} else {
                aFieldName[0] = "項目１";
            }
			if(aTextBoxC[1].Text.Length>0){
                aFieldName[1] = aTextBoxC[1].Text.Trim();
			} else {
                aFieldName[1] = "項目２";
            }
			if(aTextBoxC[2].Text.Length>0){
                aFieldName[2] = aTextBoxC[2].Text.Trim();
			} else {
                aFieldName[2] = "項目３";
            }
			if(aTextBoxC[3].Text.Length>0){
                aFieldName[3] = aTextBoxC[3].Text.Trim();
			} else {
                aFieldName[3] = "項目４";
            }
			if(aTextBoxC[4].Text.Length>0){
                aFieldName[4] = aTextBoxC[4].Text.Trim();
			} else {
                aFieldName[4] = "項目５";
            }
			if(aTextBoxC[5].Text.Length>0){
                aFieldName[5] = aTextBoxC[5].Text.Trim();
			} else {
                aFieldName[5] = "項目６";
            }
            string sPath       = dataFile.DF_UserSystemFolder_Get();
            string sFilePath   = sPath + "\\DF-KWMultipleTable.db";
            // The database file is created only when it is missing; the later calls then work on
            // it.
            if(!File.Exists(sFilePath)){
                dataFile.DF_SQLDataFile_CreateKWMultipleDB(sTableName,aFieldName[0],aFieldName[1],aFieldName[2],aFieldName[3],aFieldName[4],aFieldName[5]);
            } 
            // Passes the table name and the six field names on to DFDataFile after the file is
            // known to exist.
            dataFile.DF_SQLDataFile_AddKWMultipleDB(sTableName,aFieldName[0],aFieldName[1],aFieldName[2],aFieldName[3],aFieldName[4],aFieldName[5]);
            // Deletes every row saved earlier by its first-column value, using the first field
            // name as the key column, so rows that were cleared or moved in the grid do not
            // remain.
            for(int i=0;i<100;i++){
                if(sKWTableKey[i] != null){
                    dataFile.DF_SQLDataFile_DeleteKWTableData(sTableName,aFieldName[0],sKWTableKey[i]);
                }
            }
            // A row is written only when at least one cell is non-blank after trimming; fully
            // blank rows are skipped and lose their key.
            for(int i=0;i<100;i++){
                bool tbHit = false;
                for(int j=0;j<6;j++){
                    if((sKWTable[i,j].Trim()).Length>0){
                        tbHit = true;
                        break;
                    }
                }
                if(tbHit){
                    string[] sItem = new string[6];
                    sItem[0] = sKWTable[i,0];
                    sItem[1] = sKWTable[i,1];
                    sItem[2] = sKWTable[i,2];
                    sItem[3] = sKWTable[i,3];
                    sItem[4] = sKWTable[i,4];
                    sItem[5] = sKWTable[i,5];
                    // Deleting by the first-column value before inserting keeps one row per value:
                    // when two grid rows share it, the later row's delete removes the earlier
                    // insert, so only the last remains.
                    dataFile.DF_SQLDataFile_DeleteKWTableData(sTableName,aFieldName[0],sKWTable[i,0]);
                    dataFile.DF_SQLDataFile_InsertKWTableData(sTableName,aFieldName,6,sItem);
                    sKWTableKey[i] = sKWTable[i,0];
                } else {
                    // A blank row is no longer stored, so the next save has no old key to delete
                    // for it.
                    sKWTableKey[i] = null;
                }
		    }
            // Reloads the table list so a newly created table appears in the combo box.
            Create_ComboBoxTable();
            labelMessage.Text = "・　キーワード・テーブルが更新されました。";
		}
        /// <summary>
        /// Empties all 100 rows and forgets every stored key, which is the state of a new table
        /// that has no rows in the file yet.
        /// </summary>
        public void Reset_KWTable() {
            for(int i=0;i<100;i++){
                sKWTableKey[i] = null;
                for(int j=0;j<6;j++){
                    sKWTable[i,j] = "";
				}
			}
		}
        public void Reset_KWTableDisplay() {
            for(int i=0;i<iRowNumMax;i++){
                for(int j=0;j<6;j++){
                    aTextBoxRow[i,j].Text = "";
				}
			}
		}
        /// <summary>
        /// Loads the rows of sTableName from the database file into sKWTable and sKWTableKey and
        /// redraws the current page; any failure leaves the grid empty.
        /// </summary>
        public void Read_KWTableDB() {
            int pos = 0;
            string[,] sTable = new string[100,6];
            // Clears the grid and keys first, so a missing file or a failed query leaves nothing
            // from the previous table.
            Reset_KWTable();
            try {
                string sPath       = dataFile.DF_UserSystemFolder_Get();
                string sFilePath   = sPath + "\\DF-KWMultipleTable.db";
                if(File.Exists(sFilePath)){
                    string connectionString = string.Format("Data Source={0}",sFilePath);
                    try {
	                    using(SQLiteConnection cnn = new SQLiteConnection(connectionString)){
		                    using(SQLiteCommand cmd = cnn.CreateCommand()){
				                try {
				                    cnn.Open();
			                        // The table name is put in double quotes, with any embedded
			                        // quote doubled, so it is read as one SQL identifier.
			                        cmd.CommandText = "Select * from \"" + sTableName.Replace("\"","\"\"") + "\"";
			                        SQLiteDataReader dr = cmd.ExecuteReader();
		                            while(dr.Read()){
				                        // Reads columns 1 to 6 and skips column 0; a row that
				                        // fails, e.g. a 101st row whose index 100 is past the
				                        // array, is caught here and dropped without moving pos.
				                        try {
                                            sTable[pos,0] = dr.GetValue(1).ToString();
                                            sTable[pos,1] = dr.GetValue(2).ToString();
                                            sTable[pos,2] = dr.GetValue(3).ToString();
                                            sTable[pos,3] = dr.GetValue(4).ToString();
                                            sTable[pos,4] = dr.GetValue(5).ToString();
                                            sTable[pos,5] = dr.GetValue(6).ToString();
                                            pos++;
                                        } catch { }
                                    }
                                    // Each loaded row's first value becomes its stored key so the
                                    // next save can delete it.
                                    for(int i=0;i<pos;i++){
                                        for(int j=0;j<6;j++){
                                            sKWTable[i,j] = sTable[i,j];
                                        }
                                        sKWTableKey[i] = sTable[i,0];
                                    }
                                    // The grid is redrawn only after a successful read.
                                    Display_KWTableData();
				                } catch (Exception) {
				                }
			                }
		                }
                    } catch {
                    }
                }
            } catch {
            }
        }
        /// <summary>
        /// Swaps the selected row's six cells with the row above ("UP") or below ("DOWN") in
        /// sKWTable, then follows the moved row to its page and highlights it.
        /// </summary>
        public void Rotate_KWTable(string UpDown) {
            string tbTemp = "";
            if(UpDown == "UP"){
                // Row 0 cannot move up; the guard keeps the index iRowNumber - 1 at 0 or more.
                if(iRowNumber>0){
                    try {
                        for(int i=0;i<6;i++){
                            tbTemp = "";
                            tbTemp = sKWTable[iRowNumber-1,i];
                            sKWTable[iRowNumber-1,i] = sKWTable[iRowNumber,i];
                            sKWTable[iRowNumber,i] = tbTemp;                            
                        }
                        iRowNumber--;
                        // Works out the page from the new index, e.g. moving row 20 up gives 19,
                        // page 19 / 20 = 0 and on-screen position 19.
                        iPageNum = iRowNumber/iRowNumMax;
                        int pos  = iRowNumber - iRowNumMax*iPageNum;
					    Display_KWTablePage(iPageNum);
                        Display_KWTableData();
                        Dehighlight_RowNumber();
                        Dehighlight_Row();
                        Highlight_SelectedRow(pos);
					    Highlight_SelectedRowAll(pos);
                    } catch {
                    }
                }
            } else if(UpDown == "DOWN"){
                try{
                    // Row 99 is the last slot in sKWTable, so it cannot move down.
                    if(iRowNumber<99){
                        for(int i=0;i<6;i++){
                            tbTemp = "";
                            tbTemp = sKWTable[iRowNumber+1,i];
                            sKWTable[iRowNumber+1,i] = sKWTable[iRowNumber,i];
                            sKWTable[iRowNumber,i] = tbTemp;                            
                        }
                        iRowNumber++;
                        iPageNum = iRowNumber/iRowNumMax;
                        int pos  = iRowNumber - iRowNumMax*iPageNum;
					    Display_KWTablePage(iPageNum);
                        Display_KWTableData();
                        Dehighlight_RowNumber();
                        Dehighlight_Row();
                        Highlight_SelectedRow(pos);
					    Highlight_SelectedRowAll(pos);
                    }
                } catch {
                }
		    }
        }
        /// <summary>
        /// Deletes the selected row from the database right away, keyed by its first-column value
        /// and the first header box's trimmed text, then blanks the row in sKWTable and redraws.
        /// </summary>
        public void Delete_OneKWMultiple() {
            // The row's entry in sKWTableKey is left as it is, so the next save runs a delete for
            // that key once more.
            dataFile.DF_SQLDataFile_DeleteKWTableData(sTableName,aTextBoxC[0].Text.Trim(),sKWTable[iRowNumber,0]);
            for(int i=0;i<6;i++){
                sKWTable[iRowNumber,i] = "";
            }
            Display_KWTableData();
			Dehighlight_RowNumber();
            Dehighlight_Row();
        }
        /// <summary>
        /// Hooks every grid box to show its full text in a tooltip on click and hide it when the
        /// mouse leaves, since long values do not fit the 135-pixel boxes.
        /// </summary>
        private void DF_SetToolTip_TextBoxes() { 
            for(int i=0;i<iRowNumMax;i++){
                for(int j=0;j<6;j++){
                    TextBox newTextBox = aTextBoxRow[i,j];
                    newTextBox.MouseClick += new MouseEventHandler(DF_TextBox_MouseClick);
                    newTextBox.MouseLeave += new EventHandler(DF_TextBox_MouseLeave);
                }
            }
        }
        /// <summary>
        /// Shows the box text at the click point, which is relative to the clicked box.
        /// </summary>
        private void DF_TextBox_MouseClick(object sender, MouseEventArgs e) {
            TextBox newTextBox = (TextBox)sender;  
            string tbText      = newTextBox.Text;
            tbToolTipPoint.X   = e.Location.X;
            tbToolTipPoint.Y   = e.Location.Y;
            tbTT.Show(tbText,(IWin32Window)newTextBox,tbToolTipPoint);
        }
        /// <summary>
        /// Shows the box text for 10000 ms using the duration overload of ToolTip.Show.
        /// </summary>
        private void DF_TextBox_MouseMove(object sender, MouseEventArgs e) {
            TextBox newTextBox = (TextBox)sender;  
            string tbText      = newTextBox.Text;
            tbToolTipPoint.X   = e.Location.X;
            tbToolTipPoint.Y   = e.Location.Y;
            int iTimer         = 10000; //10 seconds     
            tbTT.Show(tbText,(IWin32Window)newTextBox,iTimer);
        }
        /// <summary>
        /// Hides the tooltip for the box the mouse has left.
        /// </summary>
        private void DF_TextBox_MouseLeave(object sender, EventArgs e) {
            TextBox newTextBox = (TextBox)sender;  
            tbTT.Hide(newTextBox);
        }
        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V3_FormDF_KWMultiple_Edit));
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonUpdateDB = new System.Windows.Forms.Button();
            this.comboBoxKWTable = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxColumn = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxC1 = new System.Windows.Forms.TextBox();
            this.textBoxC2 = new System.Windows.Forms.TextBox();
            this.textBoxC3 = new System.Windows.Forms.TextBox();
            this.textBoxC4 = new System.Windows.Forms.TextBox();
            this.textBoxC5 = new System.Windows.Forms.TextBox();
            this.textBoxC6 = new System.Windows.Forms.TextBox();
            this.labelTitleRuleName = new System.Windows.Forms.Label();
            this.buttonE1 = new System.Windows.Forms.Button();
            this.buttonE9 = new System.Windows.Forms.Button();
            this.buttonE8 = new System.Windows.Forms.Button();
            this.buttonE7 = new System.Windows.Forms.Button();
            this.buttonE6 = new System.Windows.Forms.Button();
            this.buttonE5 = new System.Windows.Forms.Button();
            this.buttonE4 = new System.Windows.Forms.Button();
            this.buttonE3 = new System.Windows.Forms.Button();
            this.buttonE2 = new System.Windows.Forms.Button();
            this.buttonE10 = new System.Windows.Forms.Button();
            this.buttonE11 = new System.Windows.Forms.Button();
            this.buttonE18 = new System.Windows.Forms.Button();
            this.buttonE17 = new System.Windows.Forms.Button();
            this.buttonE16 = new System.Windows.Forms.Button();
            this.buttonE15 = new System.Windows.Forms.Button();
            this.buttonE14 = new System.Windows.Forms.Button();
            this.buttonE13 = new System.Windows.Forms.Button();
            this.buttonE12 = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.textBoxC201 = new System.Windows.Forms.TextBox();
            this.textBoxC301 = new System.Windows.Forms.TextBox();
            this.textBoxC401 = new System.Windows.Forms.TextBox();
            this.textBoxC501 = new System.Windows.Forms.TextBox();
            this.textBoxC601 = new System.Windows.Forms.TextBox();
            this.textBoxC212 = new System.Windows.Forms.TextBox();
            this.textBoxC211 = new System.Windows.Forms.TextBox();
            this.textBoxC218 = new System.Windows.Forms.TextBox();
            this.textBoxC202 = new System.Windows.Forms.TextBox();
            this.textBoxC217 = new System.Windows.Forms.TextBox();
            this.textBoxC203 = new System.Windows.Forms.TextBox();
            this.textBoxC216 = new System.Windows.Forms.TextBox();
            this.textBoxC210 = new System.Windows.Forms.TextBox();
            this.textBoxC215 = new System.Windows.Forms.TextBox();
            this.textBoxC204 = new System.Windows.Forms.TextBox();
            this.textBoxC214 = new System.Windows.Forms.TextBox();
            this.textBoxC209 = new System.Windows.Forms.TextBox();
            this.textBoxC213 = new System.Windows.Forms.TextBox();
            this.textBoxC205 = new System.Windows.Forms.TextBox();
            this.textBoxC208 = new System.Windows.Forms.TextBox();
            this.textBoxC206 = new System.Windows.Forms.TextBox();
            this.textBoxC207 = new System.Windows.Forms.TextBox();
            this.textBoxC312 = new System.Windows.Forms.TextBox();
            this.textBoxC311 = new System.Windows.Forms.TextBox();
            this.textBoxC318 = new System.Windows.Forms.TextBox();
            this.textBoxC302 = new System.Windows.Forms.TextBox();
            this.textBoxC317 = new System.Windows.Forms.TextBox();
            this.textBoxC303 = new System.Windows.Forms.TextBox();
            this.textBoxC316 = new System.Windows.Forms.TextBox();
            this.textBoxC310 = new System.Windows.Forms.TextBox();
            this.textBoxC315 = new System.Windows.Forms.TextBox();
            this.textBoxC304 = new System.Windows.Forms.TextBox();
            this.textBoxC314 = new System.Windows.Forms.TextBox();
            this.textBoxC309 = new System.Windows.Forms.TextBox();
            this.textBoxC313 = new System.Windows.Forms.TextBox();
            this.textBoxC305 = new System.Windows.Forms.TextBox();
            this.textBoxC308 = new System.Windows.Forms.TextBox();
            this.textBoxC306 = new System.Windows.Forms.TextBox();
            this.textBoxC307 = new System.Windows.Forms.TextBox();
            this.textBoxC412 = new System.Windows.Forms.TextBox();
            this.textBoxC411 = new System.Windows.Forms.TextBox();
            this.textBoxC418 = new System.Windows.Forms.TextBox();
            this.textBoxC402 = new System.Windows.Forms.TextBox();
            this.textBoxC417 = new System.Windows.Forms.TextBox();
            this.textBoxC403 = new System.Windows.Forms.TextBox();
            this.textBoxC416 = new System.Windows.Forms.TextBox();
            this.textBoxC410 = new System.Windows.Forms.TextBox();
            this.textBoxC415 = new System.Windows.Forms.TextBox();
            this.textBoxC404 = new System.Windows.Forms.TextBox();
            this.textBoxC414 = new System.Windows.Forms.TextBox();
            this.textBoxC409 = new System.Windows.Forms.TextBox();
            this.textBoxC413 = new System.Windows.Forms.TextBox();
            this.textBoxC405 = new System.Windows.Forms.TextBox();
            this.textBoxC408 = new System.Windows.Forms.TextBox();
            this.textBoxC406 = new System.Windows.Forms.TextBox();
            this.textBoxC407 = new System.Windows.Forms.TextBox();
            this.textBoxC512 = new System.Windows.Forms.TextBox();
            this.textBoxC511 = new System.Windows.Forms.TextBox();
            this.textBoxC518 = new System.Windows.Forms.TextBox();
            this.textBoxC502 = new System.Windows.Forms.TextBox();
            this.textBoxC517 = new System.Windows.Forms.TextBox();
            this.textBoxC503 = new System.Windows.Forms.TextBox();
            this.textBoxC516 = new System.Windows.Forms.TextBox();
            this.textBoxC510 = new System.Windows.Forms.TextBox();
            this.textBoxC515 = new System.Windows.Forms.TextBox();
            this.textBoxC504 = new System.Windows.Forms.TextBox();
            this.textBoxC514 = new System.Windows.Forms.TextBox();
            this.textBoxC509 = new System.Windows.Forms.TextBox();
            this.textBoxC513 = new System.Windows.Forms.TextBox();
            this.textBoxC505 = new System.Windows.Forms.TextBox();
            this.textBoxC508 = new System.Windows.Forms.TextBox();
            this.textBoxC506 = new System.Windows.Forms.TextBox();
            this.textBoxC507 = new System.Windows.Forms.TextBox();
            this.textBoxC612 = new System.Windows.Forms.TextBox();
            this.textBoxC611 = new System.Windows.Forms.TextBox();
            this.textBoxC618 = new System.Windows.Forms.TextBox();
            this.textBoxC602 = new System.Windows.Forms.TextBox();
            this.textBoxC617 = new System.Windows.Forms.TextBox();
            this.textBoxC603 = new System.Windows.Forms.TextBox();
            this.textBoxC616 = new System.Windows.Forms.TextBox();
            this.textBoxC610 = new System.Windows.Forms.TextBox();
            this.textBoxC615 = new System.Windows.Forms.TextBox();
            this.textBoxC604 = new System.Windows.Forms.TextBox();
            this.textBoxC614 = new System.Windows.Forms.TextBox();
            this.textBoxC609 = new System.Windows.Forms.TextBox();
            this.textBoxC613 = new System.Windows.Forms.TextBox();
            this.textBoxC605 = new System.Windows.Forms.TextBox();
            this.textBoxC608 = new System.Windows.Forms.TextBox();
            this.textBoxC606 = new System.Windows.Forms.TextBox();
            this.textBoxC607 = new System.Windows.Forms.TextBox();
            this.textBoxC101 = new System.Windows.Forms.TextBox();
            this.textBoxC112 = new System.Windows.Forms.TextBox();
            this.textBoxC111 = new System.Windows.Forms.TextBox();
            this.textBoxC102 = new System.Windows.Forms.TextBox();
            this.textBoxC117 = new System.Windows.Forms.TextBox();
            this.textBoxC103 = new System.Windows.Forms.TextBox();
            this.textBoxC116 = new System.Windows.Forms.TextBox();
            this.textBoxC110 = new System.Windows.Forms.TextBox();
            this.textBoxC115 = new System.Windows.Forms.TextBox();
            this.textBoxC104 = new System.Windows.Forms.TextBox();
            this.textBoxC114 = new System.Windows.Forms.TextBox();
            this.textBoxC109 = new System.Windows.Forms.TextBox();
            this.textBoxC113 = new System.Windows.Forms.TextBox();
            this.textBoxC105 = new System.Windows.Forms.TextBox();
            this.textBoxC108 = new System.Windows.Forms.TextBox();
            this.textBoxC106 = new System.Windows.Forms.TextBox();
            this.textBoxC107 = new System.Windows.Forms.TextBox();
            this.textBoxC118 = new System.Windows.Forms.TextBox();
            this.groupBoxComponentList = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxC120 = new System.Windows.Forms.TextBox();
            this.textBoxC620 = new System.Windows.Forms.TextBox();
            this.textBoxC520 = new System.Windows.Forms.TextBox();
            this.textBoxC420 = new System.Windows.Forms.TextBox();
            this.textBoxC320 = new System.Windows.Forms.TextBox();
            this.textBoxC220 = new System.Windows.Forms.TextBox();
            this.buttonE20 = new System.Windows.Forms.Button();
            this.textBoxC119 = new System.Windows.Forms.TextBox();
            this.textBoxC619 = new System.Windows.Forms.TextBox();
            this.textBoxC519 = new System.Windows.Forms.TextBox();
            this.textBoxC419 = new System.Windows.Forms.TextBox();
            this.textBoxC319 = new System.Windows.Forms.TextBox();
            this.textBoxC219 = new System.Windows.Forms.TextBox();
            this.buttonE19 = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxColumn.SuspendLayout();
            this.groupBoxComponentList.SuspendLayout();
            this.SuspendLayout();
            // buttonBack
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonBack.Location = new System.Drawing.Point(852, 706);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(120, 29);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // buttonUpdateDB
            this.buttonUpdateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonUpdateDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUpdateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUpdateDB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonUpdateDB.Location = new System.Drawing.Point(664, 706);
            this.buttonUpdateDB.Name = "buttonUpdateDB";
            this.buttonUpdateDB.Size = new System.Drawing.Size(182, 29);
            this.buttonUpdateDB.TabIndex = 1;
            this.buttonUpdateDB.Text = "編集の適用";
            this.buttonUpdateDB.UseVisualStyleBackColor = false;
            this.buttonUpdateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
            // comboBoxKWTable
            this.comboBoxKWTable.BackColor = System.Drawing.Color.White;
            this.comboBoxKWTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWTable.ForeColor = System.Drawing.Color.Navy;
            this.comboBoxKWTable.FormattingEnabled = true;
            this.comboBoxKWTable.ItemHeight = 14;
            this.comboBoxKWTable.Location = new System.Drawing.Point(394, 20);
            this.comboBoxKWTable.MaxDropDownItems = 24;
            this.comboBoxKWTable.Name = "comboBoxKWTable";
            this.comboBoxKWTable.Size = new System.Drawing.Size(278, 22);
            this.comboBoxKWTable.TabIndex = 0;
            this.comboBoxKWTable.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxTable_SelectedIndexChanged);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(336, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 14);
            this.label1.TabIndex = 267;
            this.label1.Text = "テーブル名";
            // pictureBoxDF
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(12, 709);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 265;
            this.pictureBoxDF.TabStop = false;
            // pictureBox1
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox1.Location = new System.Drawing.Point(848, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 38);
            this.pictureBox1.TabIndex = 186;
            this.pictureBox1.TabStop = false;
            // groupBoxColumn
            this.groupBoxColumn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxColumn.Controls.Add(this.label2);
            this.groupBoxColumn.Controls.Add(this.textBoxC1);
            this.groupBoxColumn.Controls.Add(this.textBoxC2);
            this.groupBoxColumn.Controls.Add(this.textBoxC3);
            this.groupBoxColumn.Controls.Add(this.textBoxC4);
            this.groupBoxColumn.Controls.Add(this.textBoxC5);
            this.groupBoxColumn.Controls.Add(this.textBoxC6);
            this.groupBoxColumn.Controls.Add(this.labelTitleRuleName);
            this.groupBoxColumn.Location = new System.Drawing.Point(31, 12);
            this.groupBoxColumn.Name = "groupBoxColumn";
            this.groupBoxColumn.Size = new System.Drawing.Size(919, 54);
            this.groupBoxColumn.TabIndex = 275;
            this.groupBoxColumn.TabStop = false;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(70, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 308;
            this.label2.Text = "（* ユニーク）";
            // textBoxC1
            this.textBoxC1.BackColor = System.Drawing.Color.White;
            this.textBoxC1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC1.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC1.Location = new System.Drawing.Point(69, 28);
            this.textBoxC1.Name = "textBoxC1";
            this.textBoxC1.Size = new System.Drawing.Size(135, 21);
            this.textBoxC1.TabIndex = 0;
            // textBoxC2
            this.textBoxC2.BackColor = System.Drawing.Color.White;
            this.textBoxC2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC2.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC2.Location = new System.Drawing.Point(210, 28);
            this.textBoxC2.Name = "textBoxC2";
            this.textBoxC2.Size = new System.Drawing.Size(135, 21);
            this.textBoxC2.TabIndex = 1;
            // textBoxC3
            this.textBoxC3.BackColor = System.Drawing.Color.White;
            this.textBoxC3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC3.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC3.Location = new System.Drawing.Point(351, 27);
            this.textBoxC3.Name = "textBoxC3";
            this.textBoxC3.Size = new System.Drawing.Size(135, 21);
            this.textBoxC3.TabIndex = 2;
            // textBoxC4
            this.textBoxC4.BackColor = System.Drawing.Color.White;
            this.textBoxC4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC4.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC4.Location = new System.Drawing.Point(492, 27);
            this.textBoxC4.Name = "textBoxC4";
            this.textBoxC4.Size = new System.Drawing.Size(135, 21);
            this.textBoxC4.TabIndex = 3;
            // textBoxC5
            this.textBoxC5.BackColor = System.Drawing.Color.White;
            this.textBoxC5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC5.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC5.Location = new System.Drawing.Point(633, 27);
            this.textBoxC5.Name = "textBoxC5";
            this.textBoxC5.Size = new System.Drawing.Size(135, 21);
            this.textBoxC5.TabIndex = 4;
            // textBoxC6
            this.textBoxC6.BackColor = System.Drawing.Color.White;
            this.textBoxC6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC6.ForeColor = System.Drawing.Color.Navy;
            this.textBoxC6.Location = new System.Drawing.Point(774, 28);
            this.textBoxC6.Name = "textBoxC6";
            this.textBoxC6.Size = new System.Drawing.Size(135, 21);
            this.textBoxC6.TabIndex = 5;
            // labelTitleRuleName
            this.labelTitleRuleName.AutoSize = true;
            this.labelTitleRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelTitleRuleName.Location = new System.Drawing.Point(23, 30);
            this.labelTitleRuleName.Name = "labelTitleRuleName";
            this.labelTitleRuleName.Size = new System.Drawing.Size(40, 14);
            this.labelTitleRuleName.TabIndex = 266;
            this.labelTitleRuleName.Text = "項目名";
            // buttonE1
            this.buttonE1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE1.ForeColor = System.Drawing.Color.Green;
            this.buttonE1.Location = new System.Drawing.Point(59, 108);
            this.buttonE1.Name = "buttonE1";
            this.buttonE1.Size = new System.Drawing.Size(35, 21);
            this.buttonE1.TabIndex = 12;
            this.buttonE1.Text = "1";
            this.buttonE1.UseVisualStyleBackColor = true;
            this.buttonE1.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE9
            this.buttonE9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE9.ForeColor = System.Drawing.Color.Green;
            this.buttonE9.Location = new System.Drawing.Point(59, 311);
            this.buttonE9.Name = "buttonE9";
            this.buttonE9.Size = new System.Drawing.Size(35, 21);
            this.buttonE9.TabIndex = 20;
            this.buttonE9.Text = "9";
            this.buttonE9.UseVisualStyleBackColor = true;
            this.buttonE9.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE8
            this.buttonE8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE8.ForeColor = System.Drawing.Color.Green;
            this.buttonE8.Location = new System.Drawing.Point(59, 286);
            this.buttonE8.Name = "buttonE8";
            this.buttonE8.Size = new System.Drawing.Size(35, 21);
            this.buttonE8.TabIndex = 19;
            this.buttonE8.Text = "8";
            this.buttonE8.UseVisualStyleBackColor = true;
            this.buttonE8.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE7
            this.buttonE7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE7.ForeColor = System.Drawing.Color.Green;
            this.buttonE7.Location = new System.Drawing.Point(59, 261);
            this.buttonE7.Name = "buttonE7";
            this.buttonE7.Size = new System.Drawing.Size(35, 21);
            this.buttonE7.TabIndex = 18;
            this.buttonE7.Text = "7";
            this.buttonE7.UseVisualStyleBackColor = true;
            this.buttonE7.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE6
            this.buttonE6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE6.ForeColor = System.Drawing.Color.Green;
            this.buttonE6.Location = new System.Drawing.Point(59, 235);
            this.buttonE6.Name = "buttonE6";
            this.buttonE6.Size = new System.Drawing.Size(35, 21);
            this.buttonE6.TabIndex = 17;
            this.buttonE6.Text = "6";
            this.buttonE6.UseVisualStyleBackColor = true;
            this.buttonE6.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE5
            this.buttonE5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE5.ForeColor = System.Drawing.Color.Green;
            this.buttonE5.Location = new System.Drawing.Point(59, 210);
            this.buttonE5.Name = "buttonE5";
            this.buttonE5.Size = new System.Drawing.Size(35, 21);
            this.buttonE5.TabIndex = 16;
            this.buttonE5.Text = "5";
            this.buttonE5.UseVisualStyleBackColor = true;
            this.buttonE5.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE4
            this.buttonE4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE4.ForeColor = System.Drawing.Color.Green;
            this.buttonE4.Location = new System.Drawing.Point(59, 185);
            this.buttonE4.Name = "buttonE4";
            this.buttonE4.Size = new System.Drawing.Size(35, 21);
            this.buttonE4.TabIndex = 15;
            this.buttonE4.Text = "4";
            this.buttonE4.UseVisualStyleBackColor = true;
            this.buttonE4.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE3
            this.buttonE3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE3.ForeColor = System.Drawing.Color.Green;
            this.buttonE3.Location = new System.Drawing.Point(59, 160);
            this.buttonE3.Name = "buttonE3";
            this.buttonE3.Size = new System.Drawing.Size(35, 21);
            this.buttonE3.TabIndex = 14;
            this.buttonE3.Text = "3";
            this.buttonE3.UseVisualStyleBackColor = true;
            this.buttonE3.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE2
            this.buttonE2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE2.ForeColor = System.Drawing.Color.Green;
            this.buttonE2.Location = new System.Drawing.Point(59, 135);
            this.buttonE2.Name = "buttonE2";
            this.buttonE2.Size = new System.Drawing.Size(35, 21);
            this.buttonE2.TabIndex = 13;
            this.buttonE2.Text = "2";
            this.buttonE2.UseVisualStyleBackColor = true;
            this.buttonE2.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE10
            this.buttonE10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE10.ForeColor = System.Drawing.Color.Green;
            this.buttonE10.Location = new System.Drawing.Point(59, 336);
            this.buttonE10.Name = "buttonE10";
            this.buttonE10.Size = new System.Drawing.Size(35, 21);
            this.buttonE10.TabIndex = 21;
            this.buttonE10.Text = "10";
            this.buttonE10.UseVisualStyleBackColor = true;
            this.buttonE10.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE11
            this.buttonE11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE11.ForeColor = System.Drawing.Color.Green;
            this.buttonE11.Location = new System.Drawing.Point(59, 361);
            this.buttonE11.Name = "buttonE11";
            this.buttonE11.Size = new System.Drawing.Size(35, 21);
            this.buttonE11.TabIndex = 22;
            this.buttonE11.Text = "11";
            this.buttonE11.UseVisualStyleBackColor = true;
            this.buttonE11.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE18
            this.buttonE18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE18.ForeColor = System.Drawing.Color.Green;
            this.buttonE18.Location = new System.Drawing.Point(59, 538);
            this.buttonE18.Name = "buttonE18";
            this.buttonE18.Size = new System.Drawing.Size(35, 21);
            this.buttonE18.TabIndex = 29;
            this.buttonE18.Text = "18";
            this.buttonE18.UseVisualStyleBackColor = true;
            this.buttonE18.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE17
            this.buttonE17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE17.ForeColor = System.Drawing.Color.Green;
            this.buttonE17.Location = new System.Drawing.Point(59, 511);
            this.buttonE17.Name = "buttonE17";
            this.buttonE17.Size = new System.Drawing.Size(35, 21);
            this.buttonE17.TabIndex = 28;
            this.buttonE17.Text = "17";
            this.buttonE17.UseVisualStyleBackColor = true;
            this.buttonE17.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE16
            this.buttonE16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE16.ForeColor = System.Drawing.Color.Green;
            this.buttonE16.Location = new System.Drawing.Point(59, 485);
            this.buttonE16.Name = "buttonE16";
            this.buttonE16.Size = new System.Drawing.Size(35, 21);
            this.buttonE16.TabIndex = 27;
            this.buttonE16.Text = "16";
            this.buttonE16.UseVisualStyleBackColor = true;
            this.buttonE16.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE15
            this.buttonE15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE15.ForeColor = System.Drawing.Color.Green;
            this.buttonE15.Location = new System.Drawing.Point(59, 460);
            this.buttonE15.Name = "buttonE15";
            this.buttonE15.Size = new System.Drawing.Size(35, 21);
            this.buttonE15.TabIndex = 26;
            this.buttonE15.Text = "15";
            this.buttonE15.UseVisualStyleBackColor = true;
            this.buttonE15.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE14
            this.buttonE14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE14.ForeColor = System.Drawing.Color.Green;
            this.buttonE14.Location = new System.Drawing.Point(59, 435);
            this.buttonE14.Name = "buttonE14";
            this.buttonE14.Size = new System.Drawing.Size(35, 21);
            this.buttonE14.TabIndex = 25;
            this.buttonE14.Text = "14";
            this.buttonE14.UseVisualStyleBackColor = true;
            this.buttonE14.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE13
            this.buttonE13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE13.ForeColor = System.Drawing.Color.Green;
            this.buttonE13.Location = new System.Drawing.Point(59, 411);
            this.buttonE13.Name = "buttonE13";
            this.buttonE13.Size = new System.Drawing.Size(35, 21);
            this.buttonE13.TabIndex = 24;
            this.buttonE13.Text = "13";
            this.buttonE13.UseVisualStyleBackColor = true;
            this.buttonE13.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonE12
            this.buttonE12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE12.ForeColor = System.Drawing.Color.Green;
            this.buttonE12.Location = new System.Drawing.Point(59, 386);
            this.buttonE12.Name = "buttonE12";
            this.buttonE12.Size = new System.Drawing.Size(35, 21);
            this.buttonE12.TabIndex = 23;
            this.buttonE12.Text = "12";
            this.buttonE12.UseVisualStyleBackColor = true;
            this.buttonE12.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // buttonUp
            this.buttonUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(235)))));
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUp.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUp.ForeColor = System.Drawing.Color.Green;
            this.buttonUp.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Up1;
            this.buttonUp.Location = new System.Drawing.Point(6, 232);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(35, 100);
            this.buttonUp.TabIndex = 162;
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.Click += new System.EventHandler(this.DF_Button_Clicked);
            // buttonPrevious
            this.buttonPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPrevious.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrevious.ForeColor = System.Drawing.Color.Green;
            this.buttonPrevious.Location = new System.Drawing.Point(100, 623);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(135, 23);
            this.buttonPrevious.TabIndex = 30;
            this.buttonPrevious.Text = "前のページ";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.DF_ButtonPage_Clicked);
            // buttonDown
            this.buttonDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(235)))));
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDown.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDown.ForeColor = System.Drawing.Color.Green;
            this.buttonDown.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Down;
            this.buttonDown.Location = new System.Drawing.Point(6, 335);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(35, 100);
            this.buttonDown.TabIndex = 163;
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.Click += new System.EventHandler(this.DF_Button_Clicked);
            // buttonNext
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNext.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext.ForeColor = System.Drawing.Color.Green;
            this.buttonNext.Location = new System.Drawing.Point(241, 623);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(135, 23);
            this.buttonNext.TabIndex = 31;
            this.buttonNext.Text = "次のページ";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.DF_ButtonPage_Clicked);
            // buttonDelete
            this.buttonDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDelete.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.ForeColor = System.Drawing.Color.Green;
            this.buttonDelete.Location = new System.Drawing.Point(6, 509);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(35, 50);
            this.buttonDelete.TabIndex = 164;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.DF_Button_Clicked);
            // textBoxC201
            this.textBoxC201.BackColor = System.Drawing.Color.White;
            this.textBoxC201.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC201.ForeColor = System.Drawing.Color.Black;
            this.textBoxC201.Location = new System.Drawing.Point(241, 109);
            this.textBoxC201.Name = "textBoxC201";
            this.textBoxC201.ReadOnly = true;
            this.textBoxC201.Size = new System.Drawing.Size(135, 21);
            this.textBoxC201.TabIndex = 165;
            // textBoxC301
            this.textBoxC301.BackColor = System.Drawing.Color.White;
            this.textBoxC301.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC301.ForeColor = System.Drawing.Color.Black;
            this.textBoxC301.Location = new System.Drawing.Point(382, 110);
            this.textBoxC301.Name = "textBoxC301";
            this.textBoxC301.ReadOnly = true;
            this.textBoxC301.Size = new System.Drawing.Size(135, 21);
            this.textBoxC301.TabIndex = 166;
            // textBoxC401
            this.textBoxC401.BackColor = System.Drawing.Color.White;
            this.textBoxC401.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC401.ForeColor = System.Drawing.Color.Black;
            this.textBoxC401.Location = new System.Drawing.Point(523, 110);
            this.textBoxC401.Name = "textBoxC401";
            this.textBoxC401.ReadOnly = true;
            this.textBoxC401.Size = new System.Drawing.Size(135, 21);
            this.textBoxC401.TabIndex = 167;
            // textBoxC501
            this.textBoxC501.BackColor = System.Drawing.Color.White;
            this.textBoxC501.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC501.ForeColor = System.Drawing.Color.Black;
            this.textBoxC501.Location = new System.Drawing.Point(664, 110);
            this.textBoxC501.Name = "textBoxC501";
            this.textBoxC501.ReadOnly = true;
            this.textBoxC501.Size = new System.Drawing.Size(135, 21);
            this.textBoxC501.TabIndex = 168;
            // textBoxC601
            this.textBoxC601.BackColor = System.Drawing.Color.White;
            this.textBoxC601.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC601.ForeColor = System.Drawing.Color.Black;
            this.textBoxC601.Location = new System.Drawing.Point(805, 110);
            this.textBoxC601.Name = "textBoxC601";
            this.textBoxC601.ReadOnly = true;
            this.textBoxC601.Size = new System.Drawing.Size(135, 21);
            this.textBoxC601.TabIndex = 169;
            // textBoxC212
            this.textBoxC212.BackColor = System.Drawing.Color.White;
            this.textBoxC212.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC212.ForeColor = System.Drawing.Color.Black;
            this.textBoxC212.Location = new System.Drawing.Point(241, 386);
            this.textBoxC212.Name = "textBoxC212";
            this.textBoxC212.ReadOnly = true;
            this.textBoxC212.Size = new System.Drawing.Size(135, 21);
            this.textBoxC212.TabIndex = 180;
            // textBoxC211
            this.textBoxC211.BackColor = System.Drawing.Color.White;
            this.textBoxC211.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC211.ForeColor = System.Drawing.Color.Black;
            this.textBoxC211.Location = new System.Drawing.Point(241, 361);
            this.textBoxC211.Name = "textBoxC211";
            this.textBoxC211.ReadOnly = true;
            this.textBoxC211.Size = new System.Drawing.Size(135, 21);
            this.textBoxC211.TabIndex = 179;
            // textBoxC218
            this.textBoxC218.BackColor = System.Drawing.Color.White;
            this.textBoxC218.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC218.ForeColor = System.Drawing.Color.Black;
            this.textBoxC218.Location = new System.Drawing.Point(241, 538);
            this.textBoxC218.Name = "textBoxC218";
            this.textBoxC218.ReadOnly = true;
            this.textBoxC218.Size = new System.Drawing.Size(135, 21);
            this.textBoxC218.TabIndex = 186;
            // textBoxC202
            this.textBoxC202.BackColor = System.Drawing.Color.White;
            this.textBoxC202.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC202.ForeColor = System.Drawing.Color.Black;
            this.textBoxC202.Location = new System.Drawing.Point(241, 136);
            this.textBoxC202.Name = "textBoxC202";
            this.textBoxC202.ReadOnly = true;
            this.textBoxC202.Size = new System.Drawing.Size(135, 21);
            this.textBoxC202.TabIndex = 170;
            // textBoxC217
            this.textBoxC217.BackColor = System.Drawing.Color.White;
            this.textBoxC217.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC217.ForeColor = System.Drawing.Color.Black;
            this.textBoxC217.Location = new System.Drawing.Point(241, 511);
            this.textBoxC217.Name = "textBoxC217";
            this.textBoxC217.ReadOnly = true;
            this.textBoxC217.Size = new System.Drawing.Size(135, 21);
            this.textBoxC217.TabIndex = 185;
            // textBoxC203
            this.textBoxC203.BackColor = System.Drawing.Color.White;
            this.textBoxC203.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC203.ForeColor = System.Drawing.Color.Black;
            this.textBoxC203.Location = new System.Drawing.Point(241, 161);
            this.textBoxC203.Name = "textBoxC203";
            this.textBoxC203.ReadOnly = true;
            this.textBoxC203.Size = new System.Drawing.Size(135, 21);
            this.textBoxC203.TabIndex = 171;
            // textBoxC216
            this.textBoxC216.BackColor = System.Drawing.Color.White;
            this.textBoxC216.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC216.ForeColor = System.Drawing.Color.Black;
            this.textBoxC216.Location = new System.Drawing.Point(241, 486);
            this.textBoxC216.Name = "textBoxC216";
            this.textBoxC216.ReadOnly = true;
            this.textBoxC216.Size = new System.Drawing.Size(135, 21);
            this.textBoxC216.TabIndex = 184;
            // textBoxC210
            this.textBoxC210.BackColor = System.Drawing.Color.White;
            this.textBoxC210.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC210.ForeColor = System.Drawing.Color.Black;
            this.textBoxC210.Location = new System.Drawing.Point(241, 336);
            this.textBoxC210.Name = "textBoxC210";
            this.textBoxC210.ReadOnly = true;
            this.textBoxC210.Size = new System.Drawing.Size(135, 21);
            this.textBoxC210.TabIndex = 178;
            // textBoxC215
            this.textBoxC215.BackColor = System.Drawing.Color.White;
            this.textBoxC215.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC215.ForeColor = System.Drawing.Color.Black;
            this.textBoxC215.Location = new System.Drawing.Point(241, 461);
            this.textBoxC215.Name = "textBoxC215";
            this.textBoxC215.ReadOnly = true;
            this.textBoxC215.Size = new System.Drawing.Size(135, 21);
            this.textBoxC215.TabIndex = 183;
            // textBoxC204
            this.textBoxC204.BackColor = System.Drawing.Color.White;
            this.textBoxC204.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC204.ForeColor = System.Drawing.Color.Black;
            this.textBoxC204.Location = new System.Drawing.Point(241, 186);
            this.textBoxC204.Name = "textBoxC204";
            this.textBoxC204.ReadOnly = true;
            this.textBoxC204.Size = new System.Drawing.Size(135, 21);
            this.textBoxC204.TabIndex = 172;
            // textBoxC214
            this.textBoxC214.BackColor = System.Drawing.Color.White;
            this.textBoxC214.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC214.ForeColor = System.Drawing.Color.Black;
            this.textBoxC214.Location = new System.Drawing.Point(241, 436);
            this.textBoxC214.Name = "textBoxC214";
            this.textBoxC214.ReadOnly = true;
            this.textBoxC214.Size = new System.Drawing.Size(135, 21);
            this.textBoxC214.TabIndex = 182;
            // textBoxC209
            this.textBoxC209.BackColor = System.Drawing.Color.White;
            this.textBoxC209.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC209.ForeColor = System.Drawing.Color.Black;
            this.textBoxC209.Location = new System.Drawing.Point(241, 311);
            this.textBoxC209.Name = "textBoxC209";
            this.textBoxC209.ReadOnly = true;
            this.textBoxC209.Size = new System.Drawing.Size(135, 21);
            this.textBoxC209.TabIndex = 177;
            // textBoxC213
            this.textBoxC213.BackColor = System.Drawing.Color.White;
            this.textBoxC213.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC213.ForeColor = System.Drawing.Color.Black;
            this.textBoxC213.Location = new System.Drawing.Point(241, 411);
            this.textBoxC213.Name = "textBoxC213";
            this.textBoxC213.ReadOnly = true;
            this.textBoxC213.Size = new System.Drawing.Size(135, 21);
            this.textBoxC213.TabIndex = 181;
            // textBoxC205
            this.textBoxC205.BackColor = System.Drawing.Color.White;
            this.textBoxC205.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC205.ForeColor = System.Drawing.Color.Black;
            this.textBoxC205.Location = new System.Drawing.Point(241, 211);
            this.textBoxC205.Name = "textBoxC205";
            this.textBoxC205.ReadOnly = true;
            this.textBoxC205.Size = new System.Drawing.Size(135, 21);
            this.textBoxC205.TabIndex = 173;
            // textBoxC208
            this.textBoxC208.BackColor = System.Drawing.Color.White;
            this.textBoxC208.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC208.ForeColor = System.Drawing.Color.Black;
            this.textBoxC208.Location = new System.Drawing.Point(241, 286);
            this.textBoxC208.Name = "textBoxC208";
            this.textBoxC208.ReadOnly = true;
            this.textBoxC208.Size = new System.Drawing.Size(135, 21);
            this.textBoxC208.TabIndex = 176;
            // textBoxC206
            this.textBoxC206.BackColor = System.Drawing.Color.White;
            this.textBoxC206.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC206.ForeColor = System.Drawing.Color.Black;
            this.textBoxC206.Location = new System.Drawing.Point(241, 236);
            this.textBoxC206.Name = "textBoxC206";
            this.textBoxC206.ReadOnly = true;
            this.textBoxC206.Size = new System.Drawing.Size(135, 21);
            this.textBoxC206.TabIndex = 174;
            // textBoxC207
            this.textBoxC207.BackColor = System.Drawing.Color.White;
            this.textBoxC207.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC207.ForeColor = System.Drawing.Color.Black;
            this.textBoxC207.Location = new System.Drawing.Point(241, 261);
            this.textBoxC207.Name = "textBoxC207";
            this.textBoxC207.ReadOnly = true;
            this.textBoxC207.Size = new System.Drawing.Size(135, 21);
            this.textBoxC207.TabIndex = 175;
            // textBoxC312
            this.textBoxC312.BackColor = System.Drawing.Color.White;
            this.textBoxC312.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC312.ForeColor = System.Drawing.Color.Black;
            this.textBoxC312.Location = new System.Drawing.Point(382, 386);
            this.textBoxC312.Name = "textBoxC312";
            this.textBoxC312.ReadOnly = true;
            this.textBoxC312.Size = new System.Drawing.Size(135, 21);
            this.textBoxC312.TabIndex = 199;
            // textBoxC311
            this.textBoxC311.BackColor = System.Drawing.Color.White;
            this.textBoxC311.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC311.ForeColor = System.Drawing.Color.Black;
            this.textBoxC311.Location = new System.Drawing.Point(382, 361);
            this.textBoxC311.Name = "textBoxC311";
            this.textBoxC311.ReadOnly = true;
            this.textBoxC311.Size = new System.Drawing.Size(135, 21);
            this.textBoxC311.TabIndex = 198;
            // textBoxC318
            this.textBoxC318.BackColor = System.Drawing.Color.White;
            this.textBoxC318.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC318.ForeColor = System.Drawing.Color.Black;
            this.textBoxC318.Location = new System.Drawing.Point(382, 538);
            this.textBoxC318.Name = "textBoxC318";
            this.textBoxC318.ReadOnly = true;
            this.textBoxC318.Size = new System.Drawing.Size(135, 21);
            this.textBoxC318.TabIndex = 205;
            // textBoxC302
            this.textBoxC302.BackColor = System.Drawing.Color.White;
            this.textBoxC302.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC302.ForeColor = System.Drawing.Color.Black;
            this.textBoxC302.Location = new System.Drawing.Point(382, 136);
            this.textBoxC302.Name = "textBoxC302";
            this.textBoxC302.ReadOnly = true;
            this.textBoxC302.Size = new System.Drawing.Size(135, 21);
            this.textBoxC302.TabIndex = 189;
            // textBoxC317
            this.textBoxC317.BackColor = System.Drawing.Color.White;
            this.textBoxC317.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC317.ForeColor = System.Drawing.Color.Black;
            this.textBoxC317.Location = new System.Drawing.Point(382, 511);
            this.textBoxC317.Name = "textBoxC317";
            this.textBoxC317.ReadOnly = true;
            this.textBoxC317.Size = new System.Drawing.Size(135, 21);
            this.textBoxC317.TabIndex = 204;
            // textBoxC303
            this.textBoxC303.BackColor = System.Drawing.Color.White;
            this.textBoxC303.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC303.ForeColor = System.Drawing.Color.Black;
            this.textBoxC303.Location = new System.Drawing.Point(382, 161);
            this.textBoxC303.Name = "textBoxC303";
            this.textBoxC303.ReadOnly = true;
            this.textBoxC303.Size = new System.Drawing.Size(135, 21);
            this.textBoxC303.TabIndex = 190;
            // textBoxC316
            this.textBoxC316.BackColor = System.Drawing.Color.White;
            this.textBoxC316.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC316.ForeColor = System.Drawing.Color.Black;
            this.textBoxC316.Location = new System.Drawing.Point(382, 486);
            this.textBoxC316.Name = "textBoxC316";
            this.textBoxC316.ReadOnly = true;
            this.textBoxC316.Size = new System.Drawing.Size(135, 21);
            this.textBoxC316.TabIndex = 203;
            // textBoxC310
            this.textBoxC310.BackColor = System.Drawing.Color.White;
            this.textBoxC310.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC310.ForeColor = System.Drawing.Color.Black;
            this.textBoxC310.Location = new System.Drawing.Point(382, 336);
            this.textBoxC310.Name = "textBoxC310";
            this.textBoxC310.ReadOnly = true;
            this.textBoxC310.Size = new System.Drawing.Size(135, 21);
            this.textBoxC310.TabIndex = 197;
            // textBoxC315
            this.textBoxC315.BackColor = System.Drawing.Color.White;
            this.textBoxC315.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC315.ForeColor = System.Drawing.Color.Black;
            this.textBoxC315.Location = new System.Drawing.Point(382, 461);
            this.textBoxC315.Name = "textBoxC315";
            this.textBoxC315.ReadOnly = true;
            this.textBoxC315.Size = new System.Drawing.Size(135, 21);
            this.textBoxC315.TabIndex = 202;
            // textBoxC304
            this.textBoxC304.BackColor = System.Drawing.Color.White;
            this.textBoxC304.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC304.ForeColor = System.Drawing.Color.Black;
            this.textBoxC304.Location = new System.Drawing.Point(382, 186);
            this.textBoxC304.Name = "textBoxC304";
            this.textBoxC304.ReadOnly = true;
            this.textBoxC304.Size = new System.Drawing.Size(135, 21);
            this.textBoxC304.TabIndex = 191;
            // textBoxC314
            this.textBoxC314.BackColor = System.Drawing.Color.White;
            this.textBoxC314.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC314.ForeColor = System.Drawing.Color.Black;
            this.textBoxC314.Location = new System.Drawing.Point(382, 436);
            this.textBoxC314.Name = "textBoxC314";
            this.textBoxC314.ReadOnly = true;
            this.textBoxC314.Size = new System.Drawing.Size(135, 21);
            this.textBoxC314.TabIndex = 201;
            // textBoxC309
            this.textBoxC309.BackColor = System.Drawing.Color.White;
            this.textBoxC309.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC309.ForeColor = System.Drawing.Color.Black;
            this.textBoxC309.Location = new System.Drawing.Point(382, 311);
            this.textBoxC309.Name = "textBoxC309";
            this.textBoxC309.ReadOnly = true;
            this.textBoxC309.Size = new System.Drawing.Size(135, 21);
            this.textBoxC309.TabIndex = 196;
            // textBoxC313
            this.textBoxC313.BackColor = System.Drawing.Color.White;
            this.textBoxC313.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC313.ForeColor = System.Drawing.Color.Black;
            this.textBoxC313.Location = new System.Drawing.Point(382, 411);
            this.textBoxC313.Name = "textBoxC313";
            this.textBoxC313.ReadOnly = true;
            this.textBoxC313.Size = new System.Drawing.Size(135, 21);
            this.textBoxC313.TabIndex = 200;
            // textBoxC305
            this.textBoxC305.BackColor = System.Drawing.Color.White;
            this.textBoxC305.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC305.ForeColor = System.Drawing.Color.Black;
            this.textBoxC305.Location = new System.Drawing.Point(382, 211);
            this.textBoxC305.Name = "textBoxC305";
            this.textBoxC305.ReadOnly = true;
            this.textBoxC305.Size = new System.Drawing.Size(135, 21);
            this.textBoxC305.TabIndex = 192;
            // textBoxC308
            this.textBoxC308.BackColor = System.Drawing.Color.White;
            this.textBoxC308.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC308.ForeColor = System.Drawing.Color.Black;
            this.textBoxC308.Location = new System.Drawing.Point(382, 286);
            this.textBoxC308.Name = "textBoxC308";
            this.textBoxC308.ReadOnly = true;
            this.textBoxC308.Size = new System.Drawing.Size(135, 21);
            this.textBoxC308.TabIndex = 195;
            // textBoxC306
            this.textBoxC306.BackColor = System.Drawing.Color.White;
            this.textBoxC306.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC306.ForeColor = System.Drawing.Color.Black;
            this.textBoxC306.Location = new System.Drawing.Point(382, 236);
            this.textBoxC306.Name = "textBoxC306";
            this.textBoxC306.ReadOnly = true;
            this.textBoxC306.Size = new System.Drawing.Size(135, 21);
            this.textBoxC306.TabIndex = 193;
            // textBoxC307
            this.textBoxC307.BackColor = System.Drawing.Color.White;
            this.textBoxC307.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC307.ForeColor = System.Drawing.Color.Black;
            this.textBoxC307.Location = new System.Drawing.Point(382, 261);
            this.textBoxC307.Name = "textBoxC307";
            this.textBoxC307.ReadOnly = true;
            this.textBoxC307.Size = new System.Drawing.Size(135, 21);
            this.textBoxC307.TabIndex = 194;
            // textBoxC412
            this.textBoxC412.BackColor = System.Drawing.Color.White;
            this.textBoxC412.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC412.ForeColor = System.Drawing.Color.Black;
            this.textBoxC412.Location = new System.Drawing.Point(523, 385);
            this.textBoxC412.Name = "textBoxC412";
            this.textBoxC412.ReadOnly = true;
            this.textBoxC412.Size = new System.Drawing.Size(135, 21);
            this.textBoxC412.TabIndex = 218;
            // textBoxC411
            this.textBoxC411.BackColor = System.Drawing.Color.White;
            this.textBoxC411.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC411.ForeColor = System.Drawing.Color.Black;
            this.textBoxC411.Location = new System.Drawing.Point(523, 360);
            this.textBoxC411.Name = "textBoxC411";
            this.textBoxC411.ReadOnly = true;
            this.textBoxC411.Size = new System.Drawing.Size(135, 21);
            this.textBoxC411.TabIndex = 217;
            // textBoxC418
            this.textBoxC418.BackColor = System.Drawing.Color.White;
            this.textBoxC418.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC418.ForeColor = System.Drawing.Color.Black;
            this.textBoxC418.Location = new System.Drawing.Point(523, 538);
            this.textBoxC418.Name = "textBoxC418";
            this.textBoxC418.ReadOnly = true;
            this.textBoxC418.Size = new System.Drawing.Size(135, 21);
            this.textBoxC418.TabIndex = 224;
            // textBoxC402
            this.textBoxC402.BackColor = System.Drawing.Color.White;
            this.textBoxC402.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC402.ForeColor = System.Drawing.Color.Black;
            this.textBoxC402.Location = new System.Drawing.Point(523, 136);
            this.textBoxC402.Name = "textBoxC402";
            this.textBoxC402.ReadOnly = true;
            this.textBoxC402.Size = new System.Drawing.Size(135, 21);
            this.textBoxC402.TabIndex = 208;
            // textBoxC417
            this.textBoxC417.BackColor = System.Drawing.Color.White;
            this.textBoxC417.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC417.ForeColor = System.Drawing.Color.Black;
            this.textBoxC417.Location = new System.Drawing.Point(523, 510);
            this.textBoxC417.Name = "textBoxC417";
            this.textBoxC417.ReadOnly = true;
            this.textBoxC417.Size = new System.Drawing.Size(135, 21);
            this.textBoxC417.TabIndex = 223;
            // textBoxC403
            this.textBoxC403.BackColor = System.Drawing.Color.White;
            this.textBoxC403.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC403.ForeColor = System.Drawing.Color.Black;
            this.textBoxC403.Location = new System.Drawing.Point(523, 161);
            this.textBoxC403.Name = "textBoxC403";
            this.textBoxC403.ReadOnly = true;
            this.textBoxC403.Size = new System.Drawing.Size(135, 21);
            this.textBoxC403.TabIndex = 209;
            // textBoxC416
            this.textBoxC416.BackColor = System.Drawing.Color.White;
            this.textBoxC416.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC416.ForeColor = System.Drawing.Color.Black;
            this.textBoxC416.Location = new System.Drawing.Point(523, 486);
            this.textBoxC416.Name = "textBoxC416";
            this.textBoxC416.ReadOnly = true;
            this.textBoxC416.Size = new System.Drawing.Size(135, 21);
            this.textBoxC416.TabIndex = 222;
            // textBoxC410
            this.textBoxC410.BackColor = System.Drawing.Color.White;
            this.textBoxC410.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC410.ForeColor = System.Drawing.Color.Black;
            this.textBoxC410.Location = new System.Drawing.Point(523, 336);
            this.textBoxC410.Name = "textBoxC410";
            this.textBoxC410.ReadOnly = true;
            this.textBoxC410.Size = new System.Drawing.Size(135, 21);
            this.textBoxC410.TabIndex = 216;
            // textBoxC415
            this.textBoxC415.BackColor = System.Drawing.Color.White;
            this.textBoxC415.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC415.ForeColor = System.Drawing.Color.Black;
            this.textBoxC415.Location = new System.Drawing.Point(525, 460);
            this.textBoxC415.Name = "textBoxC415";
            this.textBoxC415.ReadOnly = true;
            this.textBoxC415.Size = new System.Drawing.Size(135, 21);
            this.textBoxC415.TabIndex = 221;
            // textBoxC404
            this.textBoxC404.BackColor = System.Drawing.Color.White;
            this.textBoxC404.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC404.ForeColor = System.Drawing.Color.Black;
            this.textBoxC404.Location = new System.Drawing.Point(523, 186);
            this.textBoxC404.Name = "textBoxC404";
            this.textBoxC404.ReadOnly = true;
            this.textBoxC404.Size = new System.Drawing.Size(135, 21);
            this.textBoxC404.TabIndex = 210;
            // textBoxC414
            this.textBoxC414.BackColor = System.Drawing.Color.White;
            this.textBoxC414.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC414.ForeColor = System.Drawing.Color.Black;
            this.textBoxC414.Location = new System.Drawing.Point(523, 435);
            this.textBoxC414.Name = "textBoxC414";
            this.textBoxC414.ReadOnly = true;
            this.textBoxC414.Size = new System.Drawing.Size(135, 21);
            this.textBoxC414.TabIndex = 220;
            // textBoxC409
            this.textBoxC409.BackColor = System.Drawing.Color.White;
            this.textBoxC409.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC409.ForeColor = System.Drawing.Color.Black;
            this.textBoxC409.Location = new System.Drawing.Point(523, 310);
            this.textBoxC409.Name = "textBoxC409";
            this.textBoxC409.ReadOnly = true;
            this.textBoxC409.Size = new System.Drawing.Size(135, 21);
            this.textBoxC409.TabIndex = 215;
            // textBoxC413
            this.textBoxC413.BackColor = System.Drawing.Color.White;
            this.textBoxC413.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC413.ForeColor = System.Drawing.Color.Black;
            this.textBoxC413.Location = new System.Drawing.Point(523, 410);
            this.textBoxC413.Name = "textBoxC413";
            this.textBoxC413.ReadOnly = true;
            this.textBoxC413.Size = new System.Drawing.Size(135, 21);
            this.textBoxC413.TabIndex = 219;
            // textBoxC405
            this.textBoxC405.BackColor = System.Drawing.Color.White;
            this.textBoxC405.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC405.ForeColor = System.Drawing.Color.Black;
            this.textBoxC405.Location = new System.Drawing.Point(523, 211);
            this.textBoxC405.Name = "textBoxC405";
            this.textBoxC405.ReadOnly = true;
            this.textBoxC405.Size = new System.Drawing.Size(135, 21);
            this.textBoxC405.TabIndex = 211;
            // textBoxC408
            this.textBoxC408.BackColor = System.Drawing.Color.White;
            this.textBoxC408.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC408.ForeColor = System.Drawing.Color.Black;
            this.textBoxC408.Location = new System.Drawing.Point(523, 285);
            this.textBoxC408.Name = "textBoxC408";
            this.textBoxC408.ReadOnly = true;
            this.textBoxC408.Size = new System.Drawing.Size(135, 21);
            this.textBoxC408.TabIndex = 214;
            // textBoxC406
            this.textBoxC406.BackColor = System.Drawing.Color.White;
            this.textBoxC406.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC406.ForeColor = System.Drawing.Color.Black;
            this.textBoxC406.Location = new System.Drawing.Point(523, 236);
            this.textBoxC406.Name = "textBoxC406";
            this.textBoxC406.ReadOnly = true;
            this.textBoxC406.Size = new System.Drawing.Size(135, 21);
            this.textBoxC406.TabIndex = 212;
            // textBoxC407
            this.textBoxC407.BackColor = System.Drawing.Color.White;
            this.textBoxC407.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC407.ForeColor = System.Drawing.Color.Black;
            this.textBoxC407.Location = new System.Drawing.Point(523, 260);
            this.textBoxC407.Name = "textBoxC407";
            this.textBoxC407.ReadOnly = true;
            this.textBoxC407.Size = new System.Drawing.Size(135, 21);
            this.textBoxC407.TabIndex = 213;
            // textBoxC512
            this.textBoxC512.BackColor = System.Drawing.Color.White;
            this.textBoxC512.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC512.ForeColor = System.Drawing.Color.Black;
            this.textBoxC512.Location = new System.Drawing.Point(664, 385);
            this.textBoxC512.Name = "textBoxC512";
            this.textBoxC512.ReadOnly = true;
            this.textBoxC512.Size = new System.Drawing.Size(135, 21);
            this.textBoxC512.TabIndex = 237;
            // textBoxC511
            this.textBoxC511.BackColor = System.Drawing.Color.White;
            this.textBoxC511.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC511.ForeColor = System.Drawing.Color.Black;
            this.textBoxC511.Location = new System.Drawing.Point(664, 360);
            this.textBoxC511.Name = "textBoxC511";
            this.textBoxC511.ReadOnly = true;
            this.textBoxC511.Size = new System.Drawing.Size(135, 21);
            this.textBoxC511.TabIndex = 236;
            // textBoxC518
            this.textBoxC518.BackColor = System.Drawing.Color.White;
            this.textBoxC518.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC518.ForeColor = System.Drawing.Color.Black;
            this.textBoxC518.Location = new System.Drawing.Point(664, 538);
            this.textBoxC518.Name = "textBoxC518";
            this.textBoxC518.ReadOnly = true;
            this.textBoxC518.Size = new System.Drawing.Size(135, 21);
            this.textBoxC518.TabIndex = 243;
            // textBoxC502
            this.textBoxC502.BackColor = System.Drawing.Color.White;
            this.textBoxC502.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC502.ForeColor = System.Drawing.Color.Black;
            this.textBoxC502.Location = new System.Drawing.Point(664, 135);
            this.textBoxC502.Name = "textBoxC502";
            this.textBoxC502.ReadOnly = true;
            this.textBoxC502.Size = new System.Drawing.Size(135, 21);
            this.textBoxC502.TabIndex = 227;
            // textBoxC517
            this.textBoxC517.BackColor = System.Drawing.Color.White;
            this.textBoxC517.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC517.ForeColor = System.Drawing.Color.Black;
            this.textBoxC517.Location = new System.Drawing.Point(664, 510);
            this.textBoxC517.Name = "textBoxC517";
            this.textBoxC517.ReadOnly = true;
            this.textBoxC517.Size = new System.Drawing.Size(135, 21);
            this.textBoxC517.TabIndex = 242;
            // textBoxC503
            this.textBoxC503.BackColor = System.Drawing.Color.White;
            this.textBoxC503.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC503.ForeColor = System.Drawing.Color.Black;
            this.textBoxC503.Location = new System.Drawing.Point(664, 160);
            this.textBoxC503.Name = "textBoxC503";
            this.textBoxC503.ReadOnly = true;
            this.textBoxC503.Size = new System.Drawing.Size(135, 21);
            this.textBoxC503.TabIndex = 228;
            // textBoxC516
            this.textBoxC516.BackColor = System.Drawing.Color.White;
            this.textBoxC516.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC516.ForeColor = System.Drawing.Color.Black;
            this.textBoxC516.Location = new System.Drawing.Point(664, 485);
            this.textBoxC516.Name = "textBoxC516";
            this.textBoxC516.ReadOnly = true;
            this.textBoxC516.Size = new System.Drawing.Size(135, 21);
            this.textBoxC516.TabIndex = 241;
            // textBoxC510
            this.textBoxC510.BackColor = System.Drawing.Color.White;
            this.textBoxC510.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC510.ForeColor = System.Drawing.Color.Black;
            this.textBoxC510.Location = new System.Drawing.Point(664, 335);
            this.textBoxC510.Name = "textBoxC510";
            this.textBoxC510.ReadOnly = true;
            this.textBoxC510.Size = new System.Drawing.Size(135, 21);
            this.textBoxC510.TabIndex = 235;
            // textBoxC515
            this.textBoxC515.BackColor = System.Drawing.Color.White;
            this.textBoxC515.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC515.ForeColor = System.Drawing.Color.Black;
            this.textBoxC515.Location = new System.Drawing.Point(664, 460);
            this.textBoxC515.Name = "textBoxC515";
            this.textBoxC515.ReadOnly = true;
            this.textBoxC515.Size = new System.Drawing.Size(135, 21);
            this.textBoxC515.TabIndex = 240;
            // textBoxC504
            this.textBoxC504.BackColor = System.Drawing.Color.White;
            this.textBoxC504.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC504.ForeColor = System.Drawing.Color.Black;
            this.textBoxC504.Location = new System.Drawing.Point(664, 185);
            this.textBoxC504.Name = "textBoxC504";
            this.textBoxC504.ReadOnly = true;
            this.textBoxC504.Size = new System.Drawing.Size(135, 21);
            this.textBoxC504.TabIndex = 229;
            // textBoxC514
            this.textBoxC514.BackColor = System.Drawing.Color.White;
            this.textBoxC514.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC514.ForeColor = System.Drawing.Color.Black;
            this.textBoxC514.Location = new System.Drawing.Point(664, 435);
            this.textBoxC514.Name = "textBoxC514";
            this.textBoxC514.ReadOnly = true;
            this.textBoxC514.Size = new System.Drawing.Size(135, 21);
            this.textBoxC514.TabIndex = 239;
            // textBoxC509
            this.textBoxC509.BackColor = System.Drawing.Color.White;
            this.textBoxC509.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC509.ForeColor = System.Drawing.Color.Black;
            this.textBoxC509.Location = new System.Drawing.Point(664, 310);
            this.textBoxC509.Name = "textBoxC509";
            this.textBoxC509.ReadOnly = true;
            this.textBoxC509.Size = new System.Drawing.Size(135, 21);
            this.textBoxC509.TabIndex = 234;
            // textBoxC513
            this.textBoxC513.BackColor = System.Drawing.Color.White;
            this.textBoxC513.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC513.ForeColor = System.Drawing.Color.Black;
            this.textBoxC513.Location = new System.Drawing.Point(664, 410);
            this.textBoxC513.Name = "textBoxC513";
            this.textBoxC513.ReadOnly = true;
            this.textBoxC513.Size = new System.Drawing.Size(135, 21);
            this.textBoxC513.TabIndex = 238;
            // textBoxC505
            this.textBoxC505.BackColor = System.Drawing.Color.White;
            this.textBoxC505.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC505.ForeColor = System.Drawing.Color.Black;
            this.textBoxC505.Location = new System.Drawing.Point(664, 210);
            this.textBoxC505.Name = "textBoxC505";
            this.textBoxC505.ReadOnly = true;
            this.textBoxC505.Size = new System.Drawing.Size(135, 21);
            this.textBoxC505.TabIndex = 230;
            // textBoxC508
            this.textBoxC508.BackColor = System.Drawing.Color.White;
            this.textBoxC508.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC508.ForeColor = System.Drawing.Color.Black;
            this.textBoxC508.Location = new System.Drawing.Point(664, 285);
            this.textBoxC508.Name = "textBoxC508";
            this.textBoxC508.ReadOnly = true;
            this.textBoxC508.Size = new System.Drawing.Size(135, 21);
            this.textBoxC508.TabIndex = 233;
            // textBoxC506
            this.textBoxC506.BackColor = System.Drawing.Color.White;
            this.textBoxC506.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC506.ForeColor = System.Drawing.Color.Black;
            this.textBoxC506.Location = new System.Drawing.Point(664, 235);
            this.textBoxC506.Name = "textBoxC506";
            this.textBoxC506.ReadOnly = true;
            this.textBoxC506.Size = new System.Drawing.Size(135, 21);
            this.textBoxC506.TabIndex = 231;
            // textBoxC507
            this.textBoxC507.BackColor = System.Drawing.Color.White;
            this.textBoxC507.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC507.ForeColor = System.Drawing.Color.Black;
            this.textBoxC507.Location = new System.Drawing.Point(664, 260);
            this.textBoxC507.Name = "textBoxC507";
            this.textBoxC507.ReadOnly = true;
            this.textBoxC507.Size = new System.Drawing.Size(135, 21);
            this.textBoxC507.TabIndex = 232;
            // textBoxC612
            this.textBoxC612.BackColor = System.Drawing.Color.White;
            this.textBoxC612.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC612.ForeColor = System.Drawing.Color.Black;
            this.textBoxC612.Location = new System.Drawing.Point(805, 385);
            this.textBoxC612.Name = "textBoxC612";
            this.textBoxC612.ReadOnly = true;
            this.textBoxC612.Size = new System.Drawing.Size(135, 21);
            this.textBoxC612.TabIndex = 256;
            // textBoxC611
            this.textBoxC611.BackColor = System.Drawing.Color.White;
            this.textBoxC611.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC611.ForeColor = System.Drawing.Color.Black;
            this.textBoxC611.Location = new System.Drawing.Point(805, 360);
            this.textBoxC611.Name = "textBoxC611";
            this.textBoxC611.ReadOnly = true;
            this.textBoxC611.Size = new System.Drawing.Size(135, 21);
            this.textBoxC611.TabIndex = 255;
            // textBoxC618
            this.textBoxC618.BackColor = System.Drawing.Color.White;
            this.textBoxC618.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC618.ForeColor = System.Drawing.Color.Black;
            this.textBoxC618.Location = new System.Drawing.Point(805, 538);
            this.textBoxC618.Name = "textBoxC618";
            this.textBoxC618.ReadOnly = true;
            this.textBoxC618.Size = new System.Drawing.Size(135, 21);
            this.textBoxC618.TabIndex = 262;
            // textBoxC602
            this.textBoxC602.BackColor = System.Drawing.Color.White;
            this.textBoxC602.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC602.ForeColor = System.Drawing.Color.Black;
            this.textBoxC602.Location = new System.Drawing.Point(805, 135);
            this.textBoxC602.Name = "textBoxC602";
            this.textBoxC602.ReadOnly = true;
            this.textBoxC602.Size = new System.Drawing.Size(135, 21);
            this.textBoxC602.TabIndex = 246;
            // textBoxC617
            this.textBoxC617.BackColor = System.Drawing.Color.White;
            this.textBoxC617.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC617.ForeColor = System.Drawing.Color.Black;
            this.textBoxC617.Location = new System.Drawing.Point(805, 510);
            this.textBoxC617.Name = "textBoxC617";
            this.textBoxC617.ReadOnly = true;
            this.textBoxC617.Size = new System.Drawing.Size(135, 21);
            this.textBoxC617.TabIndex = 261;
            // textBoxC603
            this.textBoxC603.BackColor = System.Drawing.Color.White;
            this.textBoxC603.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC603.ForeColor = System.Drawing.Color.Black;
            this.textBoxC603.Location = new System.Drawing.Point(805, 160);
            this.textBoxC603.Name = "textBoxC603";
            this.textBoxC603.ReadOnly = true;
            this.textBoxC603.Size = new System.Drawing.Size(135, 21);
            this.textBoxC603.TabIndex = 247;
            // textBoxC616
            this.textBoxC616.BackColor = System.Drawing.Color.White;
            this.textBoxC616.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC616.ForeColor = System.Drawing.Color.Black;
            this.textBoxC616.Location = new System.Drawing.Point(805, 485);
            this.textBoxC616.Name = "textBoxC616";
            this.textBoxC616.ReadOnly = true;
            this.textBoxC616.Size = new System.Drawing.Size(135, 21);
            this.textBoxC616.TabIndex = 260;
            // textBoxC610
            this.textBoxC610.BackColor = System.Drawing.Color.White;
            this.textBoxC610.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC610.ForeColor = System.Drawing.Color.Black;
            this.textBoxC610.Location = new System.Drawing.Point(805, 335);
            this.textBoxC610.Name = "textBoxC610";
            this.textBoxC610.ReadOnly = true;
            this.textBoxC610.Size = new System.Drawing.Size(135, 21);
            this.textBoxC610.TabIndex = 254;
            // textBoxC615
            this.textBoxC615.BackColor = System.Drawing.Color.White;
            this.textBoxC615.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC615.ForeColor = System.Drawing.Color.Black;
            this.textBoxC615.Location = new System.Drawing.Point(805, 460);
            this.textBoxC615.Name = "textBoxC615";
            this.textBoxC615.ReadOnly = true;
            this.textBoxC615.Size = new System.Drawing.Size(135, 21);
            this.textBoxC615.TabIndex = 259;
            // textBoxC604
            this.textBoxC604.BackColor = System.Drawing.Color.White;
            this.textBoxC604.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC604.ForeColor = System.Drawing.Color.Black;
            this.textBoxC604.Location = new System.Drawing.Point(805, 185);
            this.textBoxC604.Name = "textBoxC604";
            this.textBoxC604.ReadOnly = true;
            this.textBoxC604.Size = new System.Drawing.Size(135, 21);
            this.textBoxC604.TabIndex = 248;
            // textBoxC614
            this.textBoxC614.BackColor = System.Drawing.Color.White;
            this.textBoxC614.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC614.ForeColor = System.Drawing.Color.Black;
            this.textBoxC614.Location = new System.Drawing.Point(805, 435);
            this.textBoxC614.Name = "textBoxC614";
            this.textBoxC614.ReadOnly = true;
            this.textBoxC614.Size = new System.Drawing.Size(135, 21);
            this.textBoxC614.TabIndex = 258;
            // textBoxC609
            this.textBoxC609.BackColor = System.Drawing.Color.White;
            this.textBoxC609.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC609.ForeColor = System.Drawing.Color.Black;
            this.textBoxC609.Location = new System.Drawing.Point(805, 310);
            this.textBoxC609.Name = "textBoxC609";
            this.textBoxC609.ReadOnly = true;
            this.textBoxC609.Size = new System.Drawing.Size(135, 21);
            this.textBoxC609.TabIndex = 253;
            // textBoxC613
            this.textBoxC613.BackColor = System.Drawing.Color.White;
            this.textBoxC613.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC613.ForeColor = System.Drawing.Color.Black;
            this.textBoxC613.Location = new System.Drawing.Point(805, 410);
            this.textBoxC613.Name = "textBoxC613";
            this.textBoxC613.ReadOnly = true;
            this.textBoxC613.Size = new System.Drawing.Size(135, 21);
            this.textBoxC613.TabIndex = 257;
            // textBoxC605
            this.textBoxC605.BackColor = System.Drawing.Color.White;
            this.textBoxC605.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC605.ForeColor = System.Drawing.Color.Black;
            this.textBoxC605.Location = new System.Drawing.Point(805, 210);
            this.textBoxC605.Name = "textBoxC605";
            this.textBoxC605.ReadOnly = true;
            this.textBoxC605.Size = new System.Drawing.Size(135, 21);
            this.textBoxC605.TabIndex = 249;
            // textBoxC608
            this.textBoxC608.BackColor = System.Drawing.Color.White;
            this.textBoxC608.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC608.ForeColor = System.Drawing.Color.Black;
            this.textBoxC608.Location = new System.Drawing.Point(805, 285);
            this.textBoxC608.Name = "textBoxC608";
            this.textBoxC608.ReadOnly = true;
            this.textBoxC608.Size = new System.Drawing.Size(135, 21);
            this.textBoxC608.TabIndex = 252;
            // textBoxC606
            this.textBoxC606.BackColor = System.Drawing.Color.White;
            this.textBoxC606.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC606.ForeColor = System.Drawing.Color.Black;
            this.textBoxC606.Location = new System.Drawing.Point(805, 235);
            this.textBoxC606.Name = "textBoxC606";
            this.textBoxC606.ReadOnly = true;
            this.textBoxC606.Size = new System.Drawing.Size(135, 21);
            this.textBoxC606.TabIndex = 250;
            // textBoxC607
            this.textBoxC607.BackColor = System.Drawing.Color.White;
            this.textBoxC607.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC607.ForeColor = System.Drawing.Color.Black;
            this.textBoxC607.Location = new System.Drawing.Point(805, 260);
            this.textBoxC607.Name = "textBoxC607";
            this.textBoxC607.ReadOnly = true;
            this.textBoxC607.Size = new System.Drawing.Size(135, 21);
            this.textBoxC607.TabIndex = 251;
            // textBoxC101
            this.textBoxC101.BackColor = System.Drawing.Color.White;
            this.textBoxC101.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC101.ForeColor = System.Drawing.Color.Black;
            this.textBoxC101.Location = new System.Drawing.Point(100, 108);
            this.textBoxC101.Name = "textBoxC101";
            this.textBoxC101.ReadOnly = true;
            this.textBoxC101.Size = new System.Drawing.Size(135, 21);
            this.textBoxC101.TabIndex = 276;
            // textBoxC112
            this.textBoxC112.BackColor = System.Drawing.Color.White;
            this.textBoxC112.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC112.ForeColor = System.Drawing.Color.Black;
            this.textBoxC112.Location = new System.Drawing.Point(100, 385);
            this.textBoxC112.Name = "textBoxC112";
            this.textBoxC112.ReadOnly = true;
            this.textBoxC112.Size = new System.Drawing.Size(135, 21);
            this.textBoxC112.TabIndex = 287;
            // textBoxC111
            this.textBoxC111.BackColor = System.Drawing.Color.White;
            this.textBoxC111.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC111.ForeColor = System.Drawing.Color.Black;
            this.textBoxC111.Location = new System.Drawing.Point(100, 360);
            this.textBoxC111.Name = "textBoxC111";
            this.textBoxC111.ReadOnly = true;
            this.textBoxC111.Size = new System.Drawing.Size(135, 21);
            this.textBoxC111.TabIndex = 286;
            // textBoxC102
            this.textBoxC102.BackColor = System.Drawing.Color.White;
            this.textBoxC102.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC102.ForeColor = System.Drawing.Color.Black;
            this.textBoxC102.Location = new System.Drawing.Point(100, 135);
            this.textBoxC102.Name = "textBoxC102";
            this.textBoxC102.ReadOnly = true;
            this.textBoxC102.Size = new System.Drawing.Size(135, 21);
            this.textBoxC102.TabIndex = 277;
            // textBoxC117
            this.textBoxC117.BackColor = System.Drawing.Color.White;
            this.textBoxC117.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC117.ForeColor = System.Drawing.Color.Black;
            this.textBoxC117.Location = new System.Drawing.Point(100, 510);
            this.textBoxC117.Name = "textBoxC117";
            this.textBoxC117.ReadOnly = true;
            this.textBoxC117.Size = new System.Drawing.Size(135, 21);
            this.textBoxC117.TabIndex = 292;
            // textBoxC103
            this.textBoxC103.BackColor = System.Drawing.Color.White;
            this.textBoxC103.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC103.ForeColor = System.Drawing.Color.Black;
            this.textBoxC103.Location = new System.Drawing.Point(100, 160);
            this.textBoxC103.Name = "textBoxC103";
            this.textBoxC103.ReadOnly = true;
            this.textBoxC103.Size = new System.Drawing.Size(135, 21);
            this.textBoxC103.TabIndex = 278;
            // textBoxC116
            this.textBoxC116.BackColor = System.Drawing.Color.White;
            this.textBoxC116.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC116.ForeColor = System.Drawing.Color.Black;
            this.textBoxC116.Location = new System.Drawing.Point(100, 485);
            this.textBoxC116.Name = "textBoxC116";
            this.textBoxC116.ReadOnly = true;
            this.textBoxC116.Size = new System.Drawing.Size(135, 21);
            this.textBoxC116.TabIndex = 291;
            // textBoxC110
            this.textBoxC110.BackColor = System.Drawing.Color.White;
            this.textBoxC110.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC110.ForeColor = System.Drawing.Color.Black;
            this.textBoxC110.Location = new System.Drawing.Point(100, 335);
            this.textBoxC110.Name = "textBoxC110";
            this.textBoxC110.ReadOnly = true;
            this.textBoxC110.Size = new System.Drawing.Size(135, 21);
            this.textBoxC110.TabIndex = 285;
            // textBoxC115
            this.textBoxC115.BackColor = System.Drawing.Color.White;
            this.textBoxC115.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC115.ForeColor = System.Drawing.Color.Black;
            this.textBoxC115.Location = new System.Drawing.Point(100, 460);
            this.textBoxC115.Name = "textBoxC115";
            this.textBoxC115.ReadOnly = true;
            this.textBoxC115.Size = new System.Drawing.Size(135, 21);
            this.textBoxC115.TabIndex = 290;
            // textBoxC104
            this.textBoxC104.BackColor = System.Drawing.Color.White;
            this.textBoxC104.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC104.ForeColor = System.Drawing.Color.Black;
            this.textBoxC104.Location = new System.Drawing.Point(100, 185);
            this.textBoxC104.Name = "textBoxC104";
            this.textBoxC104.ReadOnly = true;
            this.textBoxC104.Size = new System.Drawing.Size(135, 21);
            this.textBoxC104.TabIndex = 279;
            // textBoxC114
            this.textBoxC114.BackColor = System.Drawing.Color.White;
            this.textBoxC114.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC114.ForeColor = System.Drawing.Color.Black;
            this.textBoxC114.Location = new System.Drawing.Point(100, 435);
            this.textBoxC114.Name = "textBoxC114";
            this.textBoxC114.ReadOnly = true;
            this.textBoxC114.Size = new System.Drawing.Size(135, 21);
            this.textBoxC114.TabIndex = 289;
            // textBoxC109
            this.textBoxC109.BackColor = System.Drawing.Color.White;
            this.textBoxC109.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC109.ForeColor = System.Drawing.Color.Black;
            this.textBoxC109.Location = new System.Drawing.Point(100, 310);
            this.textBoxC109.Name = "textBoxC109";
            this.textBoxC109.ReadOnly = true;
            this.textBoxC109.Size = new System.Drawing.Size(135, 21);
            this.textBoxC109.TabIndex = 284;
            // textBoxC113
            this.textBoxC113.BackColor = System.Drawing.Color.White;
            this.textBoxC113.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC113.ForeColor = System.Drawing.Color.Black;
            this.textBoxC113.Location = new System.Drawing.Point(100, 410);
            this.textBoxC113.Name = "textBoxC113";
            this.textBoxC113.ReadOnly = true;
            this.textBoxC113.Size = new System.Drawing.Size(135, 21);
            this.textBoxC113.TabIndex = 288;
            // textBoxC105
            this.textBoxC105.BackColor = System.Drawing.Color.White;
            this.textBoxC105.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC105.ForeColor = System.Drawing.Color.Black;
            this.textBoxC105.Location = new System.Drawing.Point(100, 210);
            this.textBoxC105.Name = "textBoxC105";
            this.textBoxC105.ReadOnly = true;
            this.textBoxC105.Size = new System.Drawing.Size(135, 21);
            this.textBoxC105.TabIndex = 280;
            // textBoxC108
            this.textBoxC108.BackColor = System.Drawing.Color.White;
            this.textBoxC108.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC108.ForeColor = System.Drawing.Color.Black;
            this.textBoxC108.Location = new System.Drawing.Point(100, 285);
            this.textBoxC108.Name = "textBoxC108";
            this.textBoxC108.ReadOnly = true;
            this.textBoxC108.Size = new System.Drawing.Size(135, 21);
            this.textBoxC108.TabIndex = 283;
            // textBoxC106
            this.textBoxC106.BackColor = System.Drawing.Color.White;
            this.textBoxC106.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC106.ForeColor = System.Drawing.Color.Black;
            this.textBoxC106.Location = new System.Drawing.Point(100, 235);
            this.textBoxC106.Name = "textBoxC106";
            this.textBoxC106.ReadOnly = true;
            this.textBoxC106.Size = new System.Drawing.Size(135, 21);
            this.textBoxC106.TabIndex = 281;
            // textBoxC107
            this.textBoxC107.BackColor = System.Drawing.Color.White;
            this.textBoxC107.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC107.ForeColor = System.Drawing.Color.Black;
            this.textBoxC107.Location = new System.Drawing.Point(100, 260);
            this.textBoxC107.Name = "textBoxC107";
            this.textBoxC107.ReadOnly = true;
            this.textBoxC107.Size = new System.Drawing.Size(135, 21);
            this.textBoxC107.TabIndex = 282;
            // textBoxC118
            this.textBoxC118.BackColor = System.Drawing.Color.White;
            this.textBoxC118.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC118.ForeColor = System.Drawing.Color.Black;
            this.textBoxC118.Location = new System.Drawing.Point(100, 538);
            this.textBoxC118.Name = "textBoxC118";
            this.textBoxC118.ReadOnly = true;
            this.textBoxC118.Size = new System.Drawing.Size(135, 21);
            this.textBoxC118.TabIndex = 293;
            // groupBoxComponentList
            this.groupBoxComponentList.Controls.Add(this.button1);
            this.groupBoxComponentList.Controls.Add(this.label3);
            this.groupBoxComponentList.Controls.Add(this.textBoxC120);
            this.groupBoxComponentList.Controls.Add(this.textBoxC620);
            this.groupBoxComponentList.Controls.Add(this.textBoxC520);
            this.groupBoxComponentList.Controls.Add(this.textBoxC420);
            this.groupBoxComponentList.Controls.Add(this.textBoxC320);
            this.groupBoxComponentList.Controls.Add(this.textBoxC220);
            this.groupBoxComponentList.Controls.Add(this.buttonE20);
            this.groupBoxComponentList.Controls.Add(this.textBoxC119);
            this.groupBoxComponentList.Controls.Add(this.textBoxC619);
            this.groupBoxComponentList.Controls.Add(this.textBoxC519);
            this.groupBoxComponentList.Controls.Add(this.textBoxC419);
            this.groupBoxComponentList.Controls.Add(this.textBoxC319);
            this.groupBoxComponentList.Controls.Add(this.textBoxC219);
            this.groupBoxComponentList.Controls.Add(this.buttonE19);
            this.groupBoxComponentList.Controls.Add(this.textBoxC118);
            this.groupBoxComponentList.Controls.Add(this.textBoxC107);
            this.groupBoxComponentList.Controls.Add(this.textBoxC106);
            this.groupBoxComponentList.Controls.Add(this.textBoxC108);
            this.groupBoxComponentList.Controls.Add(this.textBoxC105);
            this.groupBoxComponentList.Controls.Add(this.textBoxC113);
            this.groupBoxComponentList.Controls.Add(this.textBoxC109);
            this.groupBoxComponentList.Controls.Add(this.textBoxC114);
            this.groupBoxComponentList.Controls.Add(this.textBoxC104);
            this.groupBoxComponentList.Controls.Add(this.textBoxC115);
            this.groupBoxComponentList.Controls.Add(this.textBoxC110);
            this.groupBoxComponentList.Controls.Add(this.textBoxC116);
            this.groupBoxComponentList.Controls.Add(this.textBoxC103);
            this.groupBoxComponentList.Controls.Add(this.textBoxC117);
            this.groupBoxComponentList.Controls.Add(this.textBoxC102);
            this.groupBoxComponentList.Controls.Add(this.textBoxC111);
            this.groupBoxComponentList.Controls.Add(this.textBoxC112);
            this.groupBoxComponentList.Controls.Add(this.textBoxC101);
            this.groupBoxComponentList.Controls.Add(this.textBoxC607);
            this.groupBoxComponentList.Controls.Add(this.textBoxC606);
            this.groupBoxComponentList.Controls.Add(this.textBoxC608);
            this.groupBoxComponentList.Controls.Add(this.textBoxC605);
            this.groupBoxComponentList.Controls.Add(this.textBoxC613);
            this.groupBoxComponentList.Controls.Add(this.textBoxC609);
            this.groupBoxComponentList.Controls.Add(this.textBoxC614);
            this.groupBoxComponentList.Controls.Add(this.textBoxC604);
            this.groupBoxComponentList.Controls.Add(this.textBoxC615);
            this.groupBoxComponentList.Controls.Add(this.textBoxC610);
            this.groupBoxComponentList.Controls.Add(this.textBoxC616);
            this.groupBoxComponentList.Controls.Add(this.textBoxC603);
            this.groupBoxComponentList.Controls.Add(this.textBoxC617);
            this.groupBoxComponentList.Controls.Add(this.textBoxC602);
            this.groupBoxComponentList.Controls.Add(this.textBoxC618);
            this.groupBoxComponentList.Controls.Add(this.textBoxC611);
            this.groupBoxComponentList.Controls.Add(this.textBoxC612);
            this.groupBoxComponentList.Controls.Add(this.textBoxC507);
            this.groupBoxComponentList.Controls.Add(this.textBoxC506);
            this.groupBoxComponentList.Controls.Add(this.textBoxC508);
            this.groupBoxComponentList.Controls.Add(this.textBoxC505);
            this.groupBoxComponentList.Controls.Add(this.textBoxC513);
            this.groupBoxComponentList.Controls.Add(this.textBoxC509);
            this.groupBoxComponentList.Controls.Add(this.textBoxC514);
            this.groupBoxComponentList.Controls.Add(this.textBoxC504);
            this.groupBoxComponentList.Controls.Add(this.textBoxC515);
            this.groupBoxComponentList.Controls.Add(this.textBoxC510);
            this.groupBoxComponentList.Controls.Add(this.textBoxC516);
            this.groupBoxComponentList.Controls.Add(this.textBoxC503);
            this.groupBoxComponentList.Controls.Add(this.textBoxC517);
            this.groupBoxComponentList.Controls.Add(this.textBoxC502);
            this.groupBoxComponentList.Controls.Add(this.textBoxC518);
            this.groupBoxComponentList.Controls.Add(this.textBoxC511);
            this.groupBoxComponentList.Controls.Add(this.textBoxC512);
            this.groupBoxComponentList.Controls.Add(this.textBoxC407);
            this.groupBoxComponentList.Controls.Add(this.textBoxC406);
            this.groupBoxComponentList.Controls.Add(this.textBoxC408);
            this.groupBoxComponentList.Controls.Add(this.textBoxC405);
            this.groupBoxComponentList.Controls.Add(this.textBoxC413);
            this.groupBoxComponentList.Controls.Add(this.textBoxC409);
            this.groupBoxComponentList.Controls.Add(this.textBoxC414);
            this.groupBoxComponentList.Controls.Add(this.textBoxC404);
            this.groupBoxComponentList.Controls.Add(this.textBoxC415);
            this.groupBoxComponentList.Controls.Add(this.textBoxC410);
            this.groupBoxComponentList.Controls.Add(this.textBoxC416);
            this.groupBoxComponentList.Controls.Add(this.textBoxC403);
            this.groupBoxComponentList.Controls.Add(this.textBoxC417);
            this.groupBoxComponentList.Controls.Add(this.textBoxC402);
            this.groupBoxComponentList.Controls.Add(this.textBoxC418);
            this.groupBoxComponentList.Controls.Add(this.textBoxC411);
            this.groupBoxComponentList.Controls.Add(this.textBoxC412);
            this.groupBoxComponentList.Controls.Add(this.textBoxC307);
            this.groupBoxComponentList.Controls.Add(this.textBoxC306);
            this.groupBoxComponentList.Controls.Add(this.textBoxC308);
            this.groupBoxComponentList.Controls.Add(this.textBoxC305);
            this.groupBoxComponentList.Controls.Add(this.textBoxC313);
            this.groupBoxComponentList.Controls.Add(this.textBoxC309);
            this.groupBoxComponentList.Controls.Add(this.textBoxC314);
            this.groupBoxComponentList.Controls.Add(this.textBoxC304);
            this.groupBoxComponentList.Controls.Add(this.textBoxC315);
            this.groupBoxComponentList.Controls.Add(this.textBoxC310);
            this.groupBoxComponentList.Controls.Add(this.textBoxC316);
            this.groupBoxComponentList.Controls.Add(this.textBoxC303);
            this.groupBoxComponentList.Controls.Add(this.textBoxC317);
            this.groupBoxComponentList.Controls.Add(this.textBoxC302);
            this.groupBoxComponentList.Controls.Add(this.textBoxC318);
            this.groupBoxComponentList.Controls.Add(this.textBoxC311);
            this.groupBoxComponentList.Controls.Add(this.textBoxC312);
            this.groupBoxComponentList.Controls.Add(this.textBoxC207);
            this.groupBoxComponentList.Controls.Add(this.textBoxC206);
            this.groupBoxComponentList.Controls.Add(this.textBoxC208);
            this.groupBoxComponentList.Controls.Add(this.textBoxC205);
            this.groupBoxComponentList.Controls.Add(this.textBoxC213);
            this.groupBoxComponentList.Controls.Add(this.textBoxC209);
            this.groupBoxComponentList.Controls.Add(this.textBoxC214);
            this.groupBoxComponentList.Controls.Add(this.textBoxC204);
            this.groupBoxComponentList.Controls.Add(this.textBoxC215);
            this.groupBoxComponentList.Controls.Add(this.textBoxC210);
            this.groupBoxComponentList.Controls.Add(this.textBoxC216);
            this.groupBoxComponentList.Controls.Add(this.textBoxC203);
            this.groupBoxComponentList.Controls.Add(this.textBoxC217);
            this.groupBoxComponentList.Controls.Add(this.textBoxC202);
            this.groupBoxComponentList.Controls.Add(this.textBoxC218);
            this.groupBoxComponentList.Controls.Add(this.textBoxC211);
            this.groupBoxComponentList.Controls.Add(this.textBoxC212);
            this.groupBoxComponentList.Controls.Add(this.textBoxC601);
            this.groupBoxComponentList.Controls.Add(this.textBoxC501);
            this.groupBoxComponentList.Controls.Add(this.textBoxC401);
            this.groupBoxComponentList.Controls.Add(this.textBoxC301);
            this.groupBoxComponentList.Controls.Add(this.textBoxC201);
            this.groupBoxComponentList.Controls.Add(this.buttonDelete);
            this.groupBoxComponentList.Controls.Add(this.buttonNext);
            this.groupBoxComponentList.Controls.Add(this.buttonDown);
            this.groupBoxComponentList.Controls.Add(this.buttonPrevious);
            this.groupBoxComponentList.Controls.Add(this.buttonUp);
            this.groupBoxComponentList.Controls.Add(this.buttonE12);
            this.groupBoxComponentList.Controls.Add(this.buttonE13);
            this.groupBoxComponentList.Controls.Add(this.buttonE14);
            this.groupBoxComponentList.Controls.Add(this.buttonE15);
            this.groupBoxComponentList.Controls.Add(this.buttonE16);
            this.groupBoxComponentList.Controls.Add(this.buttonE17);
            this.groupBoxComponentList.Controls.Add(this.buttonE18);
            this.groupBoxComponentList.Controls.Add(this.buttonE11);
            this.groupBoxComponentList.Controls.Add(this.buttonE10);
            this.groupBoxComponentList.Controls.Add(this.buttonE2);
            this.groupBoxComponentList.Controls.Add(this.buttonE3);
            this.groupBoxComponentList.Controls.Add(this.buttonE4);
            this.groupBoxComponentList.Controls.Add(this.buttonE5);
            this.groupBoxComponentList.Controls.Add(this.buttonE6);
            this.groupBoxComponentList.Controls.Add(this.buttonE7);
            this.groupBoxComponentList.Controls.Add(this.buttonE8);
            this.groupBoxComponentList.Controls.Add(this.buttonE9);
            this.groupBoxComponentList.Controls.Add(this.buttonE1);
            this.groupBoxComponentList.Controls.Add(this.groupBoxColumn);
            this.groupBoxComponentList.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxComponentList.ForeColor = System.Drawing.Color.Red;
            this.groupBoxComponentList.Location = new System.Drawing.Point(12, 46);
            this.groupBoxComponentList.Name = "groupBoxComponentList";
            this.groupBoxComponentList.Size = new System.Drawing.Size(960, 654);
            this.groupBoxComponentList.TabIndex = 199;
            this.groupBoxComponentList.TabStop = false;
            // button1
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.ForeColor = System.Drawing.Color.Green;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(59, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 28);
            this.button1.TabIndex = 337;
            this.button1.UseVisualStyleBackColor = false;
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(90, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 338;
            this.label3.Text = "（項目番号をクリック）";
            // textBoxC120
            this.textBoxC120.BackColor = System.Drawing.Color.White;
            this.textBoxC120.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC120.ForeColor = System.Drawing.Color.Black;
            this.textBoxC120.Location = new System.Drawing.Point(100, 590);
            this.textBoxC120.Name = "textBoxC120";
            this.textBoxC120.ReadOnly = true;
            this.textBoxC120.Size = new System.Drawing.Size(135, 21);
            this.textBoxC120.TabIndex = 307;
            // textBoxC620
            this.textBoxC620.BackColor = System.Drawing.Color.White;
            this.textBoxC620.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC620.ForeColor = System.Drawing.Color.Black;
            this.textBoxC620.Location = new System.Drawing.Point(805, 590);
            this.textBoxC620.Name = "textBoxC620";
            this.textBoxC620.ReadOnly = true;
            this.textBoxC620.Size = new System.Drawing.Size(135, 21);
            this.textBoxC620.TabIndex = 306;
            // textBoxC520
            this.textBoxC520.BackColor = System.Drawing.Color.White;
            this.textBoxC520.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC520.ForeColor = System.Drawing.Color.Black;
            this.textBoxC520.Location = new System.Drawing.Point(664, 590);
            this.textBoxC520.Name = "textBoxC520";
            this.textBoxC520.ReadOnly = true;
            this.textBoxC520.Size = new System.Drawing.Size(135, 21);
            this.textBoxC520.TabIndex = 305;
            // textBoxC420
            this.textBoxC420.BackColor = System.Drawing.Color.White;
            this.textBoxC420.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC420.ForeColor = System.Drawing.Color.Black;
            this.textBoxC420.Location = new System.Drawing.Point(523, 590);
            this.textBoxC420.Name = "textBoxC420";
            this.textBoxC420.ReadOnly = true;
            this.textBoxC420.Size = new System.Drawing.Size(135, 21);
            this.textBoxC420.TabIndex = 304;
            // textBoxC320
            this.textBoxC320.BackColor = System.Drawing.Color.White;
            this.textBoxC320.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC320.ForeColor = System.Drawing.Color.Black;
            this.textBoxC320.Location = new System.Drawing.Point(382, 590);
            this.textBoxC320.Name = "textBoxC320";
            this.textBoxC320.ReadOnly = true;
            this.textBoxC320.Size = new System.Drawing.Size(135, 21);
            this.textBoxC320.TabIndex = 303;
            // textBoxC220
            this.textBoxC220.BackColor = System.Drawing.Color.White;
            this.textBoxC220.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC220.ForeColor = System.Drawing.Color.Black;
            this.textBoxC220.Location = new System.Drawing.Point(241, 590);
            this.textBoxC220.Name = "textBoxC220";
            this.textBoxC220.ReadOnly = true;
            this.textBoxC220.Size = new System.Drawing.Size(135, 21);
            this.textBoxC220.TabIndex = 302;
            // buttonE20
            this.buttonE20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE20.ForeColor = System.Drawing.Color.Green;
            this.buttonE20.Location = new System.Drawing.Point(59, 590);
            this.buttonE20.Name = "buttonE20";
            this.buttonE20.Size = new System.Drawing.Size(35, 21);
            this.buttonE20.TabIndex = 301;
            this.buttonE20.Text = "20";
            this.buttonE20.UseVisualStyleBackColor = true;
            this.buttonE20.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // textBoxC119
            this.textBoxC119.BackColor = System.Drawing.Color.White;
            this.textBoxC119.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC119.ForeColor = System.Drawing.Color.Black;
            this.textBoxC119.Location = new System.Drawing.Point(100, 563);
            this.textBoxC119.Name = "textBoxC119";
            this.textBoxC119.ReadOnly = true;
            this.textBoxC119.Size = new System.Drawing.Size(135, 21);
            this.textBoxC119.TabIndex = 300;
            // textBoxC619
            this.textBoxC619.BackColor = System.Drawing.Color.White;
            this.textBoxC619.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC619.ForeColor = System.Drawing.Color.Black;
            this.textBoxC619.Location = new System.Drawing.Point(805, 563);
            this.textBoxC619.Name = "textBoxC619";
            this.textBoxC619.ReadOnly = true;
            this.textBoxC619.Size = new System.Drawing.Size(135, 21);
            this.textBoxC619.TabIndex = 299;
            // textBoxC519
            this.textBoxC519.BackColor = System.Drawing.Color.White;
            this.textBoxC519.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC519.ForeColor = System.Drawing.Color.Black;
            this.textBoxC519.Location = new System.Drawing.Point(664, 563);
            this.textBoxC519.Name = "textBoxC519";
            this.textBoxC519.ReadOnly = true;
            this.textBoxC519.Size = new System.Drawing.Size(135, 21);
            this.textBoxC519.TabIndex = 298;
            // textBoxC419
            this.textBoxC419.BackColor = System.Drawing.Color.White;
            this.textBoxC419.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC419.ForeColor = System.Drawing.Color.Black;
            this.textBoxC419.Location = new System.Drawing.Point(523, 563);
            this.textBoxC419.Name = "textBoxC419";
            this.textBoxC419.ReadOnly = true;
            this.textBoxC419.Size = new System.Drawing.Size(135, 21);
            this.textBoxC419.TabIndex = 297;
            // textBoxC319
            this.textBoxC319.BackColor = System.Drawing.Color.White;
            this.textBoxC319.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC319.ForeColor = System.Drawing.Color.Black;
            this.textBoxC319.Location = new System.Drawing.Point(382, 563);
            this.textBoxC319.Name = "textBoxC319";
            this.textBoxC319.ReadOnly = true;
            this.textBoxC319.Size = new System.Drawing.Size(135, 21);
            this.textBoxC319.TabIndex = 296;
            // textBoxC219
            this.textBoxC219.BackColor = System.Drawing.Color.White;
            this.textBoxC219.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC219.ForeColor = System.Drawing.Color.Black;
            this.textBoxC219.Location = new System.Drawing.Point(241, 563);
            this.textBoxC219.Name = "textBoxC219";
            this.textBoxC219.ReadOnly = true;
            this.textBoxC219.Size = new System.Drawing.Size(135, 21);
            this.textBoxC219.TabIndex = 295;
            // buttonE19
            this.buttonE19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE19.ForeColor = System.Drawing.Color.Green;
            this.buttonE19.Location = new System.Drawing.Point(59, 563);
            this.buttonE19.Name = "buttonE19";
            this.buttonE19.Size = new System.Drawing.Size(35, 21);
            this.buttonE19.TabIndex = 294;
            this.buttonE19.Text = "19";
            this.buttonE19.UseVisualStyleBackColor = true;
            this.buttonE19.Click += new System.EventHandler(this.DF_ButtonRow_Clicked);
            // labelMessage
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(44, 713);
            this.labelMessage.MaximumSize = new System.Drawing.Size(450, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 269;
            this.labelMessage.Text = "・";
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(12, 6);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 336;
            this.labelDescription.Text = "・　";
            // V3_FormDF_KWMultiple_Edit
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 742);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxKWTable);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonUpdateDB);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxComponentList);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　(KWMultiple-Edit)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxColumn.ResumeLayout(false);
            this.groupBoxColumn.PerformLayout();
            this.groupBoxComponentList.ResumeLayout(false);
            this.groupBoxComponentList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
