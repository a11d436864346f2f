/*
 * A Windows Forms dialog that shows one file's current keyword record, or just the folder of a
 * multi-file selection, and writes a newly chosen keyword set to those files. The constructor
 * fills the header labels and, for exactly one file, loads the picture and reads the stored record
 * through the shared DFDataFile. The select button opens V3_FormDF_KWMultiple_List and copies its
 * table name, column titles and keywords into fields that Display_NewKW shows. The update button
 * asks for confirmation and then DF_Update_NewKW writes those fields, choosing its path by
 * sOperation. The picture box gets a right-click menu that is rebuilt on every opening.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace DF_FileSearch
{
	/**
	 * The new KW edit Form class.
	 */
	public class V3_FormDF_KWMultiple_KWEdit : Form
	{
		private const int iRowNumMax = 20;						// キーワードセットの数上限(20)

		private const int iColumnNumMax = 6;					// キーワードセットの項目数の上限(6)
		private const int iPageNumMax = 5;						// キーワードメニューの上限(5)
		/// <summary>
		/// Sizes only the initial sFileListSelected array, which the constructor replaces with the
		/// caller's array, so it sets no limit on how many files are processed.
		/// </summary>
		private const int iFileSelectedNumMax = 1000;			// 選択できるファイルの数上限(1,000)
		/// <summary>
		/// Sizes this form's own sSQLiteDataList; the record reads below index
		/// dataFile.sSQLiteDataList instead.
		/// </summary>
		private const int iSQLiteEntryNumMax = 68;				// SQLiteにファイル単位で記録する数の上限
		 
		/// <summary>
		/// Column positions in the record array that DF_SQLDataFile_ReadRecord fills; this form
		/// reads only the KWM positions 42 to 54.
		/// </summary>
		private const int iSQLitePositionID = 0;
		private const int iSQLitePositionFolderName = 1;
		private const int iSQLitePositionFileName = 2;
		private const int iSQLitePositionKWSet = 3;
		private const int iSQLitePositionKW1 = 4;
		private const int iSQLitePositionKW2 = 5;
		private const int iSQLitePositionKW3 = 6;
		private const int iSQLitePositionKW4 = 7;
		private const int iSQLitePositionColor = 8;
		private const int iSQLitePositionKeyInput = 19;
		private const int iSQLitePositionOriginalFileName = 20;
		private const int iSQLitePositionUserName = 21;
		private const int iSQLitePositionPCName = 22;
		private const int iSQLitePositionCameraMaker = 25;
		private const int iSQLitePositionCameraType = 26;
		private const int iSQLitePositionFileConnect0 = 27;
		private const int iSQLitePositionRotation = 37;
		private const int iSQLitePositionTag = 38;
		private const int iSQLitePositionExplanation = 39;
		private const int iSQLitePositionMigrationDateTime = 40;
		private const int iSQLitePositionCreationDateTime = 41;
		/// <summary>
		/// The KWM block alternates title and value: title n sits at 43 + 2(n-1) and value n at 44
		/// + 2(n-1), so title 3 is 47 and value 3 is 48.
		/// </summary>
		private const int iSQLitePositionKWMTableName = 42;		// KWM table name
		private const int iSQLitePositionKWMTitle1 = 43;
		private const int iSQLitePositionKWM1 = 44;
		private const int iSQLitePositionKWMTitle2 = 45;
		private const int iSQLitePositionKWM2 = 46;
		private const int iSQLitePositionKWMTitle3 = 47;
		private const int iSQLitePositionKWM3 = 48;
		private const int iSQLitePositionKWMTitle4 = 49;
		private const int iSQLitePositionKWM4 = 50;
		private const int iSQLitePositionKWMTitle5 = 51;
		private const int iSQLitePositionKWM5 = 52;
		private const int iSQLitePositionKWMTitle6 = 53;
		private const int iSQLitePositionKWM6 = 54;
		private const int iSQLitePositionKWSSetName = 55;		// KWS table name
		private const int iSQLitePositionKWSTitle1 = 56;
		private const int iSQLitePositionKWS1 = 57;
		private const int iSQLitePositionKWSTitle2 = 58;
		private const int iSQLitePositionKWS2 = 59;
		private const int iSQLitePositionKWSTitle3 = 60;
		private const int iSQLitePositionKWS3 = 61;
		private const int iSQLitePositionKWSTitle4 = 62;
		private const int iSQLitePositionKWS4 = 63;
		private const int iSQLitePositionKWSTitle5 = 64;
		private const int iSQLitePositionKWS5 = 65;
		private const int iSQLitePositionKWSTitle6 = 66;
		private const int iSQLitePositionKWS6 = 67;
		private const int iSQLitePositionMigrationDate = 68;
		private const int iSQLitePositionMigrationTime = 69;
		private const int iSQLitePositionCreationDate = 70;
		private const int iSQLitePositionCreationTime = 71;
		private const int iSQLitePositionPictureTakenDate = 72;
		private const int iSQLitePositionPictureTakenTime = 73;

		/// <summary>
		/// One instance serves every data access here: the rule-name lookup, the picture-file
		/// check, the record read and the keyword writes.
		/// </summary>
		DFDataFile dataFile = new DFDataFile();			// キーワードファイルからキーワード情報を読み取るクラス
		String sTableName = "";							// new table name
		/// <summary>
		/// Set only when the list dialog returns "Selected"; if the user never picks a set,
		/// DF_Update_NewKW passes it on as an empty string.
		/// </summary>
		String sTableNameNew = "";						// new table name
		public String response = "";					// sTableName を戻す用
		/// <summary>
		/// 20 rows times 5 pages gives 100 rows of 6 columns.
		/// </summary>
		String[,] sKWTable = new String[iRowNumMax * iPageNumMax,iColumnNumMax];
		/// <summary>
		/// Holds 7 slots because titles are read from indices 1 to 6; index 0 is never shown by
		/// Display_NewKW.
		/// </summary>
		public String[] sColumnName = new String[iColumnNumMax + 1];		// キーワードセットの項目名
		/// <summary>
		/// Index 0 to 5 map to new keyword labels 1 to 6.
		/// </summary>
		public String[] sSelectedKW = new String[iColumnNumMax];			// キーワードメニューで選択されたキーワード

		/// <summary>
		/// Opened and closed inside DF_FileStream_Open; the context menu handler closes it again
		/// before reloading.
		/// </summary>
		FileStream fileStream;								// 写真ファイルストリーム
		int iPictureSize = 160;

		String[] sFileListSelected = new String[iFileSelectedNumMax];		// 複数ファイルを選択したときのファイル名
		int iFileSelectedNum = 0;
		/// <summary>
		/// "Single" or "Multiple" picks the write path in DF_Update_NewKW; any other value makes
		/// that method write nothing.
		/// </summary>
		String sOperation = "";

		String sRuleTopFolder = "";							// ファイルが属するフォルダ名

		public String[] sSQLiteDataList = new String[iSQLiteEntryNumMax];   // SQLite data list

		/*
		 *	Initialization
		 */
		public V3_FormDF_KWMultiple_KWEdit( String operation, String[] fileListSelected, String folderName, String ruleName, int fileSelectedNum )
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Set before branching so that a multi-file selection can overwrite it with the
			// tagging text.
			labelDescription.Text = "・　キーワードの編集ができます。";

			sOperation = operation;
			sRuleTopFolder = folderName;						// Top folder name

			sFileListSelected = fileListSelected;				// ファイル名一覧
			iFileSelectedNum = fileSelectedNum;					// ファイル数

			// The binder label shows the rule name DFDataFile derives from the top folder.
			String sBinder = dataFile.DF_RuleData_GetRuleName( folderName );
			labelRuleName.Text = sBinder;

			pictureBox.ContextMenuStrip = DFContextMenuStrip;		// pictureBox のコンテキストメニューを指定する。

			// Zero files leaves the designer placeholders; one file shows its name, picture and
			// stored keywords; more than one hides the current-keyword group, since no single
			// record applies.
			if( iFileSelectedNum > 0 ) {
				if( iFileSelectedNum == 1 ) {
					String sFileName = sFileListSelected[ 0 ];
					DF_Display_FileName( operation, sFileName );
					DF_Display_CurrentKW( operation, sFileName );
				}
				else {
					labelDescription.Text = "・　キーワードを付けることができます。";
					labelFileName.Text = "複数選択";
					// Only the first file's directory is shown for the whole selection.
					String sFolderName = Path.GetDirectoryName( sFileListSelected[ 0 ] );
					labelFolderName.Text = sFolderName;
					groupBoxKWCurrent.Visible = false;
				}
			}
		}

		/** 
		 * ボタン処理
		 */
		private void DF_Button_Clicked( Object sender, EventArgs e )
		{
			// The cast holds because only the three buttons are wired to this handler in
			// InitializeComponent.
			Button button = ( Button )sender;
			if( button == buttonBack ) {
				this.Close();
				return;
			}

			/*
			 *	キーワード登録ボタンが押されたとき
			 */
			if( button == buttonEdit ) {
				// Either answer closes the form; the write runs only when the message form reports
				// true, and it finishes before the close.
				FormDF_Message message = new FormDF_Message( "キーワードの更新", "・　編集されたキーワードを更新しますか？", "KWEDIT-UPDATE" );
				message.ShowDialog();
				if( message.bReturnValue ) {
					DF_Update_NewKW();
					this.Close();
				}
				this.Close();
				return;
			}

			/*
			 *	キーワードメニューボタンが押されたとき
			 */
			if( button == buttonKWSelect ) {

				// The list dialog is modal, and its fields are read only on a "Selected" response,
				// so cancelling keeps any earlier choice.
				V3_FormDF_KWMultiple_List s3_FormDF_KWMultiple_List = new V3_FormDF_KWMultiple_List();
				s3_FormDF_KWMultiple_List.ShowDialog();
				if( s3_FormDF_KWMultiple_List.response == "Selected" ) {
					sTableNameNew = s3_FormDF_KWMultiple_List.sTableName;
					// These assignments share the dialog's arrays rather than copying them.
					sColumnName = s3_FormDF_KWMultiple_List.sColumnName;
					sSelectedKW = s3_FormDF_KWMultiple_List.sSelectedKW;

					Display_NewKW();
				}
				return;
			}
		}

		/**
		 *	ファイル情報を表示する。
		 */
		// file 選択した時だけに表示できるように修正
		public void DF_Display_FileName( String operation, String fileName )
		{
			String sFileName = Path.GetFileName( fileName  );
			String sFolderName = Path.GetDirectoryName( fileName );
			labelFileName.Text = sFileName;
			labelFolderName.Text = sFolderName;

			// Only picture files are loaded; for other files pictureBox.Image stays null and the
			// context menu does nothing.
			if( dataFile.DF_Check_PictureFile( fileName ) ) {
				DF_FileStream_Open( fileName );
			}
		}
		//
		// DF_Display_RuleName
		//
		public void DF_Display_RuleName( String operation, String ruleName )
		{
			labelRuleName.Text = ruleName;
		}

		/**
		 *	 現在のキーワードを表示する。
		 */
		public void DF_Display_CurrentKW( String operation, String fileName )
		{
			// Blanking first means a file with no stored record shows empty labels rather than the
			// designer's placeholders.
			groupBoxKWCurrent.Visible = true;
			labelCurrentKWSetName.Text = "";
			labelCurrentKWTitle1.Text = "";
			labelCurrentKWTitle2.Text = "";
			labelCurrentKWTitle3.Text = "";
			labelCurrentKWTitle4.Text = "";
			labelCurrentKWTitle5.Text = "";
			labelCurrentKWTitle6.Text = "";
			labelCurrentKW1.Text = "";
			labelCurrentKW2.Text = "";
			labelCurrentKW3.Text = "";
			labelCurrentKW4.Text = "";
			labelCurrentKW5.Text = "";
			labelCurrentKW6.Text = "";
			// Fills dataFile.sSQLiteDataList on success; on false, the labels stay blank.
			bool bSQLDataRead = dataFile.DF_SQLDataFile_ReadRecord( fileName );

			if( bSQLDataRead ) {
				labelCurrentKWSetName.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTableName ];
				labelCurrentKWTitle1.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle1 ];
				labelCurrentKW1.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM1 ];
				labelCurrentKWTitle2.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle2 ];
				labelCurrentKW2.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM2 ];
				labelCurrentKWTitle3.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle3 ];
				labelCurrentKW3.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM3 ];
				labelCurrentKWTitle4.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle4 ];
				labelCurrentKW4.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM4 ];
				labelCurrentKWTitle5.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle5 ];
				labelCurrentKW5.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM5 ];
				labelCurrentKWTitle6.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWMTitle6 ];
				labelCurrentKW6.Text = dataFile.sSQLiteDataList[ iSQLitePositionKWM6 ];
			}
		}
		/**
		 *	 新しいキーワードを表示する。
		 */
		public void Display_NewKW()
		{
			labelNewKWSetName.Text = "";
			labelNewKWTitle1.Text = "";
			labelNewKWTitle2.Text = "";
			labelNewKWTitle3.Text = "";
			labelNewKWTitle4.Text = "";
			labelNewKWTitle5.Text = "";
			labelNewKWTitle6.Text = "";
			labelNewKW1.Text = "";
			labelNewKW2.Text = "";
			labelNewKW3.Text = "";
			labelNewKW4.Text = "";
			labelNewKW5.Text = "";
			labelNewKW6.Text = "";
			labelNewKWSetName.Text = sTableNameNew;
			// Titles and values are offset by one: title n comes from sColumnName[n] and value n
			// from sSelectedKW[n-1].
			labelNewKWTitle1.Text = sColumnName[ 1 ];
			labelNewKWTitle2.Text = sColumnName[ 2 ];
			labelNewKWTitle3.Text = sColumnName[ 3 ];
			labelNewKWTitle4.Text = sColumnName[ 4 ];
			labelNewKWTitle5.Text = sColumnName[ 5 ];
			labelNewKWTitle6.Text = sColumnName[ 6 ];
			labelNewKW1.Text = sSelectedKW[ 0 ];
			labelNewKW2.Text = sSelectedKW[ 1 ];
			labelNewKW3.Text = sSelectedKW[ 2 ];
			labelNewKW4.Text = sSelectedKW[ 3 ];
			labelNewKW5.Text = sSelectedKW[ 4 ];
			labelNewKW6.Text = sSelectedKW[ 5 ];
		}

		/**
		 *	写真のファイルストリームを開く。
		 */
		public void DF_FileStream_Open( String fileName ) {

			// 写真を表示する---------------
			try
			{
				// Copying into a new Bitmap lets the stream be closed right away, because a GDI+
				// image made with Image.FromStream needs its stream for its whole lifetime. Any
				// exception is ignored, so an unreadable file leaves the previous image in place.
				fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				using (Image streamImage = Image.FromStream(fileStream)) {
					pictureBox.Image = new Bitmap(streamImage);
				}
				pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
				fileStream.Close();
				fileStream.Dispose();
			}
			catch (Exception)
			{}
		}

		// ----------------------------------------
		// Right-click menu (pictureBox)
		// ----------------------------------------
		private void DF_PictureBox_OpenContextMenu( Object sender, System.ComponentModel.CancelEventArgs e ) {

			// Clearing on every Opening keeps the entries from piling up each time the menu is
			// shown.
			DFContextMenuStrip.Items.Clear();					// Right-click menu の内容をクリア

			DFContextMenuStrip.Items.Add( "右９０度回転" );
			DFContextMenuStrip.Items.Add( "左９０度回転" );
			DFContextMenuStrip.Items.Add( "-" );
			DFContextMenuStrip.Items.Add( "クリップボードに貼り付け" );
			DFContextMenuStrip.Items.Add( "拡大表示" );
			DFContextMenuStrip.Items.Add( "-" );
			DFContextMenuStrip.Items.Add( "メニューを閉じる" );

			// Leaving Cancel false lets the freshly built menu appear.
			e.Cancel = false;									// Right-click menu を表示する。
		}
		private void DF_ContextMenu_ItemClicked( Object sender, ToolStripItemClickedEventArgs e ) {

			// Close the "Context Menu under the cursor"
			DFContextMenuStrip.Close();

			// A null image means a non-picture file or a failed load, so there is nothing to act
			// on.
			if( pictureBox.Image == null ) {
				return;
			}

			int iWidth = pictureBox.Image.Width;
			int iHeight = pictureBox.Image.Height;

			// Normal is set before matching the item, and the rotation branches restore Zoom only
			// on success; entries with no branch, such as the close entry, leave the box in
			// Normal.
			pictureBox.SizeMode = PictureBoxSizeMode.Normal;

			if( e.ClickedItem.ToString() == "右９０度回転" ) {
				try {
					// RotateFlip changes only the in-memory copy; the file on disk is untouched.
					pictureBox.Image.RotateFlip( System.Drawing.RotateFlipType.Rotate90FlipNone );
					pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
				}
				catch (Exception) {
				}
			}
			else if( e.ClickedItem.ToString() == "左９０度回転" ) {
				try {
					pictureBox.Image.RotateFlip( System.Drawing.RotateFlipType.Rotate270FlipNone );
					pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
				}
				catch (Exception) {
				}
			}
			else if( e.ClickedItem.ToString() == "元に戻す" ) {
				try {
					pictureBox.Image.RotateFlip( System.Drawing.RotateFlipType.RotateNoneFlipNone );
					if( iHeight >= iWidth ) {
						pictureBox.Height = iPictureSize;
						pictureBox.Width = pictureBox.Height * iWidth / iHeight;
					}
					else {
						pictureBox.Width = iPictureSize;
						pictureBox.Height = pictureBox.Width * iHeight / iWidth;
					}
					pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				catch (Exception) {
				}
			}
			else if( e.ClickedItem.ToString() == "クリップボードに貼り付け" ) {
				// Reloading from the first file replaces the displayed image, so any rotation made
				// from the menu is lost and Zoom is restored.
				fileStream.Close();
				Clipboard.SetImage( pictureBox.Image );
				DF_FileStream_Open( sFileListSelected[ 0 ] );
			}
			else if( e.ClickedItem.ToString() == "拡大表示" ) {
				fileStream.Close();
				// The viewer is modal; the picture is reloaded from the first file once it closes.
				V5_FormDF_ImageViewer s5_FormDF_ImageViewer = new V5_FormDF_ImageViewer( sFileListSelected[ 0 ], "", "SCREEN", "MIGRATION", "" );
				s5_FormDF_ImageViewer.ShowDialog();
				DF_FileStream_Open( sFileListSelected[ 0 ] );
			}
		}

		/**
		 *	新しいキーワードをファイル、またはファイル群に付ける。
		 */
		public void DF_Update_NewKW()
		{
			/*
			 *	１つ選択したとき
			 */
			if( sOperation == "Single" ) {
				// Writes only the first file; an exception from the write is caught and ignored,
				// and the form still closes afterwards.
				try {
					dataFile.DF_KWMultiple_UpdateSQLite( sFileListSelected[ 0 ], sTableNameNew, sColumnName, sSelectedKW );
				}
				catch (Exception) {
				}
			}

			/*
			 *	複数を選択して、プロパティを表示したとき
			 */
			else if( sOperation == "Multiple" ) {
				progressBar.Minimum = 0;
				// The extra 10 keeps the bar short of full; for 3 files, Maximum is 13 and Value
				// goes from 1 to 4 before the reset to 0.
				progressBar.Maximum = iFileSelectedNum + 10;
				progressBar.Value = 1;
				// Each file is written separately, so an exception on one file is ignored and the
				// loop goes on to the next.
				for( int i = 0; i < iFileSelectedNum; i++ ) {
					try {
						dataFile.DF_KWMultiple_UpdateSQLite( sFileListSelected[ i ], sTableNameNew, sColumnName, sSelectedKW );
					}
					catch (Exception) {
					}
					progressBar.Value += 1;
				}
				progressBar.Value = 0;
			}
		}

		// ----------------------------------------
		// Designer
		// ----------------------------------------
		private System.ComponentModel.IContainer components = null;
		private Label labelMessageKW;
		private Label labelErrorMessage;
		private GroupBox groupBoxNew;
		private Label labelNewKW4;
		private Label labelNewKWTitle4;
		private Label labelNewKW3;
		private Label labelNewKWTitle3;
		private Label labelNewKW2;
		private Label labelNewKWTitle2;
		private Label labelNewKW1;
		private Label labelNewKWSetName;
		private Label labelNewKWTitle1;
		private Label label13;
		private PictureBox pictureBox;
		private Label labelFolderName;
		private Label labelTitleFolderName;
		private Label labelFileName;
		private Label labelTitleFileName;
		private GroupBox groupBoxKWCurrent;
		private Label labelCurrentKW4;
		private Label labelCurrentKWTitle4;
		private Label labelCurrentKW3;
		private Label labelCurrentKWTitle3;
		private Label labelCurrentKW2;
		private Label labelCurrentKWTitle2;
		private Label labelCurrentKW1;
		private Label labelCurrentKWSetName;
		private Label labelCurrentKWTitle1;
		private Label label2;
		private Label labelRuleName;
		private Label labelTitleRuleName;
		private PictureBox pictureBox2;
		private Button buttonBack;
		private Button buttonEdit;
		private PictureBox pictureBox1;
		private Label labelCurrentKW6;
		private Label labelCurrentKWTitle6;
		private Label labelCurrentKW5;
		private Label labelCurrentKWTitle5;
		private Label labelNewKW6;
		private Label labelNewKW5;
		private Label labelNewKWTitle6;
		private Label labelNewKWTitle5;
		private Button buttonKWSelect;
		private ContextMenuStrip DFContextMenuStrip;
		private Label labelDescription;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private ProgressBar progressBar;

		/// <summary>
		/// The components container owns DFContextMenuStrip, which is created with it, so disposing
		/// the container also disposes the menu.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and places every control and wires the three buttons to DF_Button_Clicked and the
		/// menu's Opening and ItemClicked events; the constructor must call it before touching any
		/// label.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( V3_FormDF_KWMultiple_KWEdit ) );
			this.labelMessageKW = new Label();
			this.labelErrorMessage = new Label();
			this.groupBoxNew = new GroupBox();
			this.labelNewKW6 = new Label();
			this.labelNewKW5 = new Label();
			this.labelNewKWTitle6 = new Label();
			this.labelNewKWTitle5 = new Label();
			this.labelNewKW4 = new Label();
			this.labelNewKWTitle4 = new Label();
			this.labelNewKW3 = new Label();
			this.labelNewKWTitle3 = new Label();
			this.labelNewKW2 = new Label();
			this.labelNewKWTitle2 = new Label();
			this.labelNewKW1 = new Label();
			this.labelNewKWSetName = new Label();
			this.labelNewKWTitle1 = new Label();
			this.label13 = new Label();
			this.labelFolderName = new Label();
			this.labelTitleFolderName = new Label();
			this.labelFileName = new Label();
			this.labelTitleFileName = new Label();
			this.groupBoxKWCurrent = new GroupBox();
			this.labelCurrentKW6 = new Label();
			this.labelCurrentKWTitle6 = new Label();
			this.labelCurrentKW5 = new Label();
			this.labelCurrentKWTitle5 = new Label();
			this.labelCurrentKW4 = new Label();
			this.labelCurrentKWTitle4 = new Label();
			this.labelCurrentKW3 = new Label();
			this.labelCurrentKWTitle3 = new Label();
			this.labelCurrentKW2 = new Label();
			this.labelCurrentKWTitle2 = new Label();
			this.labelCurrentKW1 = new Label();
			this.labelCurrentKWSetName = new Label();
			this.labelCurrentKWTitle1 = new Label();
			this.label2 = new Label();
			this.labelRuleName = new Label();
			this.labelTitleRuleName = new Label();
			this.buttonBack = new Button();
			this.buttonEdit = new Button();
			this.pictureBox = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.buttonKWSelect = new Button();
			this.DFContextMenuStrip = new ContextMenuStrip( this.components );
			this.labelDescription = new Label();
			this.pictureBox3 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.pictureBox5 = new PictureBox();
			this.progressBar = new ProgressBar();
			this.groupBoxNew.SuspendLayout();
			this.groupBoxKWCurrent.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox3 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox4 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox5 ) ).BeginInit();
			this.SuspendLayout();
			//
			// labelMessageKW
			//
			this.labelMessageKW.AutoSize = true;
			this.labelMessageKW.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelMessageKW.ForeColor = Color.Navy;
			this.labelMessageKW.Location = new Point( 95, 669 );
			this.labelMessageKW.Name = "labelMessageKW";
			this.labelMessageKW.Size = new Size( 13, 14 );
			this.labelMessageKW.TabIndex = 253;
			this.labelMessageKW.Text = "・";
			//
			// labelErrorMessage
			//
			this.labelErrorMessage.AutoSize = true;
			this.labelErrorMessage.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelErrorMessage.ForeColor = Color.Navy;
			this.labelErrorMessage.Location = new Point( 46, 669 );
			this.labelErrorMessage.Name = "labelErrorMessage";
			this.labelErrorMessage.Size = new Size( 13, 14 );
			this.labelErrorMessage.TabIndex = 252;
			this.labelErrorMessage.Text = "・";
			//
			// groupBoxNew
			//
			this.groupBoxNew.Controls.Add( this.labelNewKW6 );
			this.groupBoxNew.Controls.Add( this.labelNewKW5 );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle6 );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle5 );
			this.groupBoxNew.Controls.Add( this.labelNewKW4 );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle4 );
			this.groupBoxNew.Controls.Add( this.labelNewKW3 );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle3 );
			this.groupBoxNew.Controls.Add( this.labelNewKW2 );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle2 );
			this.groupBoxNew.Controls.Add( this.labelNewKW1 );
			this.groupBoxNew.Controls.Add( this.labelNewKWSetName );
			this.groupBoxNew.Controls.Add( this.labelNewKWTitle1 );
			this.groupBoxNew.Controls.Add( this.label13 );
			this.groupBoxNew.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.groupBoxNew.ForeColor = Color.Navy;
			this.groupBoxNew.Location = new Point( 467, 319 );
			this.groupBoxNew.Name = "groupBoxNew";
			this.groupBoxNew.Size = new Size( 463, 325 );
			this.groupBoxNew.TabIndex = 251;
			this.groupBoxNew.TabStop = false;
			this.groupBoxNew.Text = "新しいキーワード";
			//
			// labelNewKW6
			//
			this.labelNewKW6.AutoSize = true;
			this.labelNewKW6.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW6.ForeColor = Color.Navy;
			this.labelNewKW6.Location = new Point( 25, 300 );
			this.labelNewKW6.Name = "labelNewKW6";
			this.labelNewKW6.Size = new Size( 13, 14 );
			this.labelNewKW6.TabIndex = 230;
			this.labelNewKW6.Text = "・";
			//
			// labelNewKW5
			//
			this.labelNewKW5.AutoSize = true;
			this.labelNewKW5.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW5.ForeColor = Color.Navy;
			this.labelNewKW5.Location = new Point( 25, 255 );
			this.labelNewKW5.Name = "labelNewKW5";
			this.labelNewKW5.Size = new Size( 13, 14 );
			this.labelNewKW5.TabIndex = 230;
			this.labelNewKW5.Text = "・";
			//
			// labelNewKWTitle6
			//
			this.labelNewKWTitle6.AutoSize = true;
			this.labelNewKWTitle6.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle6.ForeColor = Color.Green;
			this.labelNewKWTitle6.Location = new Point( 10, 277 );
			this.labelNewKWTitle6.Name = "labelNewKWTitle6";
			this.labelNewKWTitle6.Size = new Size( 87, 14 );
			this.labelNewKWTitle6.TabIndex = 230;
			this.labelNewKWTitle6.Text = "キーワード （６）";
			//
			// labelNewKWTitle5
			//
			this.labelNewKWTitle5.AutoSize = true;
			this.labelNewKWTitle5.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle5.ForeColor = Color.Green;
			this.labelNewKWTitle5.Location = new Point( 10, 233 );
			this.labelNewKWTitle5.Name = "labelNewKWTitle5";
			this.labelNewKWTitle5.Size = new Size( 87, 14 );
			this.labelNewKWTitle5.TabIndex = 230;
			this.labelNewKWTitle5.Text = "キーワード （５）";
			//
			// labelNewKW4
			//
			this.labelNewKW4.AutoSize = true;
			this.labelNewKW4.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW4.ForeColor = Color.Navy;
			this.labelNewKW4.Location = new Point( 25, 211 );
			this.labelNewKW4.Name = "labelNewKW4";
			this.labelNewKW4.Size = new Size( 13, 14 );
			this.labelNewKW4.TabIndex = 225;
			this.labelNewKW4.Text = "・";
			//
			// labelNewKWTitle4
			//
			this.labelNewKWTitle4.AutoSize = true;
			this.labelNewKWTitle4.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle4.ForeColor = Color.Green;
			this.labelNewKWTitle4.Location = new Point( 10, 191 );
			this.labelNewKWTitle4.Name = "labelNewKWTitle4";
			this.labelNewKWTitle4.Size = new Size( 87, 14 );
			this.labelNewKWTitle4.TabIndex = 224;
			this.labelNewKWTitle4.Text = "キーワード （４）";
			//
			// labelNewKW3
			//
			this.labelNewKW3.AutoSize = true;
			this.labelNewKW3.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW3.ForeColor = Color.Navy;
			this.labelNewKW3.Location = new Point( 25, 169 );
			this.labelNewKW3.Name = "labelNewKW3";
			this.labelNewKW3.Size = new Size( 13, 14 );
			this.labelNewKW3.TabIndex = 223;
			this.labelNewKW3.Text = "・";
			//
			// labelNewKWTitle3
			//
			this.labelNewKWTitle3.AutoSize = true;
			this.labelNewKWTitle3.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle3.ForeColor = Color.Green;
			this.labelNewKWTitle3.Location = new Point( 10, 149 );
			this.labelNewKWTitle3.Name = "labelNewKWTitle3";
			this.labelNewKWTitle3.Size = new Size( 87, 14 );
			this.labelNewKWTitle3.TabIndex = 222;
			this.labelNewKWTitle3.Text = "キーワード （３）";
			//
			// labelNewKW2
			//
			this.labelNewKW2.AutoSize = true;
			this.labelNewKW2.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW2.ForeColor = Color.Navy;
			this.labelNewKW2.Location = new Point( 25, 127 );
			this.labelNewKW2.Name = "labelNewKW2";
			this.labelNewKW2.Size = new Size( 13, 14 );
			this.labelNewKW2.TabIndex = 221;
			this.labelNewKW2.Text = "・";
			//
			// labelNewKWTitle2
			//
			this.labelNewKWTitle2.AutoSize = true;
			this.labelNewKWTitle2.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle2.ForeColor = Color.Green;
			this.labelNewKWTitle2.Location = new Point( 10, 108 );
			this.labelNewKWTitle2.Name = "labelNewKWTitle2";
			this.labelNewKWTitle2.Size = new Size( 87, 14 );
			this.labelNewKWTitle2.TabIndex = 220;
			this.labelNewKWTitle2.Text = "キーワード （２）";
			//
			// labelNewKW1
			//
			this.labelNewKW1.AutoSize = true;
			this.labelNewKW1.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKW1.ForeColor = Color.Navy;
			this.labelNewKW1.Location = new Point( 25, 85 );
			this.labelNewKW1.Name = "labelNewKW1";
			this.labelNewKW1.Size = new Size( 13, 14 );
			this.labelNewKW1.TabIndex = 219;
			this.labelNewKW1.Text = "・";
			//
			// labelNewKWSetName
			//
			this.labelNewKWSetName.AutoSize = true;
			this.labelNewKWSetName.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelNewKWSetName.ForeColor = Color.Navy;
			this.labelNewKWSetName.Location = new Point( 25, 42 );
			this.labelNewKWSetName.Name = "labelNewKWSetName";
			this.labelNewKWSetName.Size = new Size( 13, 14 );
			this.labelNewKWSetName.TabIndex = 217;
			this.labelNewKWSetName.Text = "・";
			//
			// labelNewKWTitle1
			//
			this.labelNewKWTitle1.AutoSize = true;
			this.labelNewKWTitle1.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelNewKWTitle1.ForeColor = Color.Green;
			this.labelNewKWTitle1.Location = new Point( 10, 65 );
			this.labelNewKWTitle1.Name = "labelNewKWTitle1";
			this.labelNewKWTitle1.Size = new Size( 83, 14 );
			this.labelNewKWTitle1.TabIndex = 218;
			this.labelNewKWTitle1.Text = "キーワード（１）";
			//
			// label13
			//
			this.label13.AutoSize = true;
			this.label13.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.label13.ForeColor = Color.Navy;
			this.label13.Location = new Point( 10, 23 );
			this.label13.Name = "label13";
			this.label13.Size = new Size( 101, 14 );
			this.label13.TabIndex = 216;
			this.label13.Text = "キーワード・テーブル名";
			//
			// labelFolderName
			//
			this.labelFolderName.AutoSize = true;
			this.labelFolderName.Font = new Font( "MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelFolderName.ForeColor = Color.Navy;
			this.labelFolderName.Location = new Point( 139, 70 );
			this.labelFolderName.Name = "labelFolderName";
			this.labelFolderName.Size = new Size( 11, 12 );
			this.labelFolderName.TabIndex = 249;
			this.labelFolderName.Text = "・";
			//
			// labelTitleFolderName
			//
			this.labelTitleFolderName.AutoSize = true;
			this.labelTitleFolderName.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelTitleFolderName.ForeColor = Color.FromArgb( 60, 60, 60 );
			this.labelTitleFolderName.Location = new Point( 56, 68 );
			this.labelTitleFolderName.Name = "labelTitleFolderName";
			this.labelTitleFolderName.Size = new Size( 69, 14 );
			this.labelTitleFolderName.TabIndex = 248;
			this.labelTitleFolderName.Text = "[ 保存場所 ]";
			//
			// labelFileName
			//
			this.labelFileName.AutoSize = true;
			this.labelFileName.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelFileName.ForeColor = Color.Navy;
			this.labelFileName.Location = new Point( 137, 93 );
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new Size( 13, 14 );
			this.labelFileName.TabIndex = 247;
			this.labelFileName.Text = "・";
			//
			// labelTitleFileName
			//
			this.labelTitleFileName.AutoSize = true;
			this.labelTitleFileName.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelTitleFileName.ForeColor = Color.FromArgb( 60, 60, 60 );
			this.labelTitleFileName.Location = new Point( 59, 93 );
			this.labelTitleFileName.Name = "labelTitleFileName";
			this.labelTitleFileName.Size = new Size( 66, 14 );
			this.labelTitleFileName.TabIndex = 246;
			this.labelTitleFileName.Text = "[ ファイル名 ]";
			//
			// groupBoxKWCurrent
			//
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW6 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle6 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW5 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle5 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW4 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle4 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW3 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle3 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW2 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle2 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKW1 );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWSetName );
			this.groupBoxKWCurrent.Controls.Add( this.labelCurrentKWTitle1 );
			this.groupBoxKWCurrent.Controls.Add( this.label2 );
			this.groupBoxKWCurrent.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.groupBoxKWCurrent.ForeColor = Color.Navy;
			this.groupBoxKWCurrent.Location = new Point( 12, 319 );
			this.groupBoxKWCurrent.Name = "groupBoxKWCurrent";
			this.groupBoxKWCurrent.Size = new Size( 440, 325 );
			this.groupBoxKWCurrent.TabIndex = 231;
			this.groupBoxKWCurrent.TabStop = false;
			this.groupBoxKWCurrent.Text = "現在のキーワード";
			//
			// labelCurrentKW6
			//
			this.labelCurrentKW6.AutoSize = true;
			this.labelCurrentKW6.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW6.ForeColor = Color.Navy;
			this.labelCurrentKW6.Location = new Point( 25, 300 );
			this.labelCurrentKW6.Name = "labelCurrentKW6";
			this.labelCurrentKW6.Size = new Size( 13, 14 );
			this.labelCurrentKW6.TabIndex = 229;
			this.labelCurrentKW6.Text = "・";
			//
			// labelCurrentKWTitle6
			//
			this.labelCurrentKWTitle6.AutoSize = true;
			this.labelCurrentKWTitle6.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle6.ForeColor = Color.Green;
			this.labelCurrentKWTitle6.Location = new Point( 9, 277 );
			this.labelCurrentKWTitle6.Name = "labelCurrentKWTitle6";
			this.labelCurrentKWTitle6.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle6.TabIndex = 228;
			this.labelCurrentKWTitle6.Text = "キーワードセット （４）";
			//
			// labelCurrentKW5
			//
			this.labelCurrentKW5.AutoSize = true;
			this.labelCurrentKW5.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW5.ForeColor = Color.Navy;
			this.labelCurrentKW5.Location = new Point( 25, 255 );
			this.labelCurrentKW5.Name = "labelCurrentKW5";
			this.labelCurrentKW5.Size = new Size( 13, 14 );
			this.labelCurrentKW5.TabIndex = 227;
			this.labelCurrentKW5.Text = "・";
			//
			// labelCurrentKWTitle5
			//
			this.labelCurrentKWTitle5.AutoSize = true;
			this.labelCurrentKWTitle5.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle5.ForeColor = Color.Green;
			this.labelCurrentKWTitle5.Location = new Point( 9, 233 );
			this.labelCurrentKWTitle5.Name = "labelCurrentKWTitle5";
			this.labelCurrentKWTitle5.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle5.TabIndex = 226;
			this.labelCurrentKWTitle5.Text = "キーワードセット （３）";
			//
			// labelCurrentKW4
			//
			this.labelCurrentKW4.AutoSize = true;
			this.labelCurrentKW4.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW4.ForeColor = Color.Navy;
			this.labelCurrentKW4.Location = new Point( 25, 213 );
			this.labelCurrentKW4.Name = "labelCurrentKW4";
			this.labelCurrentKW4.Size = new Size( 13, 14 );
			this.labelCurrentKW4.TabIndex = 225;
			this.labelCurrentKW4.Text = "・";
			//
			// labelCurrentKWTitle4
			//
			this.labelCurrentKWTitle4.AutoSize = true;
			this.labelCurrentKWTitle4.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle4.ForeColor = Color.Green;
			this.labelCurrentKWTitle4.Location = new Point( 10, 191 );
			this.labelCurrentKWTitle4.Name = "labelCurrentKWTitle4";
			this.labelCurrentKWTitle4.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle4.TabIndex = 224;
			this.labelCurrentKWTitle4.Text = "キーワードセット （４）";
			//
			// labelCurrentKW3
			//
			this.labelCurrentKW3.AutoSize = true;
			this.labelCurrentKW3.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW3.ForeColor = Color.Navy;
			this.labelCurrentKW3.Location = new Point( 25, 169 );
			this.labelCurrentKW3.Name = "labelCurrentKW3";
			this.labelCurrentKW3.Size = new Size( 13, 14 );
			this.labelCurrentKW3.TabIndex = 223;
			this.labelCurrentKW3.Text = "・";
			//
			// labelCurrentKWTitle3
			//
			this.labelCurrentKWTitle3.AutoSize = true;
			this.labelCurrentKWTitle3.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle3.ForeColor = Color.Green;
			this.labelCurrentKWTitle3.Location = new Point( 10, 149 );
			this.labelCurrentKWTitle3.Name = "labelCurrentKWTitle3";
			this.labelCurrentKWTitle3.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle3.TabIndex = 222;
			this.labelCurrentKWTitle3.Text = "キーワードセット （３）";
			//
			// labelCurrentKW2
			//
			this.labelCurrentKW2.AutoSize = true;
			this.labelCurrentKW2.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW2.ForeColor = Color.Navy;
			this.labelCurrentKW2.Location = new Point( 25, 129 );
			this.labelCurrentKW2.Name = "labelCurrentKW2";
			this.labelCurrentKW2.Size = new Size( 13, 14 );
			this.labelCurrentKW2.TabIndex = 221;
			this.labelCurrentKW2.Text = "・";
			//
			// labelCurrentKWTitle2
			//
			this.labelCurrentKWTitle2.AutoSize = true;
			this.labelCurrentKWTitle2.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle2.ForeColor = Color.Green;
			this.labelCurrentKWTitle2.Location = new Point( 10, 108 );
			this.labelCurrentKWTitle2.Name = "labelCurrentKWTitle2";
			this.labelCurrentKWTitle2.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle2.TabIndex = 220;
			this.labelCurrentKWTitle2.Text = "キーワードセット （２）";
			//
			// labelCurrentKW1
			//
			this.labelCurrentKW1.AutoSize = true;
			this.labelCurrentKW1.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKW1.ForeColor = Color.Navy;
			this.labelCurrentKW1.Location = new Point( 25, 85 );
			this.labelCurrentKW1.Name = "labelCurrentKW1";
			this.labelCurrentKW1.Size = new Size( 13, 14 );
			this.labelCurrentKW1.TabIndex = 219;
			this.labelCurrentKW1.Text = "・";
			//
			// labelCurrentKWSetName
			//
			this.labelCurrentKWSetName.AutoSize = true;
			this.labelCurrentKWSetName.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelCurrentKWSetName.ForeColor = Color.Navy;
			this.labelCurrentKWSetName.Location = new Point( 25, 42 );
			this.labelCurrentKWSetName.Name = "labelCurrentKWSetName";
			this.labelCurrentKWSetName.Size = new Size( 13, 14 );
			this.labelCurrentKWSetName.TabIndex = 217;
			this.labelCurrentKWSetName.Text = "・";
			//
			// labelCurrentKWTitle1
			//
			this.labelCurrentKWTitle1.AutoSize = true;
			this.labelCurrentKWTitle1.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelCurrentKWTitle1.ForeColor = Color.Green;
			this.labelCurrentKWTitle1.Location = new Point( 10, 65 );
			this.labelCurrentKWTitle1.Name = "labelCurrentKWTitle1";
			this.labelCurrentKWTitle1.Size = new Size( 110, 14 );
			this.labelCurrentKWTitle1.TabIndex = 218;
			this.labelCurrentKWTitle1.Text = "キーワードセット （１）";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.label2.ForeColor = Color.Navy;
			this.label2.Location = new Point( 10, 23 );
			this.label2.Name = "label2";
			this.label2.Size = new Size( 101, 14 );
			this.label2.TabIndex = 216;
			this.label2.Text = "キーワード・テーブル名";
			//
			// labelRuleName
			//
			this.labelRuleName.AutoSize = true;
			this.labelRuleName.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelRuleName.ForeColor = Color.Navy;
			this.labelRuleName.Location = new Point( 138, 45 );
			this.labelRuleName.Name = "labelRuleName";
			this.labelRuleName.Size = new Size( 13, 14 );
			this.labelRuleName.TabIndex = 227;
			this.labelRuleName.Text = "・";
			//
			// labelTitleRuleName
			//
			this.labelTitleRuleName.AutoSize = true;
			this.labelTitleRuleName.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.labelTitleRuleName.ForeColor = Color.FromArgb( 60, 60, 60 );
			this.labelTitleRuleName.Location = new Point( 59, 45 );
			this.labelTitleRuleName.Name = "labelTitleRuleName";
			this.labelTitleRuleName.Size = new Size( 67, 14 );
			this.labelTitleRuleName.TabIndex = 226;
			this.labelTitleRuleName.Text = "[ バインダー ]";
			//
			// buttonBack
			//
			this.buttonBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonBack.BackColor = Color.FromArgb( 224, 224, 224 );
			this.buttonBack.Cursor = Cursors.Hand;
			this.buttonBack.FlatStyle = FlatStyle.Popup;
			this.buttonBack.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.buttonBack.ForeColor = Color.Black;
			this.buttonBack.Location = new Point( 833, 665 );
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new Size( 100, 30 );
			this.buttonBack.TabIndex = 223;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new EventHandler( this.DF_Button_Clicked );
			//
			// buttonEdit
			//
			this.buttonEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonEdit.BackColor = Color.FromArgb( 235, 255, 255 );
			this.buttonEdit.Cursor = Cursors.Hand;
			this.buttonEdit.FlatStyle = FlatStyle.Popup;
			this.buttonEdit.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.buttonEdit.ForeColor = Color.Black;
			this.buttonEdit.Location = new Point( 652, 665 );
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new Size( 175, 30 );
			this.buttonEdit.TabIndex = 222;
			this.buttonEdit.Text = "キーワードの更新";
			this.buttonEdit.UseVisualStyleBackColor = false;
			this.buttonEdit.Click += new EventHandler( this.DF_Button_Clicked );
			//
			// pictureBox
			//
			this.pictureBox.Cursor = Cursors.Hand;
			this.pictureBox.Location = new Point( 12, 140 );
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new Size( 169, 160 );
			this.pictureBox.TabIndex = 250;
			this.pictureBox.TabStop = false;
			//
			// pictureBox2
			//
			this.pictureBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pictureBox2.BorderStyle = BorderStyle.FixedSingle;
			this.pictureBox2.Image = ( Image )( resources.GetObject( "pictureBox2.Image" ) );
			this.pictureBox2.Location = new Point( 14, 669 );
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size( 26, 26 );
			this.pictureBox2.TabIndex = 225;
			this.pictureBox2.TabStop = false;
			//
			// pictureBox1
			//
			this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pictureBox1.Image = Properties.Resources.DF_Logo_2;
			this.pictureBox1.Location = new Point( 806, 6 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size( 124, 38 );
			this.pictureBox1.TabIndex = 221;
			this.pictureBox1.TabStop = false;
			//
			// buttonKWSelect
			//
			this.buttonKWSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonKWSelect.BackColor = Color.FromArgb( 255, 255, 235 );
			this.buttonKWSelect.Cursor = Cursors.Hand;
			this.buttonKWSelect.FlatStyle = FlatStyle.Popup;
			this.buttonKWSelect.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.buttonKWSelect.ForeColor = Color.Black;
			this.buttonKWSelect.Location = new Point( 467, 270 );
			this.buttonKWSelect.Name = "buttonKWSelect";
			this.buttonKWSelect.Size = new Size( 200, 30 );
			this.buttonKWSelect.TabIndex = 254;
			this.buttonKWSelect.Text = "新しいキーワードの選択";
			this.buttonKWSelect.UseVisualStyleBackColor = false;
			this.buttonKWSelect.Click += new EventHandler( this.DF_Button_Clicked );
			//
			// DFContextMenuStrip
			//
			this.DFContextMenuStrip.Name = "DFContextMenuStrip";
			this.DFContextMenuStrip.Size = new Size( 61, 4 );
			this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.DF_PictureBox_OpenContextMenu );
			this.DFContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler( this.DF_ContextMenu_ItemClicked );
			//
			// labelDescription
			//
			this.labelDescription.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.labelDescription.AutoSize = true;
			this.labelDescription.BackColor = Color.FromArgb( 224, 224, 224 );
			this.labelDescription.Font = new Font( "Meiryo UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 128 );
			this.labelDescription.ForeColor = Color.Green;
			this.labelDescription.Location = new Point( 9, 6 );
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new Padding( 5 );
			this.labelDescription.Size = new Size( 30, 24 );
			this.labelDescription.TabIndex = 356;
			this.labelDescription.Text = "・　";
			//
			// pictureBox3
			//
			this.pictureBox3.Image = ( Image )( resources.GetObject( "pictureBox3.Image" ) );
			this.pictureBox3.Location = new Point( 30, 45 );
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size( 20, 18 );
			this.pictureBox3.TabIndex = 357;
			this.pictureBox3.TabStop = false;
			//
			// pictureBox4
			//
			this.pictureBox4.Image = ( Image )( resources.GetObject( "pictureBox4.Image" ) );
			this.pictureBox4.Location = new Point( 30, 68 );
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size( 20, 18 );
			this.pictureBox4.TabIndex = 358;
			this.pictureBox4.TabStop = false;
			//
			// pictureBox5
			//
			this.pictureBox5.Image = ( Image )( resources.GetObject( "pictureBox5.Image" ) );
			this.pictureBox5.Location = new Point( 30, 93 );
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size( 20, 18 );
			this.pictureBox5.TabIndex = 359;
			this.pictureBox5.TabStop = false;
			//
			// progressBar
			//
			this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.progressBar.Location = new Point( 547, 683 );
			this.progressBar.Name = "progressBar";
			this.progressBar.RightToLeftLayout = true;
			this.progressBar.Size = new Size( 99, 12 );
			this.progressBar.TabIndex = 438;
			//
			// V3_FormDF_KWMultiple_KWEdit
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ClientSize = new Size( 942, 707 );
			this.Controls.Add( this.progressBar );
			this.Controls.Add( this.pictureBox5 );
			this.Controls.Add( this.pictureBox4 );
			this.Controls.Add( this.pictureBox3 );
			this.Controls.Add( this.labelDescription );
			this.Controls.Add( this.buttonKWSelect );
			this.Controls.Add( this.labelMessageKW );
			this.Controls.Add( this.labelErrorMessage );
			this.Controls.Add( this.groupBoxNew );
			this.Controls.Add( this.groupBoxKWCurrent );
			this.Controls.Add( this.labelFolderName );
			this.Controls.Add( this.labelTitleFolderName );
			this.Controls.Add( this.pictureBox );
			this.Controls.Add( this.labelFileName );
			this.Controls.Add( this.labelTitleFileName );
			this.Controls.Add( this.labelRuleName );
			this.Controls.Add( this.labelTitleRuleName );
			this.Controls.Add( this.pictureBox2 );
			this.Controls.Add( this.buttonBack );
			this.Controls.Add( this.buttonEdit );
			this.Controls.Add( this.pictureBox1 );
			this.Font = new Font( "Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128 );
			this.Icon = ( Icon )( resources.GetObject( "$this.Icon" ) );
			this.MaximizeBox = false;
			this.Name = "V3_FormDF_KWMultiple_KWEdit";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "インテリジェント・バインダー（KWMultiple_KWEdit）";
			this.groupBoxNew.ResumeLayout( false );
			this.groupBoxNew.PerformLayout();
			this.groupBoxKWCurrent.ResumeLayout( false );
			this.groupBoxKWCurrent.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox3 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox4 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox5 ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
