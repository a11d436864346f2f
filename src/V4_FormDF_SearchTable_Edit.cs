using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace DF_FileSearch {

	/// <summary>
	/// Dialog for one binder's filter conditions. Results are left in the public sSearchTable
	/// fields, the file-type flags, bRedisplayImageList and sComplete. sComplete is "COMPLETED"
	/// only after the apply or reset button.
	/// </summary>
	public class V4_FormDF_SearchTable_Edit : System.Windows.Forms.Form {

		private const int iSearchNameNumMax  = 200;
		private const int iSearchTableEntryNum  = 15;
		private const int iFileTypeNumTotal  = 12;
		private const int iOptionGroupNumMax  = 4;
		private const int iOptionEntryNumMax  = 21;
		private const int iSearchWordNumber  = 100;
		private const int iKWTableEntryNumMax  = 2000;
		private const int iKWSetTableEntryNum  = 12;
		private const int iKWComponentTableEntryNum  = 23;
		private const int iKWRuleTableEntryWidth  = 3;
		private const int iKWSetEntryTableEntryNum  = 4;
		private const int iKWSetEntryTableEntryWidth  = 3;
		private const int iKWNamePosition = 2;
		private const int iKWIDPosition = 1;
		private const int iKWGroupNamePosition = 11;
		private const int iKWComponentUsed = 100;
		private const int iKWComponentItemNum  = 20;
		private const int iCheckBoxColorNumMax  = 6;

		private int iSearchNameNumTotal;
		private int iSearchNameNumCurrent;
		private int iListViewItemSelectedIndex;
		private int iListViewItemSelectedIndexPrevious;
		private string sMyFolderOptionFull;
		private int iOptionGroupNum;
		private bool bPulldownOPT1;
		private bool bPulldownOPT2;
		private bool bPulldownOPT3;
		private bool bPulldownOPT4;
		private int iYear1;
		private int iMonth1;
		private int iDay1;
		private int iYear2;
		private int iMonth2;
		private int iDay2;
		public long lDate1;
		public long lDate2;
		public long lDateOneWeek;
		public bool bDisplayAllFolder;
		public bool bFileTypeWord;
		public bool bFileTypeExcel;
		public bool bFileTypePowerPoint;
		public bool bFileTypeImage;
		public bool bFileTypeHTML;
		public bool bFileTypePDF;
		public bool bFileTypeFX;
		public bool bFileTypeCSV;
		public bool bFileTypeExe;
		public bool bFileTypeDll;
		public bool bFileTypeOther;
		public bool bFileTypeAll;
		public int iSearchFileTypeInputNum;
		public int iKWSetTableNum;
		public int iKWComponentTableNum;
		public int iKWRuleTableNum;
		public int iKWSetEntryTableNum;

		public int iSearchTableNumberDays;
		public bool bSearchStart;
		public bool bRedisplayImageList;
		public bool bResetStatus;

		/// <summary>
		/// Holds up to iSearchNameNumMax (200) saved tables of iSearchTableEntryNum (15) columns
		/// each. See DF_Display_SearchData for the column order.
		/// </summary>
		private string[,] sSearchNameList    = new string[iSearchNameNumMax, iSearchTableEntryNum];
		private int[]     iSearchTableIndex  = new int[iSearchNameNumMax];

		private string sRuleTopFolderNameFull = "";
		private string sRuleName  = "";
		public  string sSearchTableName  = "";
		public  string sSearchTableFileName = "";
		public  string sSearchTableWord = "";
		public  string sSearchTableColor = "";
		public  string sSearchTableType = "OR";
		public  string sSearchTableDateSearch  = "";
		public  string sSearchTableDateType    = "";
		public  string sSearchTableDatePeriod = "";
		public  string sSearchTableDate1 = "";
		public  string sSearchTableDate2 = "";
		public  string sSearchTableRuleFolder = "";
		public  string sSearchTableData = "";
		public  string sSearchTableFileType = "";
		public  string sSearchTableFileTypeFreeForm = "";
		public  string sSearchTableNumberDay = "";
		/// <summary>
		/// "EDITED" makes the back button and form closing ask before discarding changes.
		/// </summary>
		public string sEdited = "NONE";
		private string sListViewItemClicked = "NONE";

		private string[] sOptionGroup     = new string[iOptionGroupNumMax];
		private string[] sCSVLineOption   = new string[iOptionGroupNumMax];
		private string[] sOptionEntry1    = new string[iOptionEntryNumMax];
		private string[] sOptionEntry2    = new string[iOptionEntryNumMax];
		private string[] sOptionEntry3    = new string[iOptionEntryNumMax];
		private string[] sOptionEntry4    = new string[iOptionEntryNumMax];
		private string[] sOptionEntryCSV1 = new string[iOptionEntryNumMax];
		private string[] sOptionEntryCSV2 = new string[iOptionEntryNumMax];
		private string[] sOptionEntryCSV3 = new string[iOptionEntryNumMax];
		private string[] sOptionEntryCSV4 = new string[iOptionEntryNumMax];
		private int[] iOptionEntryNum = new int[iOptionGroupNumMax];

		private string sTopFolderFull  = "";
		private string sTopURLBase   = "";
		private string sFolderName   = "";

		public string sNodeSelectedFull = "";
		public string sBackCheck = "NON";  // グループ画面から戻ってきた時の判定
		private string sFileImage = "IMAGE";  // IMAGE:画像整理, FILE:ファイル圧縮

		public string sComplete = "NONE";
		private string sEditSetup = "EDIT";
		private string sRuleSelected = "RULE";
		private string sCheckAccessed = "NONE";
		private string sCheckSelected = "NONE";
		private string sCheckDeleted = "NONE";

		public string sSearchFileTypeInputRaw = "";
		/// <summary>
		/// Positions 0 to 11; DF_SearchTable_ReceveBack shows which file type each one stands for.
		/// </summary>
		public bool[] bFileTypeList  = new bool[iFileTypeNumTotal];
		public string[] sSearchFileTypeInputList = new string[iSearchWordNumber];
		public string sSearchOperation = "NEW";

		private DFDataFile dataFile = new DFDataFile();

		public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
		public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
		public string[,] sKWRuleTable = new string[iKWTableEntryNumMax, iKWRuleTableEntryWidth];
		public string[,] sKWSetEntryTable = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];

		public string[,] CPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		public string[,] RuleCPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		private string sCheckDelete = "NONE";
		private string sShioriNamePrevious = "";
		private int iListView_IndexNew;
		public string sSearchTarget = "FileName";
		private string sCSVOrSQL = "SQL";

		private bool[] bColorTable  = new bool[iCheckBoxColorNumMax];

		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		private Button buttonBack;
		private TextBox textBoxKW;
		private GroupBox groupBoxDate;
		private Label labelDateEndDay;
		private GroupBox groupBoxDateType;
		private RadioButton radioButtonDateBetween;
		private RadioButton radioButtonDateBefore;
		private RadioButton radioButtonDateAfter;
		private ComboBox comboBoxDateDay1;
		private Label labelDateEndMonth;
		private ComboBox comboBoxDateYear1;
		private ComboBox comboBoxDateMonth1;
		private Label labelDateEndYear;
		private ComboBox comboBoxDateYear2;
		private ComboBox comboBoxDateMonth2;
		private Label labelDateEnd;
		private ComboBox comboBoxDateDay2;
		private Label labelDateStart;
		private Label labelDateStartDay;
		private Label labelDateStartYear;
		private Label labelDateStartMonth;
		private Label labelRuleTitle;
		private Button buttonUpdateDB;
		private Label labelRuleName;
		private CheckBox checkBoxDateNO;
		private Label labelMessage;
		private GroupBox groupBoxDate1;
		private GroupBox groupBoxDate2;
		private Label labelRuleURL;
		private TextBox textBoxFileType;
		private Button buttonFileType;
		private Button buttonReset;
		private RadioButton radioButtonDateSpecified;
		private Button buttonTag;
		private GroupBox groupBoxDayInput;
		private RadioButton radioButtonDayInputWeek;
		private RadioButton radioButtonDayInputNumber;
		private Label label1;
		private TextBox textBoxDayInputNumber;
		private ContextMenuStrip DFContextMenuStrip;
		private Button buttonColorSelection;

		private Button buttonKWMultiple;
		private TextBox textBoxColor;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Button buttonKWSingle;
		private Label labelDescription;
		private Label label2;
		private RadioButton radioButtonDateModify;
		private RadioButton radioButtonDateCreate;
		private RadioButton radioButtonDateAccess;
		private RadioButton radioButtonSearchFileName;
		private RadioButton radioButtonSearchKWOnly;
		private RadioButton radioButtonSearchOR;
		private RadioButton radioButtonSearchNOR;
		private RadioButton radioButtonSearchAND;
		private RadioButton radioButtonSearchNAND;
		private GroupBox groupBoxLogic;
		private GroupBox groupBoxFileNameKW;
		private RadioButton radioButtonSearchFileNameKW;
		private TextBox textBoxFileName;
		private Label labelFileName;
		private Label labelKW;
		private RadioButton radioButtonDatePictureTaken;
		private IContainer components;

		/// <summary>
		/// Sets the file-organizing description and hides the tag button. No binder folder is
		/// loaded.
		/// </summary>
		public V4_FormDF_SearchTable_Edit() {
			this.InitializeComponent();

			//===== <2021.11.8> =====
			this.labelDescription.Text = "・　ファイル整理のフィルタ条件の設定ができます。";
			//=======================

			bSearchStart = true;
			sCheckAccessed = "NONE";
			this.buttonTag.Visible = false;
			this.labelMessage.Text = "";
			this.groupBoxDayInput.Visible = false;
			bRedisplayImageList = false;
			DF_TextBox_NumericInputOnly(this.textBoxDayInputNumber);

			//フォーカスを設定する
			this.textBoxKW.Select();
		}

		// construct
		public V4_FormDF_SearchTable_Edit(string ruleTopFolderNameFull, string ruleName, string ruleSelected, string fileImage, string editSetup) {

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();

			//===== <2021.11.8> =====
			this.labelDescription.Text = "・　写真整理のフィルタ条件の設定ができます。";
			//=======================

			if (editSetup == ("CSV")) {
				// sCSVOrSQL becomes "CSV" only when editSetup is "CSV". Every other value keeps
				// "SQL".
				sCSVOrSQL = "CSV";
			}

			bSearchStart = true;
			this.groupBoxDayInput.Visible = false;
			this.textBoxDayInputNumber.Enabled = false;
			this.labelMessage.Text = "";
			bRedisplayImageList = false;
			DF_TextBox_NumericInputOnly(this.textBoxDayInputNumber);

			sRuleTopFolderNameFull = ruleTopFolderNameFull;
			// These buttons open dialogs rooted at the binder folder, so they are hidden when that
			// folder does not exist.
			if (Directory.Exists(sRuleTopFolderNameFull) == false) {
				this.buttonTag.Visible = false;
				this.buttonColorSelection.Visible = false;
				this.buttonKWMultiple.Visible = false;
				this.buttonKWSingle.Visible = false;
			}
			sTopFolderFull = ruleTopFolderNameFull;
			sRuleName = ruleName;
			sFileImage = fileImage;
			// <2019.10.9> バインダー移行の時は、editSetupのタグに情報を入れているので、ここで値を取得しておく
			if (editSetup == ("SETUP-MIGRATION")) {
				editSetup = "SETUP";
			} else if (editSetup == ("OLD-FILE")) {
				this.groupBoxDate.Visible = false;
				editSetup = "SETUP";
			}
			sEditSetup = editSetup;
			// DF_Set_Calendar fills the date lists once, and DF_Set_InitialInputArea then hides
			// the date controls.
			DF_Set_Calendar();
			DF_Set_InitialInputArea();
			this.labelRuleName.Text = sRuleName;
			this.labelRuleURL.Text = sRuleTopFolderNameFull;
			if (sEditSetup == ("SETUP")) {
				//バインダー作成の初期パターン
				this.buttonUpdateDB.Text = "この条件でフィルタ";
				this.radioButtonSearchOR.Checked = true;
				if ((fileImage) == "IMAGE") {
					this.buttonFileType.Visible = false;
					this.textBoxFileType.Visible = false;
					this.radioButtonDatePictureTaken.Visible = false;
				} else {

					//===== <2021.11.8> =====
					this.labelDescription.Text = "・　ファイル整理のフィルタ条件の設定ができます。";
					//=======================

					this.radioButtonDatePictureTaken.Visible = false;
				}
			} else if (sEditSetup == ("SETUP-CSV")) {
				//バインダー作成の初期パターン
				this.buttonUpdateDB.Text = "この条件でフィルタ";
				this.labelRuleTitle.Visible = false;
				this.labelRuleName.Visible = false;
				this.labelRuleURL.Visible = false;
				this.textBoxColor.Visible = false;
				this.buttonKWMultiple.Visible = false;
				this.buttonKWSingle.Visible = false;
				this.buttonTag.Visible = false;
				this.buttonColorSelection.Visible = false;
				this.groupBoxDate.Visible = false;
				this.radioButtonSearchFileName.Checked = true;
				this.buttonFileType.Visible = false;
				this.textBoxFileType.Visible = false;
				this.sSearchTarget = "FileName";
				this.sSearchTableDateSearch = "NONE";
				if ((fileImage) == "IMAGE") {
					this.buttonFileType.Visible = false;
					this.textBoxFileType.Visible = false;
				} else {

					//===== <2021.11.8> =====
					this.labelDescription.Text = "・　ファイル整理のフィルタ条件の設定ができます。";
					//=======================

				}
			} else { // sEditSetup == ("EDIT") : メイン画面からのリストの編集
				this.DF_Reset_DisplayAreas();
				this.buttonUpdateDB.Text = "この条件でフィルタ";
				this.buttonBack.Text = "終了";
				// 右クリックで、表示中の「しおり」の並べ替え・削除のメニューを開く
				this.ContextMenuStrip = this.DFContextMenuStrip;
				if ((fileImage) == "IMAGE") {
					this.buttonFileType.Visible = false;
					this.textBoxFileType.Visible = false;

					//===== <2021.11.8> =====
					this.labelDescription.Text = "・　写真整理のフィルタ条件の設定ができます。";
					//=======================
				} else {

					//===== <2021.11.8> =====
					this.labelDescription.Text = "・　ファイル整理のフィルタ条件の設定ができます。";
					//=======================
				}

				//rule.iniの読み込み
				if (sRuleSelected == ("RULE")) {
					//table.ini(テーブルファイル）の読み込み
					this.DF_Read_SearchTable();
					this.DF_Display_SearchNames();
					if (iSearchNameNumTotal > 0) {
						iListViewItemSelectedIndex = 0;
						iListViewItemSelectedIndexPrevious = 0;
						this.DF_Display_SearchData();
					}
				}
				sCheckAccessed = "NONE";
			}
			if (sFileImage == "FILE") {
				this.groupBoxDate.Text = "ファイルの整理・作成・変更日付";
			} else {
				this.groupBoxDate.Text = "写真の整理・作成・撮影日付";
			}
			this.bPulldownOPT1 = true;
			this.bPulldownOPT2 = true;
			this.bPulldownOPT3 = true;
			this.bPulldownOPT4 = true;
			this.DF_KWGroup_CreateComboBoxEntries(sRuleTopFolderNameFull);
		}

		//===============================================================
		// Initial setup
		//===============================================================
		public void DF_Set_InitialInputArea() {
			//この設定を削除するとラジオボタンのなどのコンポーネントが表示される場合があるので注意！
			this.radioButtonDateCreate.Visible = false;
			this.radioButtonDateModify.Visible = false;
			this.radioButtonDateAccess.Visible = false;
			this.radioButtonDatePictureTaken.Visible = false;
			this.groupBoxDateType.Visible = false;
			this.groupBoxDayInput.Visible = false;
			this.DF_Display_DateInput("Date1", "OFF");
			this.DF_Display_DateInput("Date2", "OFF");
			textBoxFileType.Text = "";
		}

		public void DF_SearchTable_ReceveBack(string searchTableFileName, string searchTableType, string searchTableWord, string searchTableDateSearch, string searchTableDateType, string searchTableDatePeriod, string searchTableDate1, string searchTableDate2, string searchTableRuleFolder, string searchTableData, string searchFileTypeInputRaw, bool[] fileTypeList, int searchTableNumberDays, string searchTarget, string searchTableColor) {
			//seachTableDate1, Date2は整数の値を読み込むようになっている
			for (int i = 0; i < iFileTypeNumTotal; i++) {
				bFileTypeList[i] = fileTypeList[i];
			}
			// Fixed positions in bFileTypeList: 0 Word, 1 Excel, 2 PowerPoint, 3 Image, 4 HTML, 5
			// PDF, 6 FX, 7 CSV, 8 Exe, 9 Dll, 10 Other, 11 all types.
			bFileTypeWord = bFileTypeList[0];
			bFileTypeExcel = bFileTypeList[1];
			bFileTypePowerPoint = bFileTypeList[2];
			bFileTypeImage = bFileTypeList[3];
			bFileTypeHTML = bFileTypeList[4];
			bFileTypePDF = bFileTypeList[5];
			bFileTypeFX = bFileTypeList[6];
			bFileTypeCSV = bFileTypeList[7];
			bFileTypeExe = bFileTypeList[8];
			bFileTypeDll = bFileTypeList[9];
			bFileTypeOther = bFileTypeList[10];
			// iKWGroupNamePosition equals 11, which is the all-types position.
			bFileTypeAll = bFileTypeList[iKWGroupNamePosition];
			sSearchFileTypeInputRaw = searchFileTypeInputRaw;

			// This reset runs after the file types are copied and before the other fields are set.
			// It clears sSearchTableName, which the caller does not supply.
			DF_Reset_SearchTable();
			sSearchTableFileName = searchTableFileName;
			sSearchTableType = searchTableType;
			sSearchTableWord = searchTableWord;
			sSearchTableColor = searchTableColor;
			sSearchTableDateSearch = searchTableDateSearch;
			sSearchTableDateType = searchTableDateType;
			sSearchTableDatePeriod = searchTableDatePeriod;
			sSearchTableDate1 = searchTableDate1;
			sSearchTableDate2 = searchTableDate2;
			sSearchTableRuleFolder = searchTableRuleFolder;
			sSearchTableData = searchTableData;
			this.iSearchTableNumberDays = searchTableNumberDays;
			this.sSearchTableNumberDay = searchTableNumberDays.ToString();
			this.textBoxDayInputNumber.Enabled = false;
			if (this.sSearchTableDatePeriod == "NUMBER-DAY") {
				this.textBoxDayInputNumber.Enabled = true;
			}
			if (sEditSetup == ("SETUP")) {
				// Only SETUP mode pushes the received values into the controls. Other modes store
				// them without redrawing.
				DF_Write_SearchTable_ToForm();
			}
			sSearchTarget = searchTarget;
			if (sSearchTarget == ("KW")) {
				this.radioButtonSearchKWOnly.Checked = true;
			} else if (sSearchTarget == ("FileName")) {
				this.radioButtonSearchFileName.Checked = true;
			} else if (sSearchTarget == ("FileNameKW")) {
				this.radioButtonSearchFileNameKW.Checked = true;
			}
			// CSVの時はターゲットをファイル名にする
			if (sEditSetup == ("SETUP-CSV")) {
				this.radioButtonSearchFileName.Checked = true;
			}
			// 画像整理の設定
			if (sFileImage == "IMAGE") {
				this.buttonFileType.Visible = false;
				this.textBoxFileType.Visible = false;
				// The picture-taken date option is offered only in image mode, and only when date
				// search is on.
				if (sSearchTableDateSearch == "DATE") {
					this.radioButtonDatePictureTaken.Visible = true;
				}
				this.labelDescription.Text = "・　写真整理のフィルタ条件の設定ができます。";
			} else {
				this.labelDescription.Text = "・　ファイル整理のフィルタ条件の設定ができます。";
			}
		}

		private void DF_Button_Clicked(object sender, EventArgs e) {
			Button button = (Button)sender;
			if (button == buttonBack) {
				if (this.sEdited == ("EDITED")) {
					string head = "・　「しおり」の編集";
					string msg = "・　「しおり」が編集されています。編集を終わりますか？";
					FormDF_Message form = new FormDF_Message(head, msg, "SHIORI-CANCEL");
					form.ShowDialog();
					if (form.bReturnValue == true) {
						// sEdited is cleared before Close so that DF_Form_Closing does not ask the
						// same question a second time.
						this.sEdited = "NONE";
						this.sComplete = "NONE";
						this.Close();
					} else {
						return;
					}

				} else {
					bSearchStart = false;
					this.sComplete = "NONE";
					this.Close();
					return;
				}
			} else if (button == buttonUpdateDB) {
				//テキストボックスの文頭・文末の空白を除く
				this.textBoxFileName.Text = DF_TextBoxWord_Trim(textBoxFileName.Text);
				this.textBoxKW.Text = DF_TextBoxWord_Trim(textBoxKW.Text);
				this.textBoxColor.Text = DF_TextBoxWord_Trim(textBoxColor.Text);
				// 「しおり」の編集では、画面の条件を表示中の「しおり」に書き戻して保存する
				if (this.sEditSetup == ("EDIT")) {
					this.DF_Update_ListViewEntry();
					this.DF_Update_SearchTableDB();
				}
				//空白セルチェックする(常に空白OK）
				int countUser = this.textBoxFileName.Text.Length;
				// countColor holds the keyword length and countType holds the colour length. The
				// test below requires all three to be zero, so the names do not change its result.
				int countColor = this.textBoxKW.Text.Length;
				int countType = this.textBoxColor.Text.Length;
				int countFileType = this.textBoxFileType.Text.Length;
				string sFileType = this.textBoxFileType.Text.Trim();
				// Suppose file name, keyword and colour are all empty and there is no date search.
				// Then the dialog closes as completed without calling DF_Get_InputData_FromForm,
				// so the public sSearchTable fields keep what they held before.
				// bRedisplayImageList is raised only when the file-type box is empty or shows the
				// all-types entry.
				if (countColor == 0 && countType == 0 && countUser == 0 && this.sSearchTableDateSearch != "DATE") {
					if (sFileType.Contains("All") || sFileType.Contains("ALL") || sFileType == "") {
						this.bRedisplayImageList = true;
					}
					//フォームを閉じる
					this.sComplete = "COMPLETED";
					this.Close();
				} else {
					if (this.sSearchTableDatePeriod == "ONE-WEEK") {
						// The seven-day value is computed again at apply time, not taken from when
						// the period button was clicked.
						this.lDateOneWeek = dataFile.DF_Date_CalculateOneWeek(7);
					} else if (this.sSearchTableDatePeriod == "NUMBER-DAY") {
						int numDay = 0;
						this.lDateOneWeek = 0;
						if (this.textBoxDayInputNumber.Text.Length > 0) {
							// The text is parsed as a 32-bit integer. Text that cannot be parsed
							// gives 0 days, as does an empty box.
							if (int.TryParse(this.textBoxDayInputNumber.Text, out numDay) == false) {
								numDay = 0;
							}
							// A count reaching back past the first calendar day is cut to it, so
							// the date computed below stays in range.
							numDay = Math.Min(numDay, (DateTime.Today - DateTime.MinValue).Days);
						}
						this.iSearchTableNumberDays = numDay;
						this.lDateOneWeek = dataFile.DF_Date_CalculateOneWeek(numDay);
					}
					//画面上のデータを入力する
					this.bSearchStart = true;
					this.DF_Get_InputData_FromForm();

					//フォームを閉じる
					this.sComplete = "COMPLETED";
					this.Close();
				}
			} else if (button == buttonReset) {
				// Reset keeps the dialog open. It marks the dialog completed and selects all file
				// types.
				this.bSearchStart = false;
				this.sSearchOperation = "NEW";
				this.sComplete = "COMPLETED";
				bFileTypeAll = true;
				bResetStatus = true;
				DF_Reset_DisplayAreas();
			} else if (button == buttonFileType) {
				bSearchStart = true;
				DF_FileType_Select();
			} else if (button == this.buttonTag) {
				// The tag dialog opens only for an existing binder folder. Its text is appended to
				// the keywords with one separating space.
				if (Directory.Exists(sRuleTopFolderNameFull) == true) {
					FormDF_TAG_ContextMenu TAG_ContextMenu = new FormDF_TAG_ContextMenu(this.sRuleTopFolderNameFull, this.sRuleName, "SEARCH");
					TAG_ContextMenu.ShowDialog();
					if (TAG_ContextMenu.sUpdateCheck == ("UPDATED")) {
						bSearchStart = true;
						if (this.textBoxKW.Text.Length > 0) {
							this.textBoxKW.Text = this.textBoxKW.Text + " " + TAG_ContextMenu.sSearchText;
						} else {
							this.textBoxKW.Text = TAG_ContextMenu.sSearchText;
						}
						this.textBoxKW.Text = this.textBoxKW.Text.TrimStart();
						this.textBoxKW.Text = this.textBoxKW.Text.TrimEnd();
					}
				}
			} else if (button == this.buttonColorSelection) {
				bSearchStart = true;
				V2_FormDF_Color_Editor ColorEditor = new V2_FormDF_Color_Editor("MULTIPLE", sRuleName, sRuleTopFolderNameFull, "", "");
				ColorEditor.ShowDialog();
				if (ColorEditor.bCloseCheck == true) {
					this.textBoxColor.Text = "";
					if (ColorEditor.bSearchStart == true) {
						// The colour editor returns six slots, with "NONE" marking an empty one.
						// If it reports bSearchStart false, the colour box is cleared.
						for (int i = 0; i < 6; i++) {
							if (ColorEditor.sColorSelectionMultiple[i] != "NONE") {
								this.textBoxColor.Text = this.textBoxColor.Text + " " + ColorEditor.sColorSelectionMultiple[i];
							}
						}
						this.textBoxColor.Text = this.textBoxColor.Text.TrimStart();
						this.textBoxColor.Text = this.textBoxColor.Text.TrimEnd();
					} else {
						this.textBoxColor.Text = "";
					}
				}
			} else if (button == this.buttonKWMultiple) {
				bSearchStart = true;

				V3_FormDF_KWMultiple_KWSearchInput KWSearchInputForm = new V3_FormDF_KWMultiple_KWSearchInput();
				KWSearchInputForm.ShowDialog();
				if (KWSearchInputForm.response == "Selected") {
					// Up to six picked keywords are appended, each after a space. Null or empty
					// slots are skipped, and the leading space is trimmed below.
					if (KWSearchInputForm.sSelectedKW[0] != null && KWSearchInputForm.sSelectedKW[0].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[0];
					}
					if (KWSearchInputForm.sSelectedKW[1] != null && KWSearchInputForm.sSelectedKW[1].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[1];
					}
					if (KWSearchInputForm.sSelectedKW[2] != null && KWSearchInputForm.sSelectedKW[2].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[2];
					}
					if (KWSearchInputForm.sSelectedKW[3] != null && KWSearchInputForm.sSelectedKW[3].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[3];
					}
					if (KWSearchInputForm.sSelectedKW[4] != null && KWSearchInputForm.sSelectedKW[4].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[4];
					}
					if (KWSearchInputForm.sSelectedKW[5] != null && KWSearchInputForm.sSelectedKW[5].Length > 0) {
						textBoxKW.Text = textBoxKW.Text + " " + KWSearchInputForm.sSelectedKW[5];
					}
					textBoxKW.Text = textBoxKW.Text.TrimStart();
					textBoxKW.Text = textBoxKW.Text.TrimEnd();

				}
			} else if (button == this.buttonKWSingle) {
				bSearchStart = true;

				V2_FormDF_KWGroup_Selection KWGroup_ContextMenu = new V2_FormDF_KWGroup_Selection("SEARCH", this.sRuleTopFolderNameFull, this.sRuleName);
				KWGroup_ContextMenu.ShowDialog();
				if (KWGroup_ContextMenu.bCloseCheck == true) {
					if (this.textBoxKW.Text.Length > 0) {
						this.textBoxKW.Text += " ";
					}
					// All four entries are appended, each after one space, whether or not they are
					// empty.
					textBoxKW.Text += KWGroup_ContextMenu.sKWEntry1;
					textBoxKW.Text += " " + KWGroup_ContextMenu.sKWEntry2;
					textBoxKW.Text += " " + KWGroup_ContextMenu.sKWEntry3;
					textBoxKW.Text += " " + KWGroup_ContextMenu.sKWEntry4;
				}
			}
		}

		private void DF_ListView_Item_Clicked(object sender, System.Windows.Forms.ItemCheckedEventArgs e) {
		}

		private void DF_ListView_ClickedSingle(object sender, System.EventArgs e) {
		}

		// 選択された「しおり」を画面に表示する（この画面には一覧がないので、1件ずつ表示する）
		public void DF_ListView_MoveToSelectedItem(int index) {
			this.iListViewItemSelectedIndex = index;
			this.iListViewItemSelectedIndexPrevious = index;
			this.DF_Reset_DisplayAreas();
			if (this.iSearchNameNumTotal > 0) {
				this.DF_Display_SearchData();
			}
			this.DF_Display_SearchNames();
		}


		//iniファイルからデータテーブルを読み込む
		public void DF_Read_SearchTable() {
			ReadIni_SearchTable SearchTableDB = new ReadIni_SearchTable();
			string sFolderSearchTableCheck = this.sRuleTopFolderNameFull + "\\.dfconf";
			// Nothing is read unless the binder folder has a .dfconf subfolder. In that case the
			// in-memory table is left as it was.
			if (Directory.Exists(sFolderSearchTableCheck) == true) {
				// Settings are keyed by a 1-based table number plus a column number from 1 to 15.
				// The table count sits under the key "total" with column 16.
				string text = SearchTableDB.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
				this.DF_Reset_SearchTable();
				iSearchNameNumCurrent = 0;
				if (text.Length > 0) {
					try {
						// Any exception is swallowed by the empty catch, including a bad count or
						// a count above iSearchNameNumMax (200). Rows read before it stay in
						// place, and iSearchNameNumCurrent counts only those rows.
						iSearchNameNumTotal = Convert.ToInt16(text);
						if (iSearchNameNumTotal > 0) {
							for (int i = 0; i < iSearchNameNumTotal; i++) {
								// Columns 1 to 15 land in sSearchNameList columns 0 to 14.
								// DF_Update_SearchTableDB writes them back with the same mapping.
								this.sSearchNameList[i, 0] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 1] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 2] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 3] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 4] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 5] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 6] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 7] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 8] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 9] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 10] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 11, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 11] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 12, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 12] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 13, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 13] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", this.sFileImage);
								this.sSearchNameList[i, 14] = SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 15, "READ", "", this.sFileImage);
								this.iSearchNameNumCurrent += 1;
							}
						}
					} catch {
					}
				}
			}
		}

		// 表示中の「しおり」の番号と名前を、一覧と同じ「番号 - 名前」で出す
		public void DF_Display_SearchNames() {
			if (this.iSearchNameNumTotal > 0) {
				this.labelMessage.Text = "・「しおり」 " + (this.iListViewItemSelectedIndex + 1).ToString() + " - " + this.sSearchNameList[this.iListViewItemSelectedIndex, 0];
			} else {
				this.labelMessage.Text = "";
			}
		}

		public void DF_ListView_ItemMove(string upDown) {
		}

		//SearchTableを表示する
		public void DF_Display_SearchData() {
			// DF_Reset_SearchTable does not touch file types, colour, day count or target. Those
			// fields are all overwritten right below.
			DF_Reset_SearchTable();
			// sSearchNameList columns: 0 name, 1 logic, 2 keywords, 3 date search, 4 date type, 5
			// period, 6 date 1, 7 date 2, 8 rule folder, 9 data, 10 file-type flags, 11 free-form
			// types, 12 day count, 13 colours, 14 target.
			sSearchTableName = sSearchNameList[iListViewItemSelectedIndex, 0];
			sSearchTableType = sSearchNameList[iListViewItemSelectedIndex, 1];
			sSearchTableWord = sSearchNameList[iListViewItemSelectedIndex, 2];
			sSearchTableDateSearch = sSearchNameList[iListViewItemSelectedIndex, 3];
			sSearchTableDateType = sSearchNameList[iListViewItemSelectedIndex, 4];
			sSearchTableDatePeriod = sSearchNameList[iListViewItemSelectedIndex, 5];
			sSearchTableDate1 = sSearchNameList[iListViewItemSelectedIndex, 6];
			sSearchTableDate2 = sSearchNameList[iListViewItemSelectedIndex, 7];
			sSearchTableRuleFolder = sSearchNameList[iListViewItemSelectedIndex, 8];
			sSearchTableData = sSearchNameList[iListViewItemSelectedIndex, 9];
			sSearchTableFileType = sSearchNameList[iListViewItemSelectedIndex, 10];
			sSearchTableFileTypeFreeForm = sSearchNameList[iListViewItemSelectedIndex, 11];
			sSearchTableNumberDay = sSearchNameList[iListViewItemSelectedIndex, 12];
			sSearchTableColor = sSearchNameList[iListViewItemSelectedIndex, 13];
			this.sSearchTarget = sSearchNameList[iListViewItemSelectedIndex, 14];
			// The free-form text is copied before decoding and display so that the "Other" entry
			// in the file-type box shows it. Decoding must also precede
			// DF_Write_SearchTable_ToForm, which draws the file-type box from the decoded flags.
			sSearchFileTypeInputRaw = sSearchTableFileTypeFreeForm;
			DF_SearchTable_FileTypeDecode();
			DF_Write_SearchTable_ToForm();
		}

		//画面をリセット
		public void DF_Reset_DisplayAreas() {
			this.sSearchTarget = "FileName";
			this.radioButtonDateCreate.Visible = false;
			this.radioButtonDateModify.Visible = false;
			this.radioButtonDateAccess.Visible = false;
			this.groupBoxDateType.Visible = false;
			this.groupBoxDayInput.Visible = false;
			this.groupBoxDate1.Visible = false;
			this.groupBoxDate2.Visible = false;
			this.textBoxFileName.Text = "";
			this.textBoxKW.Text = "";
			this.textBoxColor.Text = "";
			this.textBoxDayInputNumber.Text = "";
			this.labelRuleURL.Text = this.sRuleTopFolderNameFull;
			this.radioButtonSearchOR.Checked = true;
			this.checkBoxDateNO.Checked = false;
			this.radioButtonDateCreate.Checked = false;
			this.radioButtonDateModify.Checked = false;
			this.radioButtonDateAccess.Checked = false;
			this.radioButtonSearchFileName.Checked = true;
			this.radioButtonDateBefore.Checked = false;
			this.radioButtonDateAfter.Checked = false;
			this.radioButtonDateBetween.Checked = false;
			this.comboBoxDateYear1.Text = "";
			this.comboBoxDateYear2.Text = "";
			this.comboBoxDateMonth1.Text = "";
			this.comboBoxDateMonth2.Text = "";
			this.comboBoxDateDay1.Text = "";
			this.comboBoxDateDay2.Text = "";
			this.groupBoxDateType.Visible = false;
			this.groupBoxDayInput.Visible = false;
			this.DF_Display_DateInput("Date1", "OFF");
			this.DF_Display_DateInput("Date2", "OFF");
			this.textBoxColor.Text = "";
			bFileTypeAll = true;
			// Setting position 11 makes the file-type box show only "[ ALL ]". The other flags are
			// left as they were.
			bFileTypeList[11] = true;
			DF_FileType_Display_ToForm();
		}

		//SearchTableをリセット
		public void DF_Reset_SearchTable() {
			// Dates reset to "0" rather than empty, so a later integer parse yields 0. File name,
			// colour, file types, day count and target are left as they are.
			sSearchTableName = "";
			sSearchTableType = "";
			sSearchTableWord = "";
			sSearchTableDateSearch = "";
			sSearchTableDateType = "";
			sSearchTableDatePeriod = "";
			sSearchTableDate1 = "0";
			sSearchTableDate2 = "0";
			sSearchTableRuleFolder = "";
			sSearchTableData = "";
		}

		//ListViewの名称を更新する
		public void DF_Update_ListViewEntry() {
			if (this.iSearchNameNumTotal > 0) {
				int i = this.iListViewItemSelectedIndex;
				// 名前は画面にないので、そのまま残す
				string sName = this.sSearchNameList[i, 0];
				this.DF_Get_InputData_FromForm();
				this.sSearchTableName = sName;
				this.sSearchNameList[i, 1] = this.sSearchTableType;
				this.sSearchNameList[i, 2] = this.sSearchTableWord;
				this.sSearchNameList[i, 3] = this.sSearchTableDateSearch;
				this.sSearchNameList[i, 4] = this.sSearchTableDateType;
				this.sSearchNameList[i, 5] = this.sSearchTableDatePeriod;
				this.sSearchNameList[i, 6] = this.sSearchTableDate1;
				this.sSearchNameList[i, 7] = this.sSearchTableDate2;
				this.sSearchNameList[i, 8] = this.sSearchTableRuleFolder;
				this.sSearchNameList[i, 9] = this.sSearchTableData;
				this.sSearchNameList[i, 10] = this.DF_SearchTable_FileTypeEncode();
				this.sSearchNameList[i, 11] = this.sSearchFileTypeInputRaw;
				this.sSearchNameList[i, 12] = this.textBoxDayInputNumber.Text;
				this.sSearchNameList[i, 13] = this.sSearchTableColor;
				this.sSearchNameList[i, 14] = this.sSearchTarget;
			}
		}

		//データベースを更新する
		public void DF_Update_SearchTableDB() {
			ReadIni_SearchTable SearchTableDB = new ReadIni_SearchTable();
			string sFolderSearchTableCheck = this.sRuleTopFolderNameFull + "\\.dfconf";
			// Without a .dfconf subfolder nothing is written, and the user is told that no binder
			// is selected.
			if (Directory.Exists(sFolderSearchTableCheck) == true) {
				for (int i = 0; i < iSearchNameNumTotal; i++) {
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 1, "WRITE", this.sSearchNameList[i, 0], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 2, "WRITE", this.sSearchNameList[i, 1], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 3, "WRITE", this.sSearchNameList[i, 2], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 4, "WRITE", this.sSearchNameList[i, 3], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 5, "WRITE", this.sSearchNameList[i, 4], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 6, "WRITE", this.sSearchNameList[i, 5], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 7, "WRITE", this.sSearchNameList[i, 6], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 8, "WRITE", this.sSearchNameList[i, 7], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 9, "WRITE", this.sSearchNameList[i, 8], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 10, "WRITE", this.sSearchNameList[i, 9], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 11, "WRITE", this.sSearchNameList[i, 10], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 12, "WRITE", this.sSearchNameList[i, 11], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 13, "WRITE", this.sSearchNameList[i, 12], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 14, "WRITE", this.sSearchNameList[i, 13], this.sFileImage);
					SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, (i + 1).ToString(), 15, "WRITE", this.sSearchNameList[i, 14], this.sFileImage);
				}
				// The count is written after the rows, under the same "total" key and column 16
				// that DF_Read_SearchTable reads first.
				SearchTableDB.ReadWriteInitFile(this.sRuleTopFolderNameFull, "total", 16, "WRITE", iSearchNameNumTotal.ToString(), this.sFileImage);
				this.labelMessage.Text = "・データベースの更新が完了しました。";
			} else {
				string head = "";
				if (this.sFileImage == "FILE") {
					head = "・　しおりの作成・編集";
				} else {
					head = "・　ファイル保存";
				}
				FormDF_Message form = new FormDF_Message(head, "・　「バインダー」が選択されていません。", "");
				form.ShowDialog();
			}
		}

		//新規テンプレートを追加する
		public void DF_Add_NewTemplate() {
		}

		//ListViewの項目を削除する
		public void DF_Delete_ListViewItem() {

			// Deleting a row that is not the last shifts the rows below it up by one. The
			// selection index stays put, so it now points at the row that followed. Deleting the
			// last row moves the selection up one, never below 0.
			if (this.iListViewItemSelectedIndex < (iSearchNameNumTotal - 1)) {
				for (int i = this.iListViewItemSelectedIndex; i < (iSearchNameNumTotal - 1); i++) {
					for (int j = 0; j < iSearchTableEntryNum; j++) {
						this.sSearchNameList[i, j] = this.sSearchNameList[i + 1, j];
					}
				}
				this.iSearchNameNumTotal -= 1;
				this.iListViewItemSelectedIndexPrevious = this.iListViewItemSelectedIndex;
			} else {
				this.iSearchNameNumTotal -= 1;
				if (this.iListViewItemSelectedIndex > 0) {
					this.iListViewItemSelectedIndex -= 1;
					this.iListViewItemSelectedIndexPrevious = this.iListViewItemSelectedIndex;
				} else {
					this.iListViewItemSelectedIndex = 0;
					this.iListViewItemSelectedIndexPrevious = this.iListViewItemSelectedIndex;
				}
			}
			this.DF_Reset_DisplayAreas();
			this.DF_Display_SearchNames();
			sListViewItemClicked = "NONE";
		}


		//===============================================================
		//◆ <<<< フォームを閉じる時の処理 >>>>
		//===============================================================
		private void DF_Form_Closing(object sender, FormClosingEventArgs e) {
			// Closing is cancelled only when there are edits and the user declines to discard
			// them.
			if (sEdited == ("EDITED")) {
				string head = "・　「しおり」の編集";
				string msg = "・　「しおり」が編集されています。編集を終わりますか？";
				FormDF_Message form = new FormDF_Message(head, msg, "SHIORI-CANCEL");
				form.ShowDialog();
				if (form.bReturnValue == true) {
					e.Cancel = false;
				} else {
					e.Cancel = true;
				}
			} else {
				e.Cancel = false;
			}
		}


		//週間設定を行う
		private void DF_CheckBox_Selected(object sender, EventArgs e) {
			CheckBox checkBox = (CheckBox)sender;
			this.sCheckAccessed = "ACCESSED";
			bSearchStart = true;
			if (checkBox == this.checkBoxDateNO) {
				if (this.checkBoxDateNO.Checked == false) {
					this.sSearchTableDateSearch = "NONE";
					this.radioButtonDateCreate.Visible = false;
					this.radioButtonDateModify.Visible = false;
					this.radioButtonDateAccess.Visible = false;
					this.radioButtonDatePictureTaken.Visible = false;
					this.groupBoxDateType.Visible = false;
					this.groupBoxDayInput.Visible = false;
					this.DF_Display_DateInput("Date1", "OFF");
					this.DF_Display_DateInput("Date2", "OFF");
				} else {
					this.sSearchTableDateSearch = "DATE";
					this.radioButtonDateCreate.Visible = true;
					this.radioButtonDateModify.Visible = true;
					this.radioButtonDateAccess.Visible = true;
					this.radioButtonDatePictureTaken.Visible = true;
					// Turning date search on always starts from the binder-organized (access) date
					// type and the "after" period.
					this.radioButtonDateAccess.Checked = true;
					this.groupBoxDateType.Visible = true;
					this.DF_Display_DateInput("Date1", "ON");
					// Setting Checked from code does not raise Click, and the period buttons are
					// wired to Click only. DF_RadioButton_Selected therefore does not run here,
					// and sSearchTableDatePeriod keeps its previous value.
					this.radioButtonDateAfter.Checked = true;
				}
			}
		}

		//週間設定を行う
		private void DF_RadioButton_Selected(object sender, EventArgs e) {
			RadioButton radioButton = (RadioButton)sender;
			this.sCheckAccessed = "ACCESSED";
			bSearchStart = true;
			// The day-count box is disabled first and enabled again only for NUMBER-DAY, so every
			// other period leaves it locked.
			this.textBoxDayInputNumber.Enabled = false;
			if (radioButton.Checked == true) {

				if (radioButton == this.radioButtonDateBefore) {
					this.sSearchTableDatePeriod = "BEFORE";
					this.DF_Display_DateInput("Date2", "OFF");
					this.DF_Set_Calendar_DateType("SINGLE");
					this.DF_RadioButtonChecked(this.radioButtonDateBefore);
				} else if (radioButton == this.radioButtonDateAfter) {
					this.sSearchTableDatePeriod = "AFTER";
					this.DF_Display_DateInput("Date2", "OFF");
					this.DF_Set_Calendar_DateType("SINGLE");
					this.DF_RadioButtonChecked(this.radioButtonDateAfter);

				} else if ((radioButton) == this.radioButtonDateBetween) {
					//期間設定の処理
					this.sSearchTableDatePeriod = "BETWEEN";
					this.DF_Display_DateInput("Date2", "ON");
					this.DF_Set_Calendar_DateType("BETWEEN");
					this.DF_RadioButtonChecked(this.radioButtonDateBetween);
				} else if (radioButton == this.radioButtonDateSpecified) {
					this.sSearchTableDatePeriod = "SPECIFIED";
					this.DF_Display_DateInput("Date2", "OFF");
					this.DF_Set_Calendar_DateType("SINGLE");
					this.DF_RadioButtonChecked(this.radioButtonDateSpecified);
				} else if (radioButton == this.radioButtonDayInputWeek) {
					this.sSearchTableDatePeriod = "ONE-WEEK";
					this.lDateOneWeek = dataFile.DF_Date_CalculateOneWeek(7);
					this.DF_RadioButtonChecked(this.radioButtonDayInputWeek);
				} else if (radioButton == this.radioButtonDayInputNumber) {
					this.sSearchTableDatePeriod = "NUMBER-DAY";
					this.textBoxDayInputNumber.Enabled = true;
					this.DF_RadioButtonChecked(this.radioButtonDayInputNumber);
				}
			}
		}

		//入力枠の表示と非表示
		public void DF_Display_DateInput(string num, string operation) {
			// Any num other than "Date1" acts on the second date, and any operation other than
			// "ON" hides it.
			if (num == "Date1") {
				if (operation == "ON") {
					this.groupBoxDate1.Visible = true;
					this.labelDateStart.Visible = true;
					this.labelDateStartYear.Visible = true;
					this.labelDateStartMonth.Visible = true;
					this.labelDateStartDay.Visible = true;
					this.comboBoxDateYear1.Visible = true;
					this.comboBoxDateMonth1.Visible = true;
					this.comboBoxDateDay1.Visible = true;
				} else {
					this.groupBoxDate1.Visible = false;
					this.labelDateStart.Visible = false;
					this.labelDateStartYear.Visible = false;
					this.labelDateStartMonth.Visible = false;
					this.labelDateStartDay.Visible = false;
					this.comboBoxDateYear1.Visible = false;
					this.comboBoxDateMonth1.Visible = false;
					this.comboBoxDateDay1.Visible = false;
				}
			} else {
				if (operation == "ON") {
					this.groupBoxDate2.Visible = true;
					this.labelDateEnd.Visible = true;
					this.labelDateEndYear.Visible = true;
					this.labelDateEndMonth.Visible = true;
					this.labelDateEndDay.Visible = true;
					this.comboBoxDateYear2.Visible = true;
					this.comboBoxDateMonth2.Visible = true;
					this.comboBoxDateDay2.Visible = true;
				} else {
					this.groupBoxDate2.Visible = false;
					this.labelDateEnd.Visible = false;
					this.labelDateEndYear.Visible = false;
					this.labelDateEndMonth.Visible = false;
					this.labelDateEndDay.Visible = false;
					this.comboBoxDateYear2.Visible = false;
					this.comboBoxDateMonth2.Visible = false;
					this.comboBoxDateDay2.Visible = false;
				}
			}
		}

		private void DF_ComboBox_TextChanged(object sender, EventArgs e) {
		}

		//入力エリアにテキストを加える
		public void DF_AddText_To_InputArea(string newText) {
			string inputText = this.textBoxKW.Text;
			// New text is joined to existing keywords with one space. An empty box takes the new
			// text unchanged.
			if (this.textBoxKW.Text.Length > 0) {
				inputText = inputText + " " + newText;
			} else {
				inputText = newText;
			}
			this.textBoxKW.Text = inputText;
		}

		//メニュオプションのタブを設定する
		public void DF_Set_PullDownMenuOption() {
		}

		//カレンダーを設定する
		public void DF_Set_Calendar() {
			System.DateTime now = System.DateTime.Now;
			int iYear = now.Year;
			int iMonth = now.Month;
			int iDay = now.Day;

			// Years run from the current year down to twenty years before it, 21 entries in all.
			// Index 0, the current year, is selected. AddRange appends, so calling this method a
			// second time would list every year twice.
			this.comboBoxDateYear1.Items.AddRange(new object[] {
						iYear.ToString(),
						(iYear - 1).ToString(),
						(iYear - 2).ToString(),
						(iYear - 3).ToString(),
						(iYear - 4).ToString(),
						(iYear - 5).ToString(),
						(iYear - 6).ToString(),
						(iYear - 7).ToString(),
						(iYear - 8).ToString(),
						(iYear - 9).ToString(),
						(iYear - 10).ToString(),
						(iYear - 11).ToString(),
						(iYear - 12).ToString(),
						(iYear - 13).ToString(),
						(iYear - 14).ToString(),
						(iYear - 15).ToString(),
						(iYear - 16).ToString(),
						(iYear - 17).ToString(),
						(iYear - 18).ToString(),
						(iYear - 19).ToString(),
						(iYear - 20).ToString()});
			this.comboBoxDateYear1.SelectedIndex = 0;
			this.comboBoxDateYear2.Items.AddRange(new object[] {
						iYear.ToString(),
						(iYear - 1).ToString(),
						(iYear - 2).ToString(),
						(iYear - 3).ToString(),
						(iYear - 4).ToString(),
						(iYear - 5).ToString(),
						(iYear - 6).ToString(),
						(iYear - 7).ToString(),
						(iYear - 8).ToString(),
						(iYear - 9).ToString(),
						(iYear - 10).ToString(),
						(iYear - 11).ToString(),
						(iYear - 12).ToString(),
						(iYear - 13).ToString(),
						(iYear - 14).ToString(),
						(iYear - 15).ToString(),
						(iYear - 16).ToString(),
						(iYear - 17).ToString(),
						(iYear - 18).ToString(),
						(iYear - 19).ToString(),
						(iYear - 20).ToString()});
			this.comboBoxDateYear2.SelectedIndex = 0;
			// Index 0, "なし", means no month. It is saved as "00" and read back as 0.
			this.comboBoxDateMonth1.Items.AddRange(new object[] {
						"なし",
						1,
						2,
						3,
						4,
						5,
						6,
						7,
						8,
						9,
						10,
						11,
						12});
			this.comboBoxDateMonth1.SelectedIndex = 0;
			this.comboBoxDateMonth2.Items.AddRange(new object[] {
						"なし",
						1,
						2,
						3,
						4,
						5,
						6,
						7,
						8,
						9,
						10,
						11,
						12});
			this.comboBoxDateMonth2.SelectedIndex = 0;
			this.comboBoxDateDay1.Items.AddRange(new object[] {
						"なし",
						1,
						2,
						3,
						4,
						5,
						6,
						7,
						8,
						9,
						10,
						11,
						12,
						13,
						14,
						15,
						16,
						17,
						18,
						19,
						20,
						21,
						22,
						23,
						24,
						25,
						26,
						27,
						28,
						29,
						30,
						31});
			this.comboBoxDateDay1.SelectedIndex = 0;
			this.comboBoxDateDay2.Items.AddRange(new object[] {
						"なし",
						1,
						2,
						3,
						4,
						5,
						6,
						7,
						8,
						9,
						10,
						11,
						12,
						13,
						14,
						15,
						16,
						17,
						18,
						19,
						20,
						21,
						22,
						23,
						24,
						25,
						26,
						27,
						28,
						29,
						30,
						31});
			this.comboBoxDateDay2.SelectedIndex = 0;
		}

		//バインダー整理日時のカレンダー制御
		public void DF_Set_Calendar_DateType(string operation) {
			this.comboBoxDateMonth1.Items.Clear();
			this.comboBoxDateMonth2.Items.Clear();
			this.comboBoxDateDay1.Items.Clear();
			this.comboBoxDateDay2.Items.Clear();
			// "Between" mode drops "なし" from the lists, so both ends need a real month and day.
			// Every other mode keeps "なし" at index 0.
			if (operation == "BETWEEN") {
				this.comboBoxDateMonth1.Items.AddRange(new object[] {
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12 });
				this.comboBoxDateMonth2.Items.AddRange(new object[] {
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12 });
				this.comboBoxDateDay1.Items.AddRange(new object[] {
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12,
							13,
							14,
							15,
							16,
							17,
							18,
							19,
							20,
							21,
							22,
							23,
							24,
							25,
							26,
							27,
							28,
							29,
							30,
							31 });
				this.comboBoxDateDay2.Items.AddRange(new object[] {
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12,
							13,
							14,
							15,
							16,
							17,
							18,
							19,
							20,
							21,
							22,
							23,
							24,
							25,
							26,
							27,
							28,
							29,
							30,
							31 });
			} else {
				this.comboBoxDateMonth1.Items.AddRange(new object[] {
							"なし",
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12 });
				this.comboBoxDateMonth2.Items.AddRange(new object[] {
							"なし",
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12 });
				this.comboBoxDateDay1.Items.AddRange(new object[] {
							"なし",
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12,
							13,
							14,
							15,
							16,
							17,
							18,
							19,
							20,
							21,
							22,
							23,
							24,
							25,
							26,
							27,
							28,
							29,
							30,
							31 });
				this.comboBoxDateDay2.Items.AddRange(new object[] {
							"なし",
							1,
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							11,
							12,
							13,
							14,
							15,
							16,
							17,
							18,
							19,
							20,
							21,
							22,
							23,
							24,
							25,
							26,
							27,
							28,
							29,
							30,
							31 });
			}
			// Index 0 is month 1 and day 1 in "between" mode, and "なし" otherwise. Setting
			// SelectedIndex raises SelectedIndexChanged, which refreshes iMonth1, iDay1 and the
			// other parts.
			this.comboBoxDateMonth1.SelectedIndex = 0;
			this.comboBoxDateMonth2.SelectedIndex = 0;
			this.comboBoxDateDay1.SelectedIndex = 0;
			this.comboBoxDateDay2.SelectedIndex = 0;
		}

		//オプションの初期設定
		public void DF_Set_Initial_PullDownMenuOption() {
			// The pulldown flags stay false while the options load and are set back to true
			// afterwards.
			this.bPulldownOPT1 = false;
			this.bPulldownOPT2 = false;
			this.bPulldownOPT3 = false;
			this.bPulldownOPT4 = false;
			DF_Read_IniFileOption();
			DF_Read_OptionEntry();
			DF_Set_PullDownMenuOption();
			this.bPulldownOPT1 = true;
			this.bPulldownOPT2 = true;
			this.bPulldownOPT3 = true;
			this.bPulldownOPT4 = true;
		}

		//option.iniの読み込み
		public void DF_Read_IniFileOption() {
			ReadIni_TopFolder TopFolderDB = new ReadIni_TopFolder();
			this.sOptionGroup[0] = TopFolderDB.ReadWriteInitFile(this.sTopFolderFull, 11, "READ", "");
			this.sOptionGroup[1] = TopFolderDB.ReadWriteInitFile(this.sTopFolderFull, 12, "READ", "");
			this.sOptionGroup[2] = TopFolderDB.ReadWriteInitFile(this.sTopFolderFull, 13, "READ", "");
			this.sOptionGroup[3] = TopFolderDB.ReadWriteInitFile(this.sTopFolderFull, 14, "READ", "");
			// option.csv lives under the binder's .dfconf folder. The four group names come from
			// keys 11 to 14, and only non-empty ones are counted.
			this.sMyFolderOptionFull = this.sTopFolderFull + "\\.dfconf\\option.csv";
			this.iOptionGroupNum = 0;
			for (int i = 0; i < iOptionGroupNumMax; i++) {
				if (this.sOptionGroup[i].Length > 0) {
					this.iOptionGroupNum += 1;
				}
			}
		}

		//option.csvを読み取る
		private void DF_Read_OptionEntry() {
			int i;
			for (i = 0; i < iOptionEntryNumMax; i++) {
				this.sOptionEntry1[i] = "";
				this.sOptionEntry2[i] = "";
				this.sOptionEntry3[i] = "";
				this.sOptionEntry4[i] = "";
			}
			if (File.Exists(this.sMyFolderOptionFull) == true) {
				// Encoding.Default is the system ANSI code page. Only the first four lines are
				// read.
				StreamReader sr = new StreamReader(this.sMyFolderOptionFull, System.Text.Encoding.Default);
				if (sr.EndOfStream == false) {
					for (int j = 0; j < iOptionGroupNumMax; j++) {
						this.sCSVLineOption[j] = sr.ReadLine() ?? "";
					}
				} else {
					for (int j = 0; j < iOptionGroupNumMax; j++) {
						this.sCSVLineOption[j] = "";
					}
				}
				sr.Close();
			}  else {
				for (int j = 0; j < iOptionGroupNumMax; j++) {
					this.sCSVLineOption[j] = "";
				}
			}
			char[] charArray = new char[] { ',' };
			// Each line is split on commas. Example: "a,b,,c" gives four entries, the third one
			// empty. Entries past iOptionEntryNumMax (21) are dropped and missing ones become "",
			// while iOptionEntryNum keeps the full split count.
			this.sOptionEntryCSV1 = this.sCSVLineOption[0].Split(charArray);
			this.sOptionEntryCSV2 = this.sCSVLineOption[1].Split(charArray);
			this.sOptionEntryCSV3 = this.sCSVLineOption[2].Split(charArray);
			this.sOptionEntryCSV4 = this.sCSVLineOption[3].Split(charArray);
			for (int j = 0; j < iOptionGroupNumMax; j++) {
				for (int k = 0; k < iOptionEntryNumMax; k++) {
					switch (j) {
						case 0:
							this.iOptionEntryNum[j] = sOptionEntryCSV1.Length;
							if (k < this.iOptionEntryNum[j]) {
								this.sOptionEntry1[k] = sOptionEntryCSV1[k];
							} else {
								this.sOptionEntry1[k] = "";
							}
							break;

						case 1:
							this.iOptionEntryNum[j] = sOptionEntryCSV2.Length;
							if (k < this.iOptionEntryNum[j]) {
								this.sOptionEntry2[k] = sOptionEntryCSV2[k];
							} else {
								this.sOptionEntry2[k] = "";
							}
							break;

						case 2:
							this.iOptionEntryNum[j] = sOptionEntryCSV3.Length;
							if (k < this.iOptionEntryNum[j]) {
								this.sOptionEntry3[k] = sOptionEntryCSV3[k];
							} else {
								this.sOptionEntry3[k] = "";
							}
							break;

						case 3:
							this.iOptionEntryNum[j] = sOptionEntryCSV4.Length;
							if (k < this.iOptionEntryNum[j]) {
								this.sOptionEntry4[k] = sOptionEntryCSV4[k];
							} else {
								this.sOptionEntry4[k] = "";
							}
							break;
					}
				}
			}
		}

		//年月日の選択ボックスを読み取る
		private void DF_ComboBoxDate_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox comboBox = (ComboBox)sender;
			this.sCheckAccessed = "ACCESSED";
			bSearchStart = true;
			if (comboBox == this.comboBoxDateYear1) {
				try {
					// An unparsable year falls back to 2000. For month and day, "なし" or unparsable
					// text gives 0.
					this.iYear1 = Convert.ToInt16(comboBoxDateYear1.Text);
				} catch {
					this.iYear1 = 2000;
				}
			} else if (comboBox == this.comboBoxDateMonth1) {
				if (comboBoxDateMonth1.Text != "なし") {
					try {
						this.iMonth1 = Convert.ToInt16(comboBoxDateMonth1.Text);
					} catch {
						this.iMonth1 = 0;
					}
				} else {
					this.iMonth1 = 0;
				}
			} else if (comboBox == this.comboBoxDateDay1) {
				if (comboBoxDateDay1.Text != "なし") {
					try {
						this.iDay1 = Convert.ToInt16(comboBoxDateDay1.Text);
					} catch {
						this.iDay1 = 0;
					}
				} else {
					this.iDay1 = 0;
				}
			} else if (comboBox == this.comboBoxDateYear2) {
				try {
					this.iYear2 = Convert.ToInt16(comboBoxDateYear2.Text);
				} catch {
					this.iYear2 = 2000;
				}
			} else if (comboBox == comboBoxDateMonth2) {
				if (comboBoxDateMonth2.Text != "なし") {
					try {
						this.iMonth2 = Convert.ToInt16(comboBoxDateMonth2.Text);
					} catch {
						this.iMonth2 = 0;
					}
				} else {
					this.iMonth2 = 0;
				}
			} else if (comboBox == this.comboBoxDateDay2) {
				if (comboBoxDateDay2.Text != "なし") {
					try {
						this.iDay2 = Convert.ToInt16(comboBoxDateDay2.Text);
					} catch {
						this.iDay2 = 0;
					}
				} else {
					this.iDay2 = 0;
				}
			}
		}

		//ファイルタイプを設定を行う
		public void DF_FileType_Select() {
			FormDF_SetupFiles_FileType FileTypeForm = new FormDF_SetupFiles_FileType(bFileTypeList, sSearchFileTypeInputRaw);
			FileTypeForm.ShowDialog();
			// The dialog's twelve flags are copied back however it was closed.
			for (int i = 0; i < iFileTypeNumTotal; i++) {
				this.bFileTypeList[i] = FileTypeForm.bFileTypeList[i];
			}
			DF_FileType_Display_ToForm();
		}

		//画面入力データをSearchTableにする
		public void DF_Get_InputData_FromForm() {
			DF_Reset_SearchTable();
			sSearchTableFileName = this.textBoxFileName.Text;
			sSearchTableWord = this.textBoxKW.Text;
			sSearchTableColor = this.textBoxColor.Text;
			// The rule folder is taken from the label text. The constructor and
			// DF_Reset_DisplayAreas fill that label with the binder folder path.
			sSearchTableRuleFolder = (this.labelRuleURL.Text.ToString());
			sSearchTableData = "";
			if (this.radioButtonSearchFileName.Checked == true) {
				sSearchTarget = "FileName";
			} else if (this.radioButtonSearchKWOnly.Checked == true) {
				sSearchTarget = "KW";
			} else  if (this.radioButtonSearchFileNameKW.Checked == true) {
				sSearchTarget = "FileNameKW";
			} else {
			sSearchTarget = "FileName";
			}

			if (this.radioButtonSearchOR.Checked == true) {
				sSearchTableType = "OR";
			} else if (this.radioButtonSearchAND.Checked == true) {
				sSearchTableType = "AND";
			} else if (this.radioButtonSearchNOR.Checked == true) {
				// The NOR button is stored as "NOT", both here and when
				// DF_Write_SearchTable_ToForm reads it back. Change both places together.
				sSearchTableType = "NOT";
			} else if (this.radioButtonSearchNAND.Checked == true) {
				sSearchTableType = "NAND";
			} else {
				sSearchTableType = "OR";
			}
			if (this.checkBoxDateNO.Checked == true) {
				sSearchTableDateSearch = "DATE";
			} else {
				sSearchTableDateSearch = "NONE";
			}

			// 日付を設定する場合
			if (this.radioButtonDateCreate.Checked == true) {
				this.sSearchTableDateType = "CREATION";
			} else if (this.radioButtonDateModify.Checked == true) {
				this.sSearchTableDateType = "MODIFICATION";
			} else if (this.radioButtonDateAccess.Checked == true) {
				this.sSearchTableDateType = "ACCESS";
			} else if (this.radioButtonDatePictureTaken.Checked == true) {
				this.sSearchTableDateType = "PICTURE";
			} else {
				// With no date-type button checked, the saved type is MODIFICATION. Loading an
				// unknown type, by contrast, checks the access button.
				this.sSearchTableDateType = "MODIFICATION";
			}
			if (this.radioButtonDateBefore.Checked == true) {
				this.sSearchTableDatePeriod = "BEFORE";
			} else if (this.radioButtonDateBefore.Checked == true) {
				this.sSearchTableDatePeriod = "AFTER";
			} else if (this.radioButtonDateBetween.Checked == true) {
				this.sSearchTableDatePeriod = "BETWEEN";
			} else if (this.radioButtonDateSpecified.Checked == true) {
				this.sSearchTableDatePeriod = "SPECIFIED";
			} else if (this.radioButtonDayInputWeek.Checked == true) {
				this.sSearchTableDatePeriod = "ONE-WEEK";
			} else if (this.radioButtonDayInputNumber.Checked == true) {
				this.sSearchTableDatePeriod = "NUMBER-DAY";
			} else {
				this.sSearchTableDatePeriod = "AFTER";
			}
			string month = "";
			string day = "";
			// Only a year text of exactly four characters produces a date. Any other length saves
			// Date1 as an empty string.
			if (this.comboBoxDateYear1.Text.Length == 4) {
				// 月の入力処理
				if (comboBoxDateMonth1.Text.Length == 2) {
					if (comboBoxDateMonth1.Text == "なし") {
						month = "00";
					} else {
						month = this.comboBoxDateMonth1.Text;
					}
				} else if (comboBoxDateMonth1.Text.Length == 1) {
					month = "0" + this.comboBoxDateMonth1.Text;
				} else {
					month = "00";
				}
				if (this.comboBoxDateDay1.Text.Length == 2) {
					if (this.comboBoxDateDay1.Text == "なし") {
						day = "00";
					} else {
						day = this.comboBoxDateDay1.Text;
					}
				} else if (this.comboBoxDateDay1.Text.Length == 1) {
					day = "0" + this.comboBoxDateDay1.Text;
				} else {
					day = "00";
				}
				// The saved date is the four-digit year followed by a two-digit month and a
				// two-digit day. Example: 2021, 3 and 7 give "20210307". The year 2021 with month
				// "なし" and day 15 gives "20210015".
				this.sSearchTableDate1 = this.comboBoxDateYear1.Text + month + day;
			} else {
				this.sSearchTableDate1 = "";
			}
			month = "";
			day = "";
			if (this.comboBoxDateYear2.Text.Length == 4) {
				if (comboBoxDateMonth2.Text.Length == 2) {
					if (this.comboBoxDateMonth2.Text == "なし") {
						month = "00";
					} else {
						month = this.comboBoxDateMonth2.Text;
					}
				} else if (comboBoxDateMonth2.Text.Length == 1) {
					month = "0" + comboBoxDateMonth2.Text;
				} else {
					month = "00";
				}
				if (comboBoxDateDay2.Text.Length == 2) {
					if (this.comboBoxDateDay2.Text == "なし") {
						day = "00";
					} else {
						day = this.comboBoxDateDay2.Text;
					}
				} else if (this.comboBoxDateDay2.Text.Length == 1) {
					day = "0" + this.comboBoxDateDay2.Text;
				} else {
					day = "00";
				}
				this.sSearchTableDate2 = this.comboBoxDateYear2.Text + month + day;
			} else {
				this.sSearchTableDate2 = "";
			}
			// This has to stay after the combo box formatting. For the two rolling periods, Date1
			// is replaced by lDateOneWeek, whatever the date boxes show.
			if (this.sSearchTableDatePeriod == "ONE-WEEK" || sSearchTableDatePeriod == "NUMBER-DAY") {
				//lDateOneWeekに計算した値を設定する
				this.sSearchTableDate1 = this.lDateOneWeek.ToString();
			}
		}

		//SearchTableを画面表示する
		public void DF_Write_SearchTable_ToForm() {
			// The day-count box is disabled here and enabled again only in the NUMBER-DAY branch
			// below.
			this.textBoxDayInputNumber.Enabled = false;
			this.textBoxFileName.Text = sSearchTableFileName;
			this.textBoxKW.Text = sSearchTableWord;
			this.textBoxColor.Text = sSearchTableColor;
			DF_FileType_Display_ToForm();

			//画面制御を行う
			if (sSearchTableType == "OR") {
				this.radioButtonSearchOR.Checked = true;
			} else if (sSearchTableType == "AND") {
				this.radioButtonSearchAND.Checked = true;
			} else if (sSearchTableType == "NOT") {
				this.radioButtonSearchNOR.Checked = true;
			} else if (sSearchTableType == "NAND") {
				this.radioButtonSearchNAND.Checked = true;
			} else {
				this.radioButtonSearchOR.Checked = true;
			}

			if (this.sSearchTarget == "KW") {
				this.radioButtonSearchKWOnly.Checked = true;
			} else if (this.sSearchTarget == "FileName") {
				this.radioButtonSearchFileName.Checked = true;
			} else if (this.sSearchTarget == "FileNameKW") {
				this.radioButtonSearchFileNameKW.Checked = true;
			} else {
				this.radioButtonSearchFileName.Checked = true;
			}

			if (sSearchTableDateSearch == "DATE") {
				this.checkBoxDateNO.Checked = true;
				this.radioButtonDateCreate.Visible = true;
				this.radioButtonDateModify.Visible = true;
				this.radioButtonDateAccess.Visible = true;
				this.groupBoxDateType.Visible = true;
				if (sSearchTableDateType == "CREATION") {
					this.radioButtonDateCreate.Checked = true;
				} else if (sSearchTableDateType == "MODIFICATION") {
					this.radioButtonDateModify.Checked = true;
				} else if (sSearchTableDateType == "ACCESS") {
					this.radioButtonDateAccess.Checked = true;
				} else if (sSearchTableDateType == "PICTURE") {
					radioButtonDatePictureTaken.Checked = true;
				} else {
					this.radioButtonDateAccess.Checked = true;
				}

				if (sSearchTableDatePeriod == "BEFORE") {
					this.DF_RadioButtonChecked(this.radioButtonDateBefore);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
				} else if (sSearchTableDatePeriod == "AFTER") {
					this.DF_RadioButtonChecked(this.radioButtonDateAfter);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
				} else if (sSearchTableDatePeriod == "BETWEEN") {
					this.DF_RadioButtonChecked(this.radioButtonDateBetween);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "ON");
				} else if (sSearchTableDatePeriod == "SPECIFIED") {
					this.DF_RadioButtonChecked(this.radioButtonDateSpecified);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
				} else if (sSearchTableDatePeriod == "ONE-WEEK") {
					this.DF_RadioButtonChecked(this.radioButtonDayInputWeek);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
				} else if (sSearchTableDatePeriod == "NUMBER-DAY") {
					this.textBoxDayInputNumber.Enabled = true;
					this.DF_RadioButtonChecked(this.radioButtonDayInputNumber);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
					// The day count is written to the box only for NUMBER-DAY. Other periods leave
					// the box as it is.
					this.textBoxDayInputNumber.Text = this.sSearchTableNumberDay;
				} else {
					this.DF_RadioButtonChecked(this.radioButtonDateAfter);
					this.DF_Display_DateInput("Date1", "ON");
					this.DF_Display_DateInput("Date2", "OFF");
				}
				//日付に数値が未入力の場合は「0」になっている
				int iYear01S = 0, iMonth01S = 0, iDay01S = 0, iYear02S = 0, iMonth02S = 0, iDay02S = 0;
				long date1 = 0;
				long date2 = 0;
				try {
					// Parsed as a 32-bit integer, which holds any yyyyMMdd value. Failure gives 0.
					date1 = Convert.ToInt32(sSearchTableDate1);
				} catch {
					date1 = 0;
				}
				try {
					date2 = Convert.ToInt32(sSearchTableDate2);
				} catch {
					date2 = 0;
				}
				//日付に数値が登録されている場合は年月日を表示する
				if (date1 > 18000000) {
					iYear01S = (int)(date1 / 10000);
					iMonth01S = (int)((date1 - iYear01S * 10000) / 100);
					iDay01S = (int)(date1 - iYear01S * 10000 - iMonth01S * 100);
				}
				if (date2 > 18000000) {
					iYear02S = (int)(date2 / 10000);
					iMonth02S = (int)((date2 - iYear02S * 10000) / 100);
					iDay02S = (int)(date2 - iYear02S * 10000 - iMonth02S * 100);
				}
				// Writing "0" into the year box matters on the way back. DF_Get_InputData_FromForm
				// keeps a date only when the year text has exactly four characters, so a date that
				// was absent is saved as an empty string.
				this.comboBoxDateYear1.Text = iYear01S.ToString();
				this.comboBoxDateYear2.Text = iYear02S.ToString();
				this.comboBoxDateMonth1.Text = iMonth01S.ToString();
				this.comboBoxDateMonth2.Text = iMonth02S.ToString();
				this.comboBoxDateDay1.Text = iDay01S.ToString();
				this.comboBoxDateDay2.Text = iDay02S.ToString();
			}
		}

		//ファイルタイプをフォーム上に表示する
		public void DF_FileType_Display_ToForm() {
			string tempFileTypeDisplay = "";
			for (int i = 0; i < iFileTypeNumTotal; i++) {
				if(bFileTypeList[i] == true) {
					switch (i) {
						case 0:
							tempFileTypeDisplay += "[ Word ],";
							break;
						case 1:
							tempFileTypeDisplay += "[ Excel ],";
							break;
						case 2:
							tempFileTypeDisplay += "[ PowerPoint ],";
							break;
						case 3:
							tempFileTypeDisplay += "[ Image ],";
							break;
						case 4:
							tempFileTypeDisplay += "[ HTML ],";
							break;
						case 5:
							tempFileTypeDisplay += "[ PDF ],";
							break;
						case 6:
							tempFileTypeDisplay += "[ FujiXerox ],";
							break;
						case 7:
							tempFileTypeDisplay += "[ CSV ],";
							break;
						case 8:
							tempFileTypeDisplay += "[ Exe ],";
							break;
						case 9:
							tempFileTypeDisplay += "[ Dll ],";
							break;
						case 10:
							// Position 10 shows the raw free-form extension text inside its label.
							string temp = "[ Other = " + sSearchFileTypeInputRaw + " ],";
							tempFileTypeDisplay = tempFileTypeDisplay + temp;
							break;
						case 11:
							// Position 11 is handled last and replaces the whole text. When it is
							// set, the box shows only "[ ALL ]" whatever else is on, and the apply
							// button looks for that text.
							tempFileTypeDisplay = "[ ALL ]";
							break;
					}
				}
			}
			textBoxFileType.Text = tempFileTypeDisplay;
		}
		//ファイルタイプをエンコードする
		public string DF_SearchTable_FileTypeEncode() {
			// One token is written per position 0 to 11, each followed by a space. Example: with
			// only Word and PDF set, the result is "1 0 0 0 0 1 0 0 0 0 0 0 ", trailing space
			// included.
			string fileTypeEncode = "";
			for (int i = 0; i < iFileTypeNumTotal; i++) {
				if (bFileTypeList[i] == true) {
					fileTypeEncode = fileTypeEncode + "1 ";
				} else {
					fileTypeEncode = fileTypeEncode + "0 ";
				}
			}
			return fileTypeEncode;
		}

		//SearchTable.csvからファイルタイプをデコードする
		public void DF_SearchTable_FileTypeDecode() {
			// The stored form is one "1" or "0" per position, separated by spaces, as
			// DF_SearchTable_FileTypeEncode writes it. Any token other than "1" reads as false.
			// Reading stops after 12 tokens, so the empty token left by the trailing space is
			// never reached.
			if (sSearchTableFileType.Length > 0) {
				char[] charArray = new char[] { ' ' };
				string[] tempFileType = sSearchTableFileType.Split(charArray);
				int i = 0;
				foreach (string s01 in tempFileType) {
					if (s01 == "1") {
						bFileTypeList[i] = true;
					} else {
						bFileTypeList[i] = false;
					}
					i++;
					if (i >= iFileTypeNumTotal) {
						break;
					} else {
						continue;
					}
				}
			} else {
				// An empty stored value falls back to Word, Excel, PowerPoint, Image and PDF on.
				// Everything else is off, including the all-types position 11.
				bFileTypeList[0] = true;
				bFileTypeList[1] = true;
				bFileTypeList[2] = true;
				bFileTypeList[3] = true;
				bFileTypeList[4] = false;
				bFileTypeList[5] = true;
				bFileTypeList[6] = false;
				bFileTypeList[7] = false;
				bFileTypeList[8] = false;
				bFileTypeList[9] = false;
				bFileTypeList[10] = false;
				bFileTypeList[11] = false;
			}
			bFileTypeWord = bFileTypeList[0];
			bFileTypeExcel = bFileTypeList[1];
			bFileTypePowerPoint = bFileTypeList[2];
			bFileTypeImage = bFileTypeList[3];
			bFileTypeHTML = bFileTypeList[4];
			bFileTypePDF = bFileTypeList[5];
			bFileTypeFX = bFileTypeList[6];
			bFileTypeCSV = bFileTypeList[7];
			bFileTypeExe = bFileTypeList[8];
			bFileTypeDll = bFileTypeList[9];
			bFileTypeOther = bFileTypeList[10];
			bFileTypeAll = bFileTypeList[11];
		}

		private void DF_TextBox_TextChanged(object sender, EventArgs e) {
			return;
		}

		//テキストボックスをクリックした時の処理
		private void DF_TextBox_Clicked(object sender, EventArgs e) {
			this.sCheckAccessed = "ACCESSED";
			bSearchStart = true;
		}

		//テキストボックスの文頭・文末のスペースをとる
		public string DF_TextBoxWord_Trim(string text) {
			// Trims both ends, then shrinks runs of half-width spaces to one, longest runs first.
			// Runs of two to five full-width spaces become one half-width space, while a single
			// full-width space is kept. Example: "a" plus six spaces plus "b" becomes "a b". The
			// five-space pass leaves two spaces, and the two-space pass leaves one.
			string text01 = text;
			text01 = text01.Trim();
			text01 = text01.Replace("     ", " ");
			text01 = text01.Replace("    ", " ");
			text01 = text01.Replace("   ", " ");
			text01 = text01.Replace("  ", " ");
			text01 = text01.Replace("　　　　　", " ");
			text01 = text01.Replace("　　　　", " ");
			text01 = text01.Replace("　　　", " ");
			text01 = text01.Replace("　　", " ");
			return (text01);
		}

		//グループ選択のコンボボックスエントリーを作る
		public void DF_KWGroup_CreateComboBoxEntries(string ruleTopFolder) {
		}

		private void DF_ComboBox_KWGroupIndexChanged(object sender, EventArgs e) {
		}

		//ルールテーブルをクリアする
		public void DF_KWRuleTable_Reset() {
			for (int i = 0; i < iKWTableEntryNumMax; i++) {
				for (int j = 0; j < iKWRuleTableEntryWidth; j++) {
					this.sKWRuleTable[i, j] = "";
				}
			}
			this.iKWRuleTableNum = 0;
		}

		public void DF_TextBox_NumericInputOnly(TextBox textBox) {
			textBox.KeyPress += delegate (object tb, KeyPressEventArgs args) {
				// char.IsNumber accepts any Unicode numeric character, and 8 is backspace. Every
				// other key press is marked handled and never reaches the box.
				if (char.IsNumber(args.KeyChar) == false && args.KeyChar != 8) {
					args.Handled = true;
				}
			};
		}

		//ラジオボタンのチェック状態を管理する
		public void DF_RadioButtonChecked(RadioButton rb) {
			RadioButton[] rbArray = new RadioButton[6];
			rbArray[0] = radioButtonDateBefore;
			rbArray[1] = radioButtonDateAfter;
			rbArray[2] = radioButtonDateBetween;
			rbArray[3] = radioButtonDateSpecified;
			rbArray[4] = radioButtonDayInputWeek;
			rbArray[5] = radioButtonDayInputNumber;
			// The six period buttons sit in two group boxes, groupBoxDateType and
			// groupBoxDayInput. Windows Forms therefore does not make them exclusive across both,
			// so this clears all six and then checks only rb.
			for (int i = 0; i < 6; i++) {
				rbArray[i].Checked = false;
				if (rb == rbArray[i]) {
					rbArray[i].Checked = true;
					continue;
				}
			}
		}


		public void DF_Shiori_AddNewEntry() {
		}

		private void DF_ContextMenu_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
			this.DFContextMenuStrip.Items.Clear();
			if (this.iSearchNameNumTotal > 0) {
				this.DFContextMenuStrip.Items.Add("(選択した項目) 最初に移動");
				this.DFContextMenuStrip.Items.Add("(選択した項目) 1つ上に移動");
				this.DFContextMenuStrip.Items.Add("(選択した項目) 1つ下に移動");
				this.DFContextMenuStrip.Items.Add("(選択した項目) 最後に移動");
				this.DFContextMenuStrip.Items.Add("(選択した項目) 指定した位置に移動");
				this.DFContextMenuStrip.Items.Add("-");
				this.DFContextMenuStrip.Items.Add("削除");
				this.DFContextMenuStrip.Items.Add("-");
			}
			this.DFContextMenuStrip.Items.Add("メニューを閉じる");
			//メニューを表示する
			e.Cancel = false;
		}

		private void DF_ContextMenu_ItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {
			ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
			contextMenuStrip.Close();
			int index = this.iListViewItemSelectedIndex;
			// Menu items are matched by their display text, so a changed label needs the same
			// string changed here.
			if (e.ClickedItem.ToString() == "(選択した項目) 最初に移動") {
				if (index > 0) {
					DF_ListView_ChangePosition("TOP");
					return;
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 1つ上に移動") {
				if (index > 0) {
					DF_ListView_ChangePosition("UP");
					return;
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 1つ下に移動") {
				// Moving down, or to the bottom, is allowed only when the selection is not already
				// the last of iSearchNameNumCurrent rows.
				if (index < (this.iSearchNameNumCurrent - 1)) {
					DF_ListView_ChangePosition("DOWN");
					return;
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 最後に移動") {
				if (iSearchNameNumCurrent - 1 > index) {
					DF_ListView_ChangePosition("BOTTOM");
					return;
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 指定した位置に移動") {
				FormDF_NewNumberInput NumberForm = new FormDF_NewNumberInput();
				NumberForm.ShowDialog();
				if (NumberForm.check == true) {
					int newPositionNum = (int)NumberForm.lIndex;
					// The typed position is 1-based and must lie between 1 and the row count.
					if (newPositionNum > 0 && newPositionNum <= this.iSearchNameNumCurrent) {
						this.iListView_IndexNew = newPositionNum;
						DF_ListView_ChangePosition("NUMBER");
					}
				}
			} else if (e.ClickedItem.ToString() == "削除") {
				string msg = "・　登録されているしおり、[ " + sSearchTableName + " ]を削除しますか？";
				FormDF_Message form = new FormDF_Message("「しおり」の削除", msg, "SHIORI-DELETE");
				form.ShowDialog();
				if (form.bReturnValue == true) {
					// After a confirmed delete, the back button reads キャンセル.
					this.buttonBack.Text = "キャンセル";
					sCheckDelete = "DELETED";
					DF_Delete_ListViewItem();
					this.iSearchNameNumCurrent = this.iSearchNameNumTotal;
					DF_ListView_MoveToSelectedItem(this.iListViewItemSelectedIndex);
					DF_Update_SearchTableDB();
				}
			} else if (e.ClickedItem.ToString() == "名前の変更") {
				return;
			} else if (e.ClickedItem.ToString() == "コピー") {
			}
		}

		// 表示中の「しおり」を指定の位置に移し、保存する。間の「しおり」は1つずつずれる
		public void DF_ListView_ChangePosition(string operation) {
			int iIndex = this.iListViewItemSelectedIndex;
			int iNew = iIndex;
			if (operation == "TOP") {
				iNew = 0;
			} else if (operation == "UP") {
				iNew = iIndex - 1;
			} else if (operation == "DOWN") {
				iNew = iIndex + 1;
			} else if (operation == "BOTTOM") {
				iNew = this.iSearchNameNumTotal - 1;
			} else if (operation == "NUMBER") {
				iNew = this.iListView_IndexNew - 1;
			}
			if (iNew == iIndex || iNew < 0 || iNew >= this.iSearchNameNumTotal) {
				return;
			}
			string[] sDummyList = new string[iSearchTableEntryNum];
			for (int j = 0; j < iSearchTableEntryNum; j++) {
				sDummyList[j] = this.sSearchNameList[iIndex, j];
			}
			if (iNew < iIndex) {
				for (int i = iIndex; i > iNew; i--) {
					for (int j = 0; j < iSearchTableEntryNum; j++) {
						this.sSearchNameList[i, j] = this.sSearchNameList[i - 1, j];
					}
				}
			} else {
				for (int i = iIndex; i < iNew; i++) {
					for (int j = 0; j < iSearchTableEntryNum; j++) {
						this.sSearchNameList[i, j] = this.sSearchNameList[i + 1, j];
					}
				}
			}
			for (int j = 0; j < iSearchTableEntryNum; j++) {
				this.sSearchNameList[iNew, j] = sDummyList[j];
			}
			this.iListViewItemSelectedIndexPrevious = iIndex;
			this.iListViewItemSelectedIndex = iNew;
			this.DF_Display_SearchNames();
			this.DF_Update_SearchTableDB();
		}


		//検索対象を変更した場合の処理
		private void DF_RadioButtonTarget_CheckedChanged(object sender, EventArgs e) {
			RadioButton radioButton = (RadioButton)sender;
			if (radioButton == this.radioButtonSearchFileName) {
				this.labelFileName.Visible = true;
				this.labelKW.Visible = false;
				this.textBoxFileName.Visible = true;
				this.textBoxKW.Visible = false;
				this.buttonKWMultiple.Visible = false;
				this.buttonKWSingle.Visible = false;
				this.buttonTag.Visible = false;
			} else if (radioButton == this.radioButtonSearchKWOnly) {
				this.labelFileName.Visible = false;
				this.labelKW.Visible = true;
				this.textBoxFileName.Visible = false;
				this.textBoxKW.Visible = true;
				this.buttonKWMultiple.Visible = true;
				this.buttonKWSingle.Visible = true;
				this.buttonTag.Visible = true;
			} else if (radioButton == this.radioButtonSearchFileNameKW) {
				this.labelFileName.Visible = true;
				this.labelKW.Visible = true;
				this.textBoxFileName.Visible = true;
				this.textBoxKW.Visible = true;
				this.buttonKWMultiple.Visible = true;
				this.buttonKWSingle.Visible = true;
				this.buttonTag.Visible = true;
			}
		}


		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V4_FormDF_SearchTable_Edit));
			this.buttonBack = new System.Windows.Forms.Button();
			this.textBoxKW = new System.Windows.Forms.TextBox();
			this.groupBoxDate = new System.Windows.Forms.GroupBox();
			this.radioButtonDatePictureTaken = new System.Windows.Forms.RadioButton();
			this.radioButtonDateModify = new System.Windows.Forms.RadioButton();
			this.groupBoxDayInput = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxDayInputNumber = new System.Windows.Forms.TextBox();
			this.radioButtonDayInputWeek = new System.Windows.Forms.RadioButton();
			this.radioButtonDayInputNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonDateCreate = new System.Windows.Forms.RadioButton();
			this.checkBoxDateNO = new System.Windows.Forms.CheckBox();
			this.groupBoxDateType = new System.Windows.Forms.GroupBox();
			this.radioButtonDateSpecified = new System.Windows.Forms.RadioButton();
			this.radioButtonDateBetween = new System.Windows.Forms.RadioButton();
			this.radioButtonDateBefore = new System.Windows.Forms.RadioButton();
			this.radioButtonDateAfter = new System.Windows.Forms.RadioButton();
			this.groupBoxDate1 = new System.Windows.Forms.GroupBox();
			this.labelDateStart = new System.Windows.Forms.Label();
			this.labelDateStartMonth = new System.Windows.Forms.Label();
			this.labelDateStartYear = new System.Windows.Forms.Label();
			this.labelDateStartDay = new System.Windows.Forms.Label();
			this.comboBoxDateMonth1 = new System.Windows.Forms.ComboBox();
			this.comboBoxDateDay1 = new System.Windows.Forms.ComboBox();
			this.comboBoxDateYear1 = new System.Windows.Forms.ComboBox();
			this.groupBoxDate2 = new System.Windows.Forms.GroupBox();
			this.labelDateEnd = new System.Windows.Forms.Label();
			this.comboBoxDateDay2 = new System.Windows.Forms.ComboBox();
			this.comboBoxDateMonth2 = new System.Windows.Forms.ComboBox();
			this.labelDateEndDay = new System.Windows.Forms.Label();
			this.comboBoxDateYear2 = new System.Windows.Forms.ComboBox();
			this.labelDateEndYear = new System.Windows.Forms.Label();
			this.labelDateEndMonth = new System.Windows.Forms.Label();
			this.radioButtonDateAccess = new System.Windows.Forms.RadioButton();
			this.labelRuleTitle = new System.Windows.Forms.Label();
			this.buttonUpdateDB = new System.Windows.Forms.Button();
			this.labelRuleName = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.labelRuleURL = new System.Windows.Forms.Label();
			this.textBoxFileType = new System.Windows.Forms.TextBox();
			this.buttonFileType = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonTag = new System.Windows.Forms.Button();
			this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.buttonColorSelection = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonKWMultiple = new System.Windows.Forms.Button();
			this.textBoxColor = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonKWSingle = new System.Windows.Forms.Button();
			this.labelDescription = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonSearchFileName = new System.Windows.Forms.RadioButton();
			this.radioButtonSearchKWOnly = new System.Windows.Forms.RadioButton();
			this.radioButtonSearchOR = new System.Windows.Forms.RadioButton();
			this.radioButtonSearchNOR = new System.Windows.Forms.RadioButton();
			this.radioButtonSearchAND = new System.Windows.Forms.RadioButton();
			this.radioButtonSearchNAND = new System.Windows.Forms.RadioButton();
			this.groupBoxLogic = new System.Windows.Forms.GroupBox();
			this.groupBoxFileNameKW = new System.Windows.Forms.GroupBox();
			this.radioButtonSearchFileNameKW = new System.Windows.Forms.RadioButton();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.labelFileName = new System.Windows.Forms.Label();
			this.labelKW = new System.Windows.Forms.Label();
			this.groupBoxDate.SuspendLayout();
			this.groupBoxDayInput.SuspendLayout();
			this.groupBoxDateType.SuspendLayout();
			this.groupBoxDate1.SuspendLayout();
			this.groupBoxDate2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBoxLogic.SuspendLayout();
			this.groupBoxFileNameKW.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(567, 643);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 29);
			this.buttonBack.TabIndex = 124;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// textBoxKW
			// 
			this.textBoxKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxKW.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxKW.Location = new System.Drawing.Point(46, 297);
			this.textBoxKW.Multiline = true;
			this.textBoxKW.Name = "textBoxKW";
			this.textBoxKW.Size = new System.Drawing.Size(251, 30);
			this.textBoxKW.TabIndex = 127;
			this.textBoxKW.Click += new System.EventHandler(this.DF_TextBox_Clicked);
			this.textBoxKW.TextChanged += new System.EventHandler(this.DF_TextBox_TextChanged);
			// 
			// groupBoxDate
			// 
			this.groupBoxDate.Controls.Add(this.radioButtonDatePictureTaken);
			this.groupBoxDate.Controls.Add(this.radioButtonDateModify);
			this.groupBoxDate.Controls.Add(this.groupBoxDayInput);
			this.groupBoxDate.Controls.Add(this.radioButtonDateCreate);
			this.groupBoxDate.Controls.Add(this.checkBoxDateNO);
			this.groupBoxDate.Controls.Add(this.groupBoxDateType);
			this.groupBoxDate.Controls.Add(this.groupBoxDate1);
			this.groupBoxDate.Controls.Add(this.groupBoxDate2);
			this.groupBoxDate.Controls.Add(this.radioButtonDateAccess);
			this.groupBoxDate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBoxDate.ForeColor = System.Drawing.Color.Green;
			this.groupBoxDate.Location = new System.Drawing.Point(46, 364);
			this.groupBoxDate.Name = "groupBoxDate";
			this.groupBoxDate.Size = new System.Drawing.Size(570, 253);
			this.groupBoxDate.TabIndex = 130;
			this.groupBoxDate.TabStop = false;
			this.groupBoxDate.Text = "写真作成・更新日時";
			// 
			// radioButtonDatePictureTaken
			// 
			this.radioButtonDatePictureTaken.AutoSize = true;
			this.radioButtonDatePictureTaken.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonDatePictureTaken.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonDatePictureTaken.Location = new System.Drawing.Point(16, 105);
			this.radioButtonDatePictureTaken.Name = "radioButtonDatePictureTaken";
			this.radioButtonDatePictureTaken.Size = new System.Drawing.Size(101, 18);
			this.radioButtonDatePictureTaken.TabIndex = 352;
			this.radioButtonDatePictureTaken.TabStop = true;
			this.radioButtonDatePictureTaken.Text = "撮影日付で検索";
			this.radioButtonDatePictureTaken.UseVisualStyleBackColor = true;
			// 
			// radioButtonDateModify
			// 
			this.radioButtonDateModify.AutoSize = true;
			this.radioButtonDateModify.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonDateModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonDateModify.Location = new System.Drawing.Point(16, 63);
			this.radioButtonDateModify.Name = "radioButtonDateModify";
			this.radioButtonDateModify.Size = new System.Drawing.Size(101, 18);
			this.radioButtonDateModify.TabIndex = 350;
			this.radioButtonDateModify.TabStop = true;
			this.radioButtonDateModify.Text = "更新日付で検索";
			this.radioButtonDateModify.UseVisualStyleBackColor = true;
			// 
			// groupBoxDayInput
			// 
			this.groupBoxDayInput.Controls.Add(this.label1);
			this.groupBoxDayInput.Controls.Add(this.textBoxDayInputNumber);
			this.groupBoxDayInput.Controls.Add(this.radioButtonDayInputWeek);
			this.groupBoxDayInput.Controls.Add(this.radioButtonDayInputNumber);
			this.groupBoxDayInput.Location = new System.Drawing.Point(206, 8);
			this.groupBoxDayInput.Name = "groupBoxDayInput";
			this.groupBoxDayInput.Size = new System.Drawing.Size(349, 93);
			this.groupBoxDayInput.TabIndex = 192;
			this.groupBoxDayInput.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.label1.Location = new System.Drawing.Point(134, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 14);
			this.label1.TabIndex = 192;
			this.label1.Text = "日以内";
			// 
			// textBoxDayInputNumber
			// 
			this.textBoxDayInputNumber.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxDayInputNumber.Location = new System.Drawing.Point(75, 37);
			this.textBoxDayInputNumber.Multiline = true;
			this.textBoxDayInputNumber.Name = "textBoxDayInputNumber";
			this.textBoxDayInputNumber.Size = new System.Drawing.Size(52, 25);
			this.textBoxDayInputNumber.TabIndex = 192;
			// 
			// radioButtonDayInputWeek
			// 
			this.radioButtonDayInputWeek.AutoSize = true;
			this.radioButtonDayInputWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDayInputWeek.Location = new System.Drawing.Point(18, 16);
			this.radioButtonDayInputWeek.Name = "radioButtonDayInputWeek";
			this.radioButtonDayInputWeek.Size = new System.Drawing.Size(98, 18);
			this.radioButtonDayInputWeek.TabIndex = 3;
			this.radioButtonDayInputWeek.TabStop = true;
			this.radioButtonDayInputWeek.Text = "最近1週間以内";
			this.radioButtonDayInputWeek.UseVisualStyleBackColor = true;
			this.radioButtonDayInputWeek.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// radioButtonDayInputNumber
			// 
			this.radioButtonDayInputNumber.AutoSize = true;
			this.radioButtonDayInputNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDayInputNumber.Location = new System.Drawing.Point(18, 40);
			this.radioButtonDayInputNumber.Name = "radioButtonDayInputNumber";
			this.radioButtonDayInputNumber.Size = new System.Drawing.Size(47, 18);
			this.radioButtonDayInputNumber.TabIndex = 0;
			this.radioButtonDayInputNumber.TabStop = true;
			this.radioButtonDayInputNumber.Text = "最近";
			this.radioButtonDayInputNumber.UseVisualStyleBackColor = true;
			this.radioButtonDayInputNumber.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// radioButtonDateCreate
			// 
			this.radioButtonDateCreate.AutoSize = true;
			this.radioButtonDateCreate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonDateCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonDateCreate.Location = new System.Drawing.Point(16, 42);
			this.radioButtonDateCreate.Name = "radioButtonDateCreate";
			this.radioButtonDateCreate.Size = new System.Drawing.Size(129, 18);
			this.radioButtonDateCreate.TabIndex = 349;
			this.radioButtonDateCreate.TabStop = true;
			this.radioButtonDateCreate.Text = "作成・複製日付で検索";
			this.radioButtonDateCreate.UseVisualStyleBackColor = true;
			// 
			// checkBoxDateNO
			// 
			this.checkBoxDateNO.AutoSize = true;
			this.checkBoxDateNO.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxDateNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.checkBoxDateNO.Location = new System.Drawing.Point(16, 22);
			this.checkBoxDateNO.Name = "checkBoxDateNO";
			this.checkBoxDateNO.Size = new System.Drawing.Size(80, 18);
			this.checkBoxDateNO.TabIndex = 14;
			this.checkBoxDateNO.Text = "日付で検索";
			this.checkBoxDateNO.UseVisualStyleBackColor = true;
			this.checkBoxDateNO.Click += new System.EventHandler(this.DF_CheckBox_Selected);
			// 
			// groupBoxDateType
			// 
			this.groupBoxDateType.Controls.Add(this.radioButtonDateSpecified);
			this.groupBoxDateType.Controls.Add(this.radioButtonDateBetween);
			this.groupBoxDateType.Controls.Add(this.radioButtonDateBefore);
			this.groupBoxDateType.Controls.Add(this.radioButtonDateAfter);
			this.groupBoxDateType.Location = new System.Drawing.Point(14, 130);
			this.groupBoxDateType.Name = "groupBoxDateType";
			this.groupBoxDateType.Size = new System.Drawing.Size(184, 117);
			this.groupBoxDateType.TabIndex = 2;
			this.groupBoxDateType.TabStop = false;
			// 
			// radioButtonDateSpecified
			// 
			this.radioButtonDateSpecified.AutoSize = true;
			this.radioButtonDateSpecified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDateSpecified.Location = new System.Drawing.Point(18, 16);
			this.radioButtonDateSpecified.Name = "radioButtonDateSpecified";
			this.radioButtonDateSpecified.Size = new System.Drawing.Size(69, 18);
			this.radioButtonDateSpecified.TabIndex = 3;
			this.radioButtonDateSpecified.TabStop = true;
			this.radioButtonDateSpecified.Text = "指定日付";
			this.radioButtonDateSpecified.UseVisualStyleBackColor = true;
			this.radioButtonDateSpecified.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// radioButtonDateBetween
			// 
			this.radioButtonDateBetween.AutoSize = true;
			this.radioButtonDateBetween.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDateBetween.Location = new System.Drawing.Point(18, 88);
			this.radioButtonDateBetween.Name = "radioButtonDateBetween";
			this.radioButtonDateBetween.Size = new System.Drawing.Size(90, 18);
			this.radioButtonDateBetween.TabIndex = 2;
			this.radioButtonDateBetween.TabStop = true;
			this.radioButtonDateBetween.Text = "指定日付の間";
			this.radioButtonDateBetween.UseVisualStyleBackColor = true;
			this.radioButtonDateBetween.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// radioButtonDateBefore
			// 
			this.radioButtonDateBefore.AutoSize = true;
			this.radioButtonDateBefore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDateBefore.Location = new System.Drawing.Point(18, 40);
			this.radioButtonDateBefore.Name = "radioButtonDateBefore";
			this.radioButtonDateBefore.Size = new System.Drawing.Size(107, 18);
			this.radioButtonDateBefore.TabIndex = 0;
			this.radioButtonDateBefore.TabStop = true;
			this.radioButtonDateBefore.Text = "指定日付より以前";
			this.radioButtonDateBefore.UseVisualStyleBackColor = true;
			this.radioButtonDateBefore.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// radioButtonDateAfter
			// 
			this.radioButtonDateAfter.AutoSize = true;
			this.radioButtonDateAfter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.radioButtonDateAfter.Location = new System.Drawing.Point(18, 64);
			this.radioButtonDateAfter.Name = "radioButtonDateAfter";
			this.radioButtonDateAfter.Size = new System.Drawing.Size(107, 18);
			this.radioButtonDateAfter.TabIndex = 1;
			this.radioButtonDateAfter.TabStop = true;
			this.radioButtonDateAfter.Text = "指定日付より以降";
			this.radioButtonDateAfter.UseVisualStyleBackColor = true;
			this.radioButtonDateAfter.Click += new System.EventHandler(this.DF_RadioButton_Selected);
			// 
			// groupBoxDate1
			// 
			this.groupBoxDate1.Controls.Add(this.labelDateStart);
			this.groupBoxDate1.Controls.Add(this.labelDateStartMonth);
			this.groupBoxDate1.Controls.Add(this.labelDateStartYear);
			this.groupBoxDate1.Controls.Add(this.labelDateStartDay);
			this.groupBoxDate1.Controls.Add(this.comboBoxDateMonth1);
			this.groupBoxDate1.Controls.Add(this.comboBoxDateDay1);
			this.groupBoxDate1.Controls.Add(this.comboBoxDateYear1);
			this.groupBoxDate1.Location = new System.Drawing.Point(204, 130);
			this.groupBoxDate1.Name = "groupBoxDate1";
			this.groupBoxDate1.Size = new System.Drawing.Size(133, 117);
			this.groupBoxDate1.TabIndex = 15;
			this.groupBoxDate1.TabStop = false;
			// 
			// labelDateStart
			// 
			this.labelDateStart.AutoSize = true;
			this.labelDateStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateStart.Location = new System.Drawing.Point(37, 0);
			this.labelDateStart.Name = "labelDateStart";
			this.labelDateStart.Size = new System.Drawing.Size(63, 14);
			this.labelDateStart.TabIndex = 6;
			this.labelDateStart.Text = "日付　(１）";
			// 
			// labelDateStartMonth
			// 
			this.labelDateStartMonth.AutoSize = true;
			this.labelDateStartMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateStartMonth.Location = new System.Drawing.Point(12, 58);
			this.labelDateStartMonth.Name = "labelDateStartMonth";
			this.labelDateStartMonth.Size = new System.Drawing.Size(18, 14);
			this.labelDateStartMonth.TabIndex = 8;
			this.labelDateStartMonth.Text = "月";
			// 
			// labelDateStartYear
			// 
			this.labelDateStartYear.AutoSize = true;
			this.labelDateStartYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateStartYear.Location = new System.Drawing.Point(12, 27);
			this.labelDateStartYear.Name = "labelDateStartYear";
			this.labelDateStartYear.Size = new System.Drawing.Size(18, 14);
			this.labelDateStartYear.TabIndex = 7;
			this.labelDateStartYear.Text = "年";
			// 
			// labelDateStartDay
			// 
			this.labelDateStartDay.AutoSize = true;
			this.labelDateStartDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateStartDay.Location = new System.Drawing.Point(12, 87);
			this.labelDateStartDay.Name = "labelDateStartDay";
			this.labelDateStartDay.Size = new System.Drawing.Size(18, 14);
			this.labelDateStartDay.TabIndex = 9;
			this.labelDateStartDay.Text = "日";
			// 
			// comboBoxDateMonth1
			// 
			this.comboBoxDateMonth1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateMonth1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateMonth1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateMonth1.FormattingEnabled = true;
			this.comboBoxDateMonth1.Location = new System.Drawing.Point(40, 55);
			this.comboBoxDateMonth1.MaxDropDownItems = 13;
			this.comboBoxDateMonth1.Name = "comboBoxDateMonth1";
			this.comboBoxDateMonth1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateMonth1.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateMonth1.TabIndex = 4;
			this.comboBoxDateMonth1.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// comboBoxDateDay1
			// 
			this.comboBoxDateDay1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateDay1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateDay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateDay1.FormattingEnabled = true;
			this.comboBoxDateDay1.Location = new System.Drawing.Point(40, 87);
			this.comboBoxDateDay1.MaxDropDownItems = 32;
			this.comboBoxDateDay1.Name = "comboBoxDateDay1";
			this.comboBoxDateDay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateDay1.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateDay1.TabIndex = 5;
			this.comboBoxDateDay1.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// comboBoxDateYear1
			// 
			this.comboBoxDateYear1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateYear1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateYear1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateYear1.FormattingEnabled = true;
			this.comboBoxDateYear1.Location = new System.Drawing.Point(40, 24);
			this.comboBoxDateYear1.MaxDropDownItems = 10;
			this.comboBoxDateYear1.Name = "comboBoxDateYear1";
			this.comboBoxDateYear1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateYear1.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateYear1.TabIndex = 3;
			this.comboBoxDateYear1.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// groupBoxDate2
			// 
			this.groupBoxDate2.Controls.Add(this.labelDateEnd);
			this.groupBoxDate2.Controls.Add(this.comboBoxDateDay2);
			this.groupBoxDate2.Controls.Add(this.comboBoxDateMonth2);
			this.groupBoxDate2.Controls.Add(this.labelDateEndDay);
			this.groupBoxDate2.Controls.Add(this.comboBoxDateYear2);
			this.groupBoxDate2.Controls.Add(this.labelDateEndYear);
			this.groupBoxDate2.Controls.Add(this.labelDateEndMonth);
			this.groupBoxDate2.Location = new System.Drawing.Point(343, 130);
			this.groupBoxDate2.Name = "groupBoxDate2";
			this.groupBoxDate2.Size = new System.Drawing.Size(133, 117);
			this.groupBoxDate2.TabIndex = 16;
			this.groupBoxDate2.TabStop = false;
			// 
			// labelDateEnd
			// 
			this.labelDateEnd.AutoSize = true;
			this.labelDateEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateEnd.Location = new System.Drawing.Point(39, 0);
			this.labelDateEnd.Name = "labelDateEnd";
			this.labelDateEnd.Size = new System.Drawing.Size(63, 14);
			this.labelDateEnd.TabIndex = 10;
			this.labelDateEnd.Text = "日付　(２）";
			// 
			// comboBoxDateDay2
			// 
			this.comboBoxDateDay2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateDay2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateDay2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateDay2.FormattingEnabled = true;
			this.comboBoxDateDay2.Location = new System.Drawing.Point(42, 88);
			this.comboBoxDateDay2.MaxDropDownItems = 32;
			this.comboBoxDateDay2.Name = "comboBoxDateDay2";
			this.comboBoxDateDay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateDay2.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateDay2.TabIndex = 8;
			this.comboBoxDateDay2.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// comboBoxDateMonth2
			// 
			this.comboBoxDateMonth2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateMonth2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateMonth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateMonth2.FormattingEnabled = true;
			this.comboBoxDateMonth2.Location = new System.Drawing.Point(42, 55);
			this.comboBoxDateMonth2.MaxDropDownItems = 13;
			this.comboBoxDateMonth2.Name = "comboBoxDateMonth2";
			this.comboBoxDateMonth2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateMonth2.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateMonth2.TabIndex = 7;
			this.comboBoxDateMonth2.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// labelDateEndDay
			// 
			this.labelDateEndDay.AutoSize = true;
			this.labelDateEndDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateEndDay.Location = new System.Drawing.Point(12, 91);
			this.labelDateEndDay.Name = "labelDateEndDay";
			this.labelDateEndDay.Size = new System.Drawing.Size(18, 14);
			this.labelDateEndDay.TabIndex = 13;
			this.labelDateEndDay.Text = "日";
			// 
			// comboBoxDateYear2
			// 
			this.comboBoxDateYear2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
			this.comboBoxDateYear2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxDateYear2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxDateYear2.FormattingEnabled = true;
			this.comboBoxDateYear2.Location = new System.Drawing.Point(42, 23);
			this.comboBoxDateYear2.MaxDropDownItems = 10;
			this.comboBoxDateYear2.Name = "comboBoxDateYear2";
			this.comboBoxDateYear2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDateYear2.Size = new System.Drawing.Size(71, 21);
			this.comboBoxDateYear2.TabIndex = 6;
			this.comboBoxDateYear2.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxDate_SelectedIndexChanged);
			// 
			// labelDateEndYear
			// 
			this.labelDateEndYear.AutoSize = true;
			this.labelDateEndYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateEndYear.Location = new System.Drawing.Point(12, 27);
			this.labelDateEndYear.Name = "labelDateEndYear";
			this.labelDateEndYear.Size = new System.Drawing.Size(18, 14);
			this.labelDateEndYear.TabIndex = 11;
			this.labelDateEndYear.Text = "年";
			// 
			// labelDateEndMonth
			// 
			this.labelDateEndMonth.AutoSize = true;
			this.labelDateEndMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelDateEndMonth.Location = new System.Drawing.Point(12, 58);
			this.labelDateEndMonth.Name = "labelDateEndMonth";
			this.labelDateEndMonth.Size = new System.Drawing.Size(18, 14);
			this.labelDateEndMonth.TabIndex = 12;
			this.labelDateEndMonth.Text = "月";
			// 
			// radioButtonDateAccess
			// 
			this.radioButtonDateAccess.AutoSize = true;
			this.radioButtonDateAccess.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonDateAccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonDateAccess.Location = new System.Drawing.Point(16, 84);
			this.radioButtonDateAccess.Name = "radioButtonDateAccess";
			this.radioButtonDateAccess.Size = new System.Drawing.Size(148, 18);
			this.radioButtonDateAccess.TabIndex = 351;
			this.radioButtonDateAccess.TabStop = true;
			this.radioButtonDateAccess.Text = "バインダー整理日付で検索";
			this.radioButtonDateAccess.UseVisualStyleBackColor = true;
			// 
			// labelRuleTitle
			// 
			this.labelRuleTitle.AutoSize = true;
			this.labelRuleTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelRuleTitle.Location = new System.Drawing.Point(15, 42);
			this.labelRuleTitle.Name = "labelRuleTitle";
			this.labelRuleTitle.Size = new System.Drawing.Size(85, 14);
			this.labelRuleTitle.TabIndex = 136;
			this.labelRuleTitle.Text = "「バインダー」名 : ";
			// 
			// buttonUpdateDB
			// 
			this.buttonUpdateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUpdateDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonUpdateDB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonUpdateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonUpdateDB.ForeColor = System.Drawing.Color.Black;
			this.buttonUpdateDB.Location = new System.Drawing.Point(411, 643);
			this.buttonUpdateDB.Name = "buttonUpdateDB";
			this.buttonUpdateDB.Size = new System.Drawing.Size(150, 29);
			this.buttonUpdateDB.TabIndex = 134;
			this.buttonUpdateDB.Text = "終了";
			this.buttonUpdateDB.UseVisualStyleBackColor = false;
			this.buttonUpdateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelRuleName
			// 
			this.labelRuleName.AutoSize = true;
			this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelRuleName.Location = new System.Drawing.Point(106, 42);
			this.labelRuleName.Name = "labelRuleName";
			this.labelRuleName.Size = new System.Drawing.Size(13, 14);
			this.labelRuleName.TabIndex = 168;
			this.labelRuleName.Text = "・";
			// 
			// labelMessage
			// 
			this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Navy;
			this.labelMessage.Location = new System.Drawing.Point(12, 623);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(13, 14);
			this.labelMessage.TabIndex = 170;
			this.labelMessage.Text = "・";
			// 
			// labelRuleURL
			// 
			this.labelRuleURL.AutoSize = true;
			this.labelRuleURL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelRuleURL.Location = new System.Drawing.Point(19, 65);
			this.labelRuleURL.MaximumSize = new System.Drawing.Size(480, 0);
			this.labelRuleURL.Name = "labelRuleURL";
			this.labelRuleURL.Size = new System.Drawing.Size(13, 14);
			this.labelRuleURL.TabIndex = 171;
			this.labelRuleURL.Text = "・";
			// 
			// textBoxFileType
			// 
			this.textBoxFileType.BackColor = System.Drawing.Color.White;
			this.textBoxFileType.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFileType.Location = new System.Drawing.Point(304, 111);
			this.textBoxFileType.Multiline = true;
			this.textBoxFileType.Name = "textBoxFileType";
			this.textBoxFileType.ReadOnly = true;
			this.textBoxFileType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxFileType.Size = new System.Drawing.Size(313, 35);
			this.textBoxFileType.TabIndex = 177;
			// 
			// buttonFileType
			// 
			this.buttonFileType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonFileType.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonFileType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFileType.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonFileType.ForeColor = System.Drawing.Color.Black;
			this.buttonFileType.Location = new System.Drawing.Point(304, 82);
			this.buttonFileType.Name = "buttonFileType";
			this.buttonFileType.Size = new System.Drawing.Size(101, 23);
			this.buttonFileType.TabIndex = 178;
			this.buttonFileType.Text = "ファイルタイプ";
			this.buttonFileType.UseVisualStyleBackColor = false;
			this.buttonFileType.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReset.BackColor = System.Drawing.Color.White;
			this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonReset.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonReset.ForeColor = System.Drawing.Color.Black;
			this.buttonReset.Location = new System.Drawing.Point(255, 643);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(150, 29);
			this.buttonReset.TabIndex = 182;
			this.buttonReset.Text = "フィルタ条件のリセット";
			this.buttonReset.UseVisualStyleBackColor = false;
			this.buttonReset.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonTag
			// 
			this.buttonTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonTag.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonTag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTag.ForeColor = System.Drawing.Color.Black;
			this.buttonTag.Location = new System.Drawing.Point(300, 333);
			this.buttonTag.Name = "buttonTag";
			this.buttonTag.Size = new System.Drawing.Size(125, 25);
			this.buttonTag.TabIndex = 190;
			this.buttonTag.Text = "タグリスト";
			this.buttonTag.UseVisualStyleBackColor = false;
			this.buttonTag.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// DFContextMenuStrip
			// 
			this.DFContextMenuStrip.Name = "DFContextMenuStrip";
			this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
			this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ContextMenu_Opening);
			this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
			// 
			// buttonColorSelection
			// 
			this.buttonColorSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonColorSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonColorSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonColorSelection.ForeColor = System.Drawing.Color.Black;
			this.buttonColorSelection.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorSelection.Image")));
			this.buttonColorSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonColorSelection.Location = new System.Drawing.Point(428, 333);
			this.buttonColorSelection.Name = "buttonColorSelection";
			this.buttonColorSelection.Size = new System.Drawing.Size(188, 25);
			this.buttonColorSelection.TabIndex = 237;
			this.buttonColorSelection.Text = "カラーコード";
			this.buttonColorSelection.UseVisualStyleBackColor = false;
			this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(12, 646);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(26, 26);
			this.pictureBox2.TabIndex = 122;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBox1.Location = new System.Drawing.Point(518, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 38);
			this.pictureBox1.TabIndex = 123;
			this.pictureBox1.TabStop = false;
			// 
			// buttonKWMultiple
			// 
			this.buttonKWMultiple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonKWMultiple.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWMultiple.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWMultiple.ForeColor = System.Drawing.Color.Black;
			this.buttonKWMultiple.Location = new System.Drawing.Point(45, 333);
			this.buttonKWMultiple.Name = "buttonKWMultiple";
			this.buttonKWMultiple.Size = new System.Drawing.Size(125, 25);
			this.buttonKWMultiple.TabIndex = 238;
			this.buttonKWMultiple.Text = "キーワード（連結）";
			this.buttonKWMultiple.UseVisualStyleBackColor = false;
			this.buttonKWMultiple.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// textBoxColor
			// 
			this.textBoxColor.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor.Location = new System.Drawing.Point(428, 297);
			this.textBoxColor.Multiline = true;
			this.textBoxColor.Name = "textBoxColor";
			this.textBoxColor.Size = new System.Drawing.Size(188, 30);
			this.textBoxColor.TabIndex = 241;
			this.textBoxColor.TextChanged += new System.EventHandler(this.DF_TextBox_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Green;
			this.label3.Location = new System.Drawing.Point(6, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 14);
			this.label3.TabIndex = 243;
			this.label3.Text = "フィルタ対象 ";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.Green;
			this.label4.Location = new System.Drawing.Point(6, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(63, 14);
			this.label4.TabIndex = 244;
			this.label4.Text = "フィルタ方法";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.label5.Location = new System.Drawing.Point(72, 33);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(105, 14);
			this.label5.TabIndex = 246;
			this.label5.Text = "（どれかを含む検索）";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.label6.Location = new System.Drawing.Point(72, 71);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(106, 14);
			this.label6.TabIndex = 247;
			this.label6.Text = "（すべてを含む検索）";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.label7.Location = new System.Drawing.Point(72, 52);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(122, 14);
			this.label7.TabIndex = 248;
			this.label7.Text = "（どれかを含まない検索）";
			// 
			// buttonKWSingle
			// 
			this.buttonKWSingle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonKWSingle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWSingle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWSingle.ForeColor = System.Drawing.Color.Black;
			this.buttonKWSingle.Location = new System.Drawing.Point(173, 333);
			this.buttonKWSingle.Name = "buttonKWSingle";
			this.buttonKWSingle.Size = new System.Drawing.Size(125, 25);
			this.buttonKWSingle.TabIndex = 249;
			this.buttonKWSingle.Text = "キーワード（単独）";
			this.buttonKWSingle.UseVisualStyleBackColor = false;
			this.buttonKWSingle.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = true;
			this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDescription.ForeColor = System.Drawing.Color.Green;
			this.labelDescription.Location = new System.Drawing.Point(13, 9);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
			this.labelDescription.Size = new System.Drawing.Size(30, 24);
			this.labelDescription.TabIndex = 340;
			this.labelDescription.Text = "・　";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.label2.Location = new System.Drawing.Point(72, 91);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 14);
			this.label2.TabIndex = 342;
			this.label2.Text = "（すべてを含まない検索）";
			// 
			// radioButtonSearchFileName
			// 
			this.radioButtonSearchFileName.AutoSize = true;
			this.radioButtonSearchFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchFileName.Location = new System.Drawing.Point(9, 33);
			this.radioButtonSearchFileName.Name = "radioButtonSearchFileName";
			this.radioButtonSearchFileName.Size = new System.Drawing.Size(69, 18);
			this.radioButtonSearchFileName.TabIndex = 343;
			this.radioButtonSearchFileName.TabStop = true;
			this.radioButtonSearchFileName.Text = "ファイル名";
			this.radioButtonSearchFileName.UseVisualStyleBackColor = true;
			this.radioButtonSearchFileName.CheckedChanged += new System.EventHandler(this.DF_RadioButtonTarget_CheckedChanged);
			// 
			// radioButtonSearchKWOnly
			// 
			this.radioButtonSearchKWOnly.AutoSize = true;
			this.radioButtonSearchKWOnly.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchKWOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchKWOnly.Location = new System.Drawing.Point(9, 52);
			this.radioButtonSearchKWOnly.Name = "radioButtonSearchKWOnly";
			this.radioButtonSearchKWOnly.Size = new System.Drawing.Size(69, 18);
			this.radioButtonSearchKWOnly.TabIndex = 344;
			this.radioButtonSearchKWOnly.TabStop = true;
			this.radioButtonSearchKWOnly.Text = "付加情報";
			this.radioButtonSearchKWOnly.UseVisualStyleBackColor = true;
			this.radioButtonSearchKWOnly.CheckedChanged += new System.EventHandler(this.DF_RadioButtonTarget_CheckedChanged);
			// 
			// radioButtonSearchOR
			// 
			this.radioButtonSearchOR.AutoSize = true;
			this.radioButtonSearchOR.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchOR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchOR.Location = new System.Drawing.Point(9, 30);
			this.radioButtonSearchOR.Name = "radioButtonSearchOR";
			this.radioButtonSearchOR.Size = new System.Drawing.Size(42, 18);
			this.radioButtonSearchOR.TabIndex = 345;
			this.radioButtonSearchOR.TabStop = true;
			this.radioButtonSearchOR.Text = "OR";
			this.radioButtonSearchOR.UseVisualStyleBackColor = true;
			// 
			// radioButtonSearchNOR
			// 
			this.radioButtonSearchNOR.AutoSize = true;
			this.radioButtonSearchNOR.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchNOR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchNOR.Location = new System.Drawing.Point(9, 49);
			this.radioButtonSearchNOR.Name = "radioButtonSearchNOR";
			this.radioButtonSearchNOR.Size = new System.Drawing.Size(51, 18);
			this.radioButtonSearchNOR.TabIndex = 346;
			this.radioButtonSearchNOR.TabStop = true;
			this.radioButtonSearchNOR.Text = "NOR";
			this.radioButtonSearchNOR.UseVisualStyleBackColor = true;
			// 
			// radioButtonSearchAND
			// 
			this.radioButtonSearchAND.AutoSize = true;
			this.radioButtonSearchAND.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchAND.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchAND.Location = new System.Drawing.Point(9, 68);
			this.radioButtonSearchAND.Name = "radioButtonSearchAND";
			this.radioButtonSearchAND.Size = new System.Drawing.Size(51, 18);
			this.radioButtonSearchAND.TabIndex = 347;
			this.radioButtonSearchAND.TabStop = true;
			this.radioButtonSearchAND.Text = "AND";
			this.radioButtonSearchAND.UseVisualStyleBackColor = true;
			// 
			// radioButtonSearchNAND
			// 
			this.radioButtonSearchNAND.AutoSize = true;
			this.radioButtonSearchNAND.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchNAND.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchNAND.Location = new System.Drawing.Point(9, 88);
			this.radioButtonSearchNAND.Name = "radioButtonSearchNAND";
			this.radioButtonSearchNAND.Size = new System.Drawing.Size(60, 18);
			this.radioButtonSearchNAND.TabIndex = 348;
			this.radioButtonSearchNAND.TabStop = true;
			this.radioButtonSearchNAND.Text = "NAND";
			this.radioButtonSearchNAND.UseVisualStyleBackColor = true;
			// 
			// groupBoxLogic
			// 
			this.groupBoxLogic.Controls.Add(this.label4);
			this.groupBoxLogic.Controls.Add(this.label5);
			this.groupBoxLogic.Controls.Add(this.radioButtonSearchNAND);
			this.groupBoxLogic.Controls.Add(this.label6);
			this.groupBoxLogic.Controls.Add(this.label7);
			this.groupBoxLogic.Controls.Add(this.label2);
			this.groupBoxLogic.Controls.Add(this.radioButtonSearchAND);
			this.groupBoxLogic.Controls.Add(this.radioButtonSearchOR);
			this.groupBoxLogic.Controls.Add(this.radioButtonSearchNOR);
			this.groupBoxLogic.Location = new System.Drawing.Point(304, 147);
			this.groupBoxLogic.Name = "groupBoxLogic";
			this.groupBoxLogic.Size = new System.Drawing.Size(313, 109);
			this.groupBoxLogic.TabIndex = 349;
			this.groupBoxLogic.TabStop = false;
			// 
			// groupBoxFileNameKW
			// 
			this.groupBoxFileNameKW.Controls.Add(this.radioButtonSearchFileNameKW);
			this.groupBoxFileNameKW.Controls.Add(this.label3);
			this.groupBoxFileNameKW.Controls.Add(this.radioButtonSearchFileName);
			this.groupBoxFileNameKW.Controls.Add(this.radioButtonSearchKWOnly);
			this.groupBoxFileNameKW.Location = new System.Drawing.Point(47, 147);
			this.groupBoxFileNameKW.Name = "groupBoxFileNameKW";
			this.groupBoxFileNameKW.Size = new System.Drawing.Size(251, 109);
			this.groupBoxFileNameKW.TabIndex = 350;
			this.groupBoxFileNameKW.TabStop = false;
			// 
			// radioButtonSearchFileNameKW
			// 
			this.radioButtonSearchFileNameKW.AutoSize = true;
			this.radioButtonSearchFileNameKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButtonSearchFileNameKW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.radioButtonSearchFileNameKW.Location = new System.Drawing.Point(9, 71);
			this.radioButtonSearchFileNameKW.Name = "radioButtonSearchFileNameKW";
			this.radioButtonSearchFileNameKW.Size = new System.Drawing.Size(121, 18);
			this.radioButtonSearchFileNameKW.TabIndex = 345;
			this.radioButtonSearchFileNameKW.TabStop = true;
			this.radioButtonSearchFileNameKW.Text = "ファイル名と付加情報";
			this.radioButtonSearchFileNameKW.UseVisualStyleBackColor = true;
			this.radioButtonSearchFileNameKW.CheckedChanged += new System.EventHandler(this.DF_RadioButtonTarget_CheckedChanged);
			// 
			// textBoxFileName
			// 
			this.textBoxFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFileName.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.textBoxFileName.Location = new System.Drawing.Point(47, 261);
			this.textBoxFileName.Multiline = true;
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.Size = new System.Drawing.Size(251, 30);
			this.textBoxFileName.TabIndex = 351;
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelFileName.Location = new System.Drawing.Point(304, 270);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(70, 14);
			this.labelFileName.TabIndex = 352;
			this.labelFileName.Text = "（ファイル名）";
			this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelKW
			// 
			this.labelKW.AutoSize = true;
			this.labelKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelKW.Location = new System.Drawing.Point(303, 307);
			this.labelKW.Name = "labelKW";
			this.labelKW.Size = new System.Drawing.Size(72, 14);
			this.labelKW.TabIndex = 353;
			this.labelKW.Text = "（キーワード）";
			this.labelKW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// V4_FormDF_SearchTable_Edit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(654, 682);
			this.Controls.Add(this.labelKW);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.textBoxFileName);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.buttonKWSingle);
			this.Controls.Add(this.textBoxColor);
			this.Controls.Add(this.buttonColorSelection);
			this.Controls.Add(this.buttonKWMultiple);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonTag);
			this.Controls.Add(this.buttonFileType);
			this.Controls.Add(this.textBoxFileType);
			this.Controls.Add(this.labelRuleURL);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelRuleName);
			this.Controls.Add(this.buttonUpdateDB);
			this.Controls.Add(this.labelRuleTitle);
			this.Controls.Add(this.groupBoxDate);
			this.Controls.Add(this.textBoxKW);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.groupBoxLogic);
			this.Controls.Add(this.groupBoxFileNameKW);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "V4_FormDF_SearchTable_Edit";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー　（SearchTable-Edit）";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DF_Form_Closing);
			this.groupBoxDate.ResumeLayout(false);
			this.groupBoxDate.PerformLayout();
			this.groupBoxDayInput.ResumeLayout(false);
			this.groupBoxDayInput.PerformLayout();
			this.groupBoxDateType.ResumeLayout(false);
			this.groupBoxDateType.PerformLayout();
			this.groupBoxDate1.ResumeLayout(false);
			this.groupBoxDate1.PerformLayout();
			this.groupBoxDate2.ResumeLayout(false);
			this.groupBoxDate2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBoxLogic.ResumeLayout(false);
			this.groupBoxLogic.PerformLayout();
			this.groupBoxFileNameKW.ResumeLayout(false);
			this.groupBoxFileNameKW.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
