/*
 * Modal options dialog that gathers settings for moving an existing folder into a binder and hands
 * them back through its public fields. The constructor builds the controls, starts in default mode
 * and puts the numbered keyword labels into arrays, which the keyword-button branches of
 * DF_Button_Clicked walk in loops. The two mode check boxes act as one single-choice group, and
 * the six color check boxes act as another, each through its Click handler. Tag, explanation and
 * color input is copied into fields, and checkComplete is set, only after the transfer is
 * confirmed in Options mode; the back button closes with sDoTransfer set to "None".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace DF_FileSearch
{
	public class V3_FormDF_TransferToRule_Option : Form
	{
		/// <summary>
		/// Number of display rows for each keyword list, shared by the multiple and single keyword
		/// labels; both display loops run over this count.
		/// </summary>
		private const int iLabelKWNumMax = 6;
		/// <summary>
		/// Row count of sKWMultiple. It has the same value as iLabelKWNumMax, so display row i
		/// shows sKWMultiple row i.
		/// </summary>
		private const int iKWMultipleColumnNumMax = 6;
		/// <summary>
		/// One row per linked keyword column: [i, 0] holds the column name and [i, 1] holds the
		/// selected keyword.
		/// </summary>
		public string[,] sKWMultiple = new string[iKWMultipleColumnNumMax, 2];
		public string sKWMultipleTableName = "";
		/// <summary>
		/// Group names for the single-keyword selection; only indexes 0 to 3 are ever filled, and 4
		/// and 5 stay "".
		/// </summary>
		public string[] sKWSet = { "", "", "", "", "", "" };
		/// <summary>
		/// Index 0 holds the keyword set name and indexes 1 to 6 hold its entries, so entry n+1
		/// lines up with sKWSet[n] and with display row n.
		/// </summary>
		public string[] sKWEntry = { "", "", "", "", "", "", "" };

		public string sTag = "";
		public string sExplanation = "";
		/// <summary>
		/// Stays "" unless one of color boxes 1 to 5 is checked at transfer time, so "no color" and
		/// "none chosen" both come out as "".
		/// </summary>
		public string sColor = "";
		public string[] sColorDescription = { "", "", "", "", "" };

		/// <summary>
		/// Either "Default" or "Options"; DF_SetScreen and the transfer branch compare against
		/// exactly these strings.
		/// </summary>
		public string sOption = "Default";
		/// <summary>
		/// The constructor overwrites this initializer with "None", so it reads "GO" only after a
		/// confirmed transfer.
		/// </summary>
		public string sDoTransfer = "GO";

		/// <summary>
		/// Set to true only on the confirmed-transfer path, just before the form closes.
		/// </summary>
		public bool checkComplete = false;

		/// <summary>
		/// Filled by DF_Create_KWLabelArray; until that runs every slot is null.
		/// </summary>
		private Label[] lbLabelKWMTitle = new Label[iLabelKWNumMax];
		private Label[] lbLabelKWM = new Label[iLabelKWNumMax];
		private Label[] lbLabelKWSTitle = new Label[iLabelKWNumMax];
		private Label[] lbLabelKWS = new Label[iLabelKWNumMax];

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonTransferToRule;
		private System.Windows.Forms.CheckBox checkBoxOptions;
		private System.Windows.Forms.CheckBox checkBoxDefault;
		private System.Windows.Forms.Label labelSimple1;
		private System.Windows.Forms.Label labelSimple2;
		private System.Windows.Forms.Label labelSimple3;
		private System.Windows.Forms.Label labelOption;
		private System.Windows.Forms.Label labelKWSingle5;
		private System.Windows.Forms.Label labelKWSingle6;
		private System.Windows.Forms.Label labelKWSingleTable;
		private System.Windows.Forms.Label labelKWMTable;
		private System.Windows.Forms.Label labelKWMTitle6;
		private System.Windows.Forms.Label labelKWMTitle5;
		private System.Windows.Forms.Label labelKWM6;
		private System.Windows.Forms.Label labelKWM5;
		private System.Windows.Forms.Label labelKWMTitle4;
		private System.Windows.Forms.Label labelKWMTitle3;
		private System.Windows.Forms.Label labelKWMTitle2;
		private System.Windows.Forms.Button buttonKWSingle;
		private System.Windows.Forms.Label labelKWSingle1;
		private System.Windows.Forms.Label labelKWMTitle1;
		private System.Windows.Forms.Label labelKWSingle2;
		private System.Windows.Forms.Label labelKWM4;
		private System.Windows.Forms.Label labelKWSingle3;
		private System.Windows.Forms.Label labelKWM3;
		private System.Windows.Forms.Label labelKWSingle4;
		private System.Windows.Forms.Label labelKWM2;
		private System.Windows.Forms.Label labelKWSingleTitle1;
		private System.Windows.Forms.Label labelKWM1;
		private System.Windows.Forms.Label labelKWSingleTitle2;
		private System.Windows.Forms.Button buttonKWMultiple;
		private System.Windows.Forms.Label labelKWSingleTitle3;
		private System.Windows.Forms.Label labelKWSingleTitle4;
		private System.Windows.Forms.Button buttonColorNone;
		private System.Windows.Forms.Label labelColorNone;
		private System.Windows.Forms.CheckBox checkBoxColorNone;
		private System.Windows.Forms.CheckBox checkBoxColor5;
		private System.Windows.Forms.CheckBox checkBoxColor4;
		private System.Windows.Forms.CheckBox checkBoxColor3;
		private System.Windows.Forms.CheckBox checkBoxColor2;
		private System.Windows.Forms.CheckBox checkBoxColor1;
		private System.Windows.Forms.Button buttonColor4;
		private System.Windows.Forms.TextBox textBoxColor5;
		private System.Windows.Forms.TextBox textBoxColor4;
		private System.Windows.Forms.TextBox textBoxColor3;
		private System.Windows.Forms.TextBox textBoxColor2;
		private System.Windows.Forms.Button buttonColor2;
		private System.Windows.Forms.Button buttonColor3;
		private System.Windows.Forms.Button buttonColor5;
		private System.Windows.Forms.TextBox textBoxColor1;
		private System.Windows.Forms.Button buttonColor1;
		private System.Windows.Forms.TextBox textBoxTag;
		private System.Windows.Forms.TextBox textBoxExplanation;
		private System.Windows.Forms.Label labelExplanation;
		private System.Windows.Forms.Label labelTag;
		private System.Windows.Forms.GroupBox groupBoxOptions;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label labelKWSingleTitle5;
		private System.Windows.Forms.Label labelKWSingleTitle6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelDescription;



		/// <summary>
		/// Order matters: the labels must exist before DF_Create_KWLabelArray copies them into the
		/// arrays, and DF_SetScreen needs the check boxes and the group box.
		/// </summary>
		public V3_FormDF_TransferToRule_Option()
		{
			InitializeComponent();

			labelDescription.Text = "・　既存のフォルダを「バインダー」へ移行するオプションを設定します。";

			sOption = "Default";
			DF_SetScreen(sOption);

			sDoTransfer = "None";
			DF_Create_KWLabelArray();
		}

		/// <summary>
		/// Shows the two mode check boxes as a radio pair and shows the options group only in
		/// "Options" mode. Any other string leaves the screen unchanged.
		/// </summary>
		private void DF_SetScreen(string option)
		{
			if (option == "Default")
			{
				checkBoxDefault.Checked = true;
				checkBoxOptions.Checked = false;
				groupBoxOptions.Visible = false;
			}
			else if (option == "Options")
			{
				checkBoxDefault.Checked = false;
				checkBoxOptions.Checked = true;
				groupBoxOptions.Visible = true;
			}
		}

		/// <summary>
		/// Lets the display loops reach label k+1 as array element k. It must run after
		/// InitializeComponent; otherwise the arrays would hold nulls and the keyword branches
		/// would throw when they set Text.
		/// </summary>
		public void DF_Create_KWLabelArray()
		{
			this.lbLabelKWMTitle[0] = this.labelKWMTitle1;
			this.lbLabelKWMTitle[1] = this.labelKWMTitle2;
			this.lbLabelKWMTitle[2] = this.labelKWMTitle3;
			this.lbLabelKWMTitle[3] = this.labelKWMTitle4;
			this.lbLabelKWMTitle[4] = this.labelKWMTitle5;
			this.lbLabelKWMTitle[5] = this.labelKWMTitle6;
			this.lbLabelKWM[0] = this.labelKWM1;
			this.lbLabelKWM[1] = this.labelKWM2;
			this.lbLabelKWM[2] = this.labelKWM3;
			this.lbLabelKWM[3] = this.labelKWM4;
			this.lbLabelKWM[4] = this.labelKWM5;
			this.lbLabelKWM[5] = this.labelKWM6;

			this.lbLabelKWSTitle[0] = this.labelKWSingleTitle1;
			this.lbLabelKWSTitle[1] = this.labelKWSingleTitle2;
			this.lbLabelKWSTitle[2] = this.labelKWSingleTitle3;
			this.lbLabelKWSTitle[3] = this.labelKWSingleTitle4;
			this.lbLabelKWSTitle[4] = this.labelKWSingleTitle5;
			this.lbLabelKWSTitle[5] = this.labelKWSingleTitle6;
			this.lbLabelKWS[0] = this.labelKWSingle1;
			this.lbLabelKWS[1] = this.labelKWSingle2;
			this.lbLabelKWS[2] = this.labelKWSingle3;
			this.lbLabelKWS[3] = this.labelKWSingle4;
			this.lbLabelKWS[4] = this.labelKWSingle5;
			this.lbLabelKWS[5] = this.labelKWSingle6;
		}

		/// <summary>
		/// Shared Click handler for the back, transfer and two keyword buttons, which are the only
		/// buttons wired to it. The color swatch buttons have no handler, so the cast to Button
		/// always succeeds here.
		/// </summary>
		private void DF_Button_Clicked(object sender, EventArgs e)
		{
			Button b = (Button)sender;



			// ［バインダーに移行]　ボタンが押された。
			if (b == this.buttonTransferToRule)
			{
				//確認（[Yes]　or [No]　OR　[GO]　or　[NO]）
				FormDF_Message ddform2 = new FormDF_Message("", "", "V2-RULE-TRANSFER");
				// Modal confirmation; any return value other than "OVERWRITE" leaves the form open
				// with no field changed.
				ddform2.ShowDialog();
				if (ddform2.sReturnValue == "OVERWRITE")
				{
					sDoTransfer = "GO";

					// In Default mode the option fields keep their initial "" values, so nothing
					// typed into the hidden group is passed on.
					if (sOption == "Options")
					{
						#region [オプション情報を用意しておく。]
						if (this.textBoxTag.Text != null)
						{
							// Both kinds of space separate tags and the full-width semicolon is
							// mapped to ";". For example, " 旅行 ； 家族 " becomes "旅行;家族".
							this.sTag = this.textBoxTag.Text.Trim();

							// 全角 => 半角にしとく。
							this.sTag = this.sTag.Replace("；", ";");

							// 半角・全角スペースと ";" で分割して、";" でつなぐ。
							this.sTag = string.Join(";", this.sTag.Split(new char[] { ' ', '　', ';' }, StringSplitOptions.RemoveEmptyEntries));
						}
						// ファイル・写真につける説明文
						if (this.textBoxExplanation.Text != null)
						{
							// Only the ends are trimmed; the box is multiline, so inner line
							// breaks are kept.
							this.sExplanation = this.textBoxExplanation.Text.Trim();
						}
						// ファイル・写真につけるカラー
						if (this.textBoxColor1.Text != null)
						{
							this.sColorDescription[0] = this.textBoxColor1.Text.Trim();
						}
						if (this.textBoxColor2.Text != null)
						{
							this.sColorDescription[1] = this.textBoxColor2.Text.Trim();
						}
						if (this.textBoxColor3.Text != null)
						{
							this.sColorDescription[2] = this.textBoxColor3.Text.Trim();
						}
						if (this.textBoxColor4.Text != null)
						{
							this.sColorDescription[3] = this.textBoxColor4.Text.Trim();
						}
						if (this.textBoxColor5.Text != null)
						{
							this.sColorDescription[4] = this.textBoxColor5.Text.Trim();
						}

						// The color check-box handler allows at most one box to be checked, so
						// this first-match chain picks that box, or leaves sColor as "" when
						// "none" or nothing is checked.
						if (this.checkBoxColor1.Checked)
						{
							this.sColor = "DFColor1";
						}
						else if (this.checkBoxColor2.Checked)
						{
							this.sColor = "DFColor2";
						}
						else if (this.checkBoxColor3.Checked)
						{
							this.sColor = "DFColor3";
						}
						else if (this.checkBoxColor4.Checked)
						{
							this.sColor = "DFColor4";
						}
						else if (this.checkBoxColor5.Checked)
						{
							this.sColor = "DFColor5";
						}
						#endregion
					}

					// Set only after every option field has been filled, so a reader that sees
					// true can rely on those values.
					checkComplete = true;
					Close();
				}

			}


			// ［戻る］　ボタンが押された。
			if (b == this.buttonBack)
			{
				// A later transfer confirmation could set "GO" again, so this resets it before
				// closing.
				sDoTransfer = "None";
				Close();
			}

			// [キーワード（連結）］ボタンが押された。
			if (b == this.buttonKWMultiple)
			{
				// The labels and table are cleared for both "Selected" and "NOSelection"; any
				// other response keeps the earlier choice on screen and in sKWMultiple.
				V3_FormDF_KWMultiple_List kwlist = new V3_FormDF_KWMultiple_List();
				kwlist.ShowDialog();

				if (kwlist.response == "Selected" || kwlist.response == "NOSelection")
				{
					//まず、何も選択されなかった場合の措置
					sKWMultipleTableName = kwlist.sTableName;
					this.labelKWMTable.Text = "";
					this.labelKWMTable.Text = sKWMultipleTableName;
					for (int i = 0; i < iLabelKWNumMax; i++)
					{
						this.lbLabelKWMTitle[i].Text	= "";
						this.lbLabelKWM[i].Text			= "";
					}
					// キーワードテーブル初期化
					for (int i = 0; i < iKWMultipleColumnNumMax; i++)
					{
						for (int j = 0; j < 2; j++)
						{
							sKWMultiple[i, j] = "";
						}
					}

					if (kwlist.response == "Selected")
					{
						#region [キーワード（連結）情報の用意をする。]

						// Column names start at sColumnName[1], while keywords start at
						// sSelectedKW[0], so column k+1 pairs with keyword k.
						sKWMultiple[0, 0] = kwlist.sColumnName[1];
						sKWMultiple[1, 0] = kwlist.sColumnName[2];
						sKWMultiple[2, 0] = kwlist.sColumnName[3];
						sKWMultiple[3, 0] = kwlist.sColumnName[4];
						sKWMultiple[4, 0] = kwlist.sColumnName[5];
						sKWMultiple[5, 0] = kwlist.sColumnName[6];

						sKWMultiple[0, 1] = kwlist.sSelectedKW[0];
						sKWMultiple[1, 1] = kwlist.sSelectedKW[1];
						sKWMultiple[2, 1] = kwlist.sSelectedKW[2];
						sKWMultiple[3, 1] = kwlist.sSelectedKW[3];
						sKWMultiple[4, 1] = kwlist.sSelectedKW[4];
						sKWMultiple[5, 1] = kwlist.sSelectedKW[5];

						//テーブル名・キーワード名の表示
						for (int i = 0; i < iLabelKWNumMax; i++)
						{
							// Titles are cut to 10 characters and keywords to 12 to fit the
							// labels, for example a 15-character column name shows its first 10.
							// Only the label is shortened; sKWMultiple keeps the full text.
							if (this.sKWMultiple[i, 0].Length > 10)
							{
								this.lbLabelKWMTitle[i].Text = this.sKWMultiple[i, 0].Substring(0, 10);
							}
							else
							{
								this.lbLabelKWMTitle[i].Text = this.sKWMultiple[i, 0];
							}

							if (this.sKWMultiple[i, 1].Length > 12)
							{
								this.lbLabelKWM[i].Text = this.sKWMultiple[i, 1].Substring(0, 12);
							}
							else
							{
								this.lbLabelKWM[i].Text = this.sKWMultiple[i, 1];
							}
						}
						#endregion
					}
				}
			}






			// [キーワード（単独）] ボタンが押された。
			if (b == this.buttonKWSingle)
			{
				// Labels and both arrays are reset only when bCloseCheck is true. After that, only
				// a "Selected" response refills them, so any other closing response leaves
				// everything blank.
				V2_FormDF_KWGroup_Selection kwsform = new V2_FormDF_KWGroup_Selection("Transfer", "", "");
				kwsform.ShowDialog();
				if (kwsform.bCloseCheck == true)
				{
					// キーワードグループのラベル表示を初期化
					this.labelKWSingleTable.Text = "";
					for (int n = 0; n < iLabelKWNumMax; n++)
					{
						this.lbLabelKWSTitle[n].Text = "";
						this.lbLabelKWS[n].Text = "";
					}
					// 変数を初期化
					sKWEntry[0] = "";
					sKWEntry[1] = "";
					sKWEntry[2] = "";
					sKWEntry[3] = "";
					sKWEntry[4] = "";
					sKWEntry[5] = "";
					sKWEntry[6] = "";
					sKWSet[0] = "";
					sKWSet[1] = "";
					sKWSet[2] = "";
					sKWSet[3] = "";
					sKWSet[4] = "";
					sKWSet[5] = "";


					if (kwsform.response == "Selected")
					{
						#region [キーワード（単独グループ）を選択した時の措置 (Selection)]

						// キーワードグループ
						this.labelKWSingleTable.Text = kwsform.sKWSetName;

						sKWEntry[0] = kwsform.sKWSetName;
						sKWEntry[1] = kwsform.sKWEntry1;
						sKWEntry[2] = kwsform.sKWEntry2;
						sKWEntry[3] = kwsform.sKWEntry3;
						sKWEntry[4] = kwsform.sKWEntry4;
						sKWEntry[5] = "";
						sKWEntry[6] = "";

						// The group names are read from the dialog's own label controls, and only
						// four are taken.
						sKWSet[0] = kwsform.lbGName[0].Text;
						sKWSet[1] = kwsform.lbGName[1].Text;
						sKWSet[2] = kwsform.lbGName[2].Text;
						sKWSet[3] = kwsform.lbGName[3].Text;
						sKWSet[4] = "";
						sKWSet[5] = "";

						for (int n = 0; n < iLabelKWNumMax; n++)
						{
							// ラベル表示
							if (this.sKWSet[n].Length > 10)
							{
								this.lbLabelKWSTitle[n].Text = this.sKWSet[n].Substring(0, 10);
							}
							else
							{
								this.lbLabelKWSTitle[n].Text = this.sKWSet[n];
							}

							// Uses n + 1 because sKWEntry[0] is the set name. For n = 4 and 5 both
							// sources are "", so display rows 5 and 6 end up empty.
							if (this.sKWEntry[n + 1].Length > 12)
							{
								this.lbLabelKWS[n].Text = this.sKWEntry[n + 1].Substring(0, 12);
							}
							else
							{
								this.lbLabelKWS[n].Text = this.sKWEntry[n + 1];
							}
						}
						#endregion
					}
				}
			}
		}

		/// <summary>
		/// A Click toggles the box first, so clicking the already checked box would uncheck it.
		/// DF_SetScreen sets Checked again, which keeps exactly one mode selected.
		/// </summary>
		private void DF_CheckBox_Clicked(object sender, EventArgs e)
		{
			CheckBox c = (CheckBox)sender;

			if (c == this.checkBoxDefault)
			{
				sOption = "Default";
				DF_SetScreen(sOption);
			}
			else if (c == this.checkBoxOptions)
			{
				sOption = "Options";
				DF_SetScreen(sOption);
			}
		}

		/// <summary>
		/// The same single-choice rule for the "none" box and color boxes 1 to 5: whichever box is
		/// clicked ends up checked and all others unchecked, even if it was already checked. None
		/// start checked, so a state with no box checked is possible until the first click.
		/// </summary>
		private void DF_CheckBoxColor_Clicked(object sender, EventArgs e)
		{
			CheckBox c = (CheckBox)sender;

			if (c == this.checkBoxColorNone)
			{
				this.checkBoxColorNone.Checked	= true;
				this.checkBoxColor1.Checked		= false;
				this.checkBoxColor2.Checked		= false;
				this.checkBoxColor3.Checked		= false;
				this.checkBoxColor4.Checked		= false;
				this.checkBoxColor5.Checked		= false;
			}
			else if (c == this.checkBoxColor1)
			{
				this.checkBoxColorNone.Checked	= false;
				this.checkBoxColor1.Checked		= true;
				this.checkBoxColor2.Checked		= false;
				this.checkBoxColor3.Checked		= false;
				this.checkBoxColor4.Checked		= false;
				this.checkBoxColor5.Checked		= false;
			}
			else if (c == this.checkBoxColor2)
			{
				this.checkBoxColorNone.Checked	= false;
				this.checkBoxColor1.Checked		= false;
				this.checkBoxColor2.Checked		= true;
				this.checkBoxColor3.Checked		= false;
				this.checkBoxColor4.Checked		= false;
				this.checkBoxColor5.Checked		= false;
			}
			else if (c == this.checkBoxColor3)
			{
				this.checkBoxColorNone.Checked	= false;
				this.checkBoxColor1.Checked		= false;
				this.checkBoxColor2.Checked		= false;
				this.checkBoxColor3.Checked		= true;
				this.checkBoxColor4.Checked		= false;
				this.checkBoxColor5.Checked		= false;
			}
			else if (c == this.checkBoxColor4)
			{
				this.checkBoxColorNone.Checked	= false;
				this.checkBoxColor1.Checked		= false;
				this.checkBoxColor2.Checked		= false;
				this.checkBoxColor3.Checked		= false;
				this.checkBoxColor4.Checked		= true;
				this.checkBoxColor5.Checked		= false;
			}
			else if (c == this.checkBoxColor5)
			{
				this.checkBoxColorNone.Checked	= false;
				this.checkBoxColor1.Checked		= false;
				this.checkBoxColor2.Checked		= false;
				this.checkBoxColor3.Checked		= false;
				this.checkBoxColor4.Checked		= false;
				this.checkBoxColor5.Checked		= true;
			}
		}

		/// <summary>
		/// Standard designer disposal; components is released only when disposing from code, and
		/// then the base Form disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. It wires the Click handlers above and places all option
		/// inputs inside groupBoxOptions, so hiding that group in DF_SetScreen hides every option
		/// control at once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V3_FormDF_TransferToRule_Option));
			this.pictureBoxDF = new System.Windows.Forms.PictureBox();
			this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonTransferToRule = new System.Windows.Forms.Button();
			this.checkBoxOptions = new System.Windows.Forms.CheckBox();
			this.checkBoxDefault = new System.Windows.Forms.CheckBox();
			this.labelSimple1 = new System.Windows.Forms.Label();
			this.labelSimple2 = new System.Windows.Forms.Label();
			this.labelSimple3 = new System.Windows.Forms.Label();
			this.labelOption = new System.Windows.Forms.Label();
			this.labelKWSingle5 = new System.Windows.Forms.Label();
			this.labelKWSingle6 = new System.Windows.Forms.Label();
			this.labelKWSingleTable = new System.Windows.Forms.Label();
			this.labelKWMTable = new System.Windows.Forms.Label();
			this.labelKWMTitle6 = new System.Windows.Forms.Label();
			this.labelKWMTitle5 = new System.Windows.Forms.Label();
			this.labelKWM6 = new System.Windows.Forms.Label();
			this.labelKWM5 = new System.Windows.Forms.Label();
			this.labelKWMTitle4 = new System.Windows.Forms.Label();
			this.labelKWMTitle3 = new System.Windows.Forms.Label();
			this.labelKWMTitle2 = new System.Windows.Forms.Label();
			this.buttonKWSingle = new System.Windows.Forms.Button();
			this.labelKWSingle1 = new System.Windows.Forms.Label();
			this.labelKWMTitle1 = new System.Windows.Forms.Label();
			this.labelKWSingle2 = new System.Windows.Forms.Label();
			this.labelKWM4 = new System.Windows.Forms.Label();
			this.labelKWSingle3 = new System.Windows.Forms.Label();
			this.labelKWM3 = new System.Windows.Forms.Label();
			this.labelKWSingle4 = new System.Windows.Forms.Label();
			this.labelKWM2 = new System.Windows.Forms.Label();
			this.labelKWSingleTitle1 = new System.Windows.Forms.Label();
			this.labelKWM1 = new System.Windows.Forms.Label();
			this.labelKWSingleTitle2 = new System.Windows.Forms.Label();
			this.buttonKWMultiple = new System.Windows.Forms.Button();
			this.labelKWSingleTitle3 = new System.Windows.Forms.Label();
			this.labelKWSingleTitle4 = new System.Windows.Forms.Label();
			this.buttonColorNone = new System.Windows.Forms.Button();
			this.labelColorNone = new System.Windows.Forms.Label();
			this.checkBoxColorNone = new System.Windows.Forms.CheckBox();
			this.checkBoxColor5 = new System.Windows.Forms.CheckBox();
			this.checkBoxColor4 = new System.Windows.Forms.CheckBox();
			this.checkBoxColor3 = new System.Windows.Forms.CheckBox();
			this.checkBoxColor2 = new System.Windows.Forms.CheckBox();
			this.checkBoxColor1 = new System.Windows.Forms.CheckBox();
			this.buttonColor4 = new System.Windows.Forms.Button();
			this.textBoxColor5 = new System.Windows.Forms.TextBox();
			this.textBoxColor4 = new System.Windows.Forms.TextBox();
			this.textBoxColor3 = new System.Windows.Forms.TextBox();
			this.textBoxColor2 = new System.Windows.Forms.TextBox();
			this.buttonColor2 = new System.Windows.Forms.Button();
			this.buttonColor3 = new System.Windows.Forms.Button();
			this.buttonColor5 = new System.Windows.Forms.Button();
			this.textBoxColor1 = new System.Windows.Forms.TextBox();
			this.buttonColor1 = new System.Windows.Forms.Button();
			this.textBoxTag = new System.Windows.Forms.TextBox();
			this.textBoxExplanation = new System.Windows.Forms.TextBox();
			this.labelExplanation = new System.Windows.Forms.Label();
			this.labelTag = new System.Windows.Forms.Label();
			this.groupBoxOptions = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelKWSingleTitle5 = new System.Windows.Forms.Label();
			this.labelKWSingleTitle6 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
			this.groupBoxOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxDF
			// 
			this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 644);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 119;
			this.pictureBoxDF.TabStop = false;
			// 
			// pictureBoxDFLogo
			// 
			this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBoxDFLogo.Location = new System.Drawing.Point(849, 6);
			this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
			this.pictureBoxDFLogo.TabIndex = 118;
			this.pictureBoxDFLogo.TabStop = false;
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(881, 646);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(92, 29);
			this.buttonBack.TabIndex = 142;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonTransferToRule
			// 
			this.buttonTransferToRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTransferToRule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonTransferToRule.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonTransferToRule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTransferToRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTransferToRule.ForeColor = System.Drawing.Color.Black;
			this.buttonTransferToRule.Location = new System.Drawing.Point(659, 646);
			this.buttonTransferToRule.Name = "buttonTransferToRule";
			this.buttonTransferToRule.Size = new System.Drawing.Size(216, 29);
			this.buttonTransferToRule.TabIndex = 143;
			this.buttonTransferToRule.Text = "既存のフォルダを「バインダー」に移行";
			this.buttonTransferToRule.UseVisualStyleBackColor = false;
			this.buttonTransferToRule.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// checkBoxOptions
			// 
			this.checkBoxOptions.AutoSize = true;
			this.checkBoxOptions.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxOptions.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxOptions.Location = new System.Drawing.Point(37, 196);
			this.checkBoxOptions.Name = "checkBoxOptions";
			this.checkBoxOptions.Size = new System.Drawing.Size(323, 18);
			this.checkBoxOptions.TabIndex = 149;
			this.checkBoxOptions.Text = "　移行のオプションを設定する　（ファイル名に変更はありません。）";
			this.checkBoxOptions.UseVisualStyleBackColor = true;
			this.checkBoxOptions.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
			// 
			// checkBoxDefault
			// 
			this.checkBoxDefault.AutoSize = true;
			this.checkBoxDefault.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxDefault.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxDefault.Location = new System.Drawing.Point(37, 51);
			this.checkBoxDefault.Name = "checkBoxDefault";
			this.checkBoxDefault.Size = new System.Drawing.Size(441, 18);
			this.checkBoxDefault.TabIndex = 148;
			this.checkBoxDefault.Text = "　既定の設定で「バインダー」に移行 　[このままで移行]　（ファイル名に変更はありません。）";
			this.checkBoxDefault.UseVisualStyleBackColor = true;
			this.checkBoxDefault.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
			// 
			// labelSimple1
			// 
			this.labelSimple1.AutoSize = true;
			this.labelSimple1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSimple1.ForeColor = System.Drawing.Color.Green;
			this.labelSimple1.Location = new System.Drawing.Point(76, 72);
			this.labelSimple1.Name = "labelSimple1";
			this.labelSimple1.Size = new System.Drawing.Size(390, 14);
			this.labelSimple1.TabIndex = 150;
			this.labelSimple1.Text = "下記の情報が移行フォルダに含まれるファイル・写真に自動的に付加されて保存されます。";
			// 
			// labelSimple2
			// 
			this.labelSimple2.AutoSize = true;
			this.labelSimple2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSimple2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.labelSimple2.Location = new System.Drawing.Point(76, 103);
			this.labelSimple2.Name = "labelSimple2";
			this.labelSimple2.Size = new System.Drawing.Size(331, 14);
			this.labelSimple2.TabIndex = 151;
			this.labelSimple2.Text = "・　「バインダー」移行日時（現在の日時）、ログイン・ユーザー名、PC名";
			// 
			// labelSimple3
			// 
			this.labelSimple3.AutoSize = true;
			this.labelSimple3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSimple3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.labelSimple3.Location = new System.Drawing.Point(77, 125);
			this.labelSimple3.Name = "labelSimple3";
			this.labelSimple3.Size = new System.Drawing.Size(313, 14);
			this.labelSimple3.TabIndex = 152;
			this.labelSimple3.Text = "・　写真（JPG）の場合は、撮影日時、カメラメーカー、カメラモデル";
			// 
			// labelOption
			// 
			this.labelOption.AutoSize = true;
			this.labelOption.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelOption.ForeColor = System.Drawing.Color.Green;
			this.labelOption.Location = new System.Drawing.Point(77, 217);
			this.labelOption.Name = "labelOption";
			this.labelOption.Size = new System.Drawing.Size(472, 14);
			this.labelOption.TabIndex = 153;
			this.labelOption.Text = "既定の情報のほかに、下記で選択したオプション情報が、ファイル・写真に自動的に付加されて保存されます。";
			// 
			// labelKWSingle5
			// 
			this.labelKWSingle5.AutoSize = true;
			this.labelKWSingle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle5.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle5.Location = new System.Drawing.Point(712, 140);
			this.labelKWSingle5.Name = "labelKWSingle5";
			this.labelKWSingle5.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle5.TabIndex = 243;
			this.labelKWSingle5.Text = "・";
			// 
			// labelKWSingle6
			// 
			this.labelKWSingle6.AutoSize = true;
			this.labelKWSingle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle6.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle6.Location = new System.Drawing.Point(712, 158);
			this.labelKWSingle6.Name = "labelKWSingle6";
			this.labelKWSingle6.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle6.TabIndex = 244;
			this.labelKWSingle6.Text = "・";
			// 
			// labelKWSingleTable
			// 
			this.labelKWSingleTable.AutoSize = true;
			this.labelKWSingleTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTable.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingleTable.Location = new System.Drawing.Point(731, 29);
			this.labelKWSingleTable.MaximumSize = new System.Drawing.Size(500, 0);
			this.labelKWSingleTable.Name = "labelKWSingleTable";
			this.labelKWSingleTable.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTable.TabIndex = 242;
			this.labelKWSingleTable.Text = "・";
			// 
			// labelKWMTable
			// 
			this.labelKWMTable.AutoSize = true;
			this.labelKWMTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTable.ForeColor = System.Drawing.Color.Navy;
			this.labelKWMTable.Location = new System.Drawing.Point(418, 28);
			this.labelKWMTable.MaximumSize = new System.Drawing.Size(500, 0);
			this.labelKWMTable.Name = "labelKWMTable";
			this.labelKWMTable.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTable.TabIndex = 241;
			this.labelKWMTable.Text = "・";
			// 
			// labelKWMTitle6
			// 
			this.labelKWMTitle6.AutoSize = true;
			this.labelKWMTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle6.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle6.Location = new System.Drawing.Point(276, 160);
			this.labelKWMTitle6.Name = "labelKWMTitle6";
			this.labelKWMTitle6.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle6.TabIndex = 240;
			this.labelKWMTitle6.Text = "・";
			// 
			// labelKWMTitle5
			// 
			this.labelKWMTitle5.AutoSize = true;
			this.labelKWMTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle5.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle5.Location = new System.Drawing.Point(276, 140);
			this.labelKWMTitle5.Name = "labelKWMTitle5";
			this.labelKWMTitle5.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle5.TabIndex = 239;
			this.labelKWMTitle5.Text = "・";
			// 
			// labelKWM6
			// 
			this.labelKWM6.AutoSize = true;
			this.labelKWM6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM6.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM6.Location = new System.Drawing.Point(397, 157);
			this.labelKWM6.Name = "labelKWM6";
			this.labelKWM6.Size = new System.Drawing.Size(13, 14);
			this.labelKWM6.TabIndex = 238;
			this.labelKWM6.Text = "・";
			// 
			// labelKWM5
			// 
			this.labelKWM5.AutoSize = true;
			this.labelKWM5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM5.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM5.Location = new System.Drawing.Point(397, 137);
			this.labelKWM5.Name = "labelKWM5";
			this.labelKWM5.Size = new System.Drawing.Size(13, 14);
			this.labelKWM5.TabIndex = 237;
			this.labelKWM5.Text = "・";
			// 
			// labelKWMTitle4
			// 
			this.labelKWMTitle4.AutoSize = true;
			this.labelKWMTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle4.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle4.Location = new System.Drawing.Point(276, 120);
			this.labelKWMTitle4.Name = "labelKWMTitle4";
			this.labelKWMTitle4.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle4.TabIndex = 236;
			this.labelKWMTitle4.Text = "・";
			// 
			// labelKWMTitle3
			// 
			this.labelKWMTitle3.AutoSize = true;
			this.labelKWMTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle3.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle3.Location = new System.Drawing.Point(276, 100);
			this.labelKWMTitle3.Name = "labelKWMTitle3";
			this.labelKWMTitle3.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle3.TabIndex = 235;
			this.labelKWMTitle3.Text = "・";
			// 
			// labelKWMTitle2
			// 
			this.labelKWMTitle2.AutoSize = true;
			this.labelKWMTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle2.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle2.Location = new System.Drawing.Point(276, 80);
			this.labelKWMTitle2.Name = "labelKWMTitle2";
			this.labelKWMTitle2.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle2.TabIndex = 234;
			this.labelKWMTitle2.Text = "・";
			// 
			// buttonKWSingle
			// 
			this.buttonKWSingle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonKWSingle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWSingle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWSingle.ForeColor = System.Drawing.Color.Black;
			this.buttonKWSingle.Location = new System.Drawing.Point(589, 21);
			this.buttonKWSingle.Name = "buttonKWSingle";
			this.buttonKWSingle.Size = new System.Drawing.Size(136, 25);
			this.buttonKWSingle.TabIndex = 227;
			this.buttonKWSingle.Text = "キーワード（単独）";
			this.buttonKWSingle.UseVisualStyleBackColor = false;
			this.buttonKWSingle.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelKWSingle1
			// 
			this.labelKWSingle1.AutoSize = true;
			this.labelKWSingle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle1.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle1.Location = new System.Drawing.Point(712, 56);
			this.labelKWSingle1.Name = "labelKWSingle1";
			this.labelKWSingle1.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle1.TabIndex = 219;
			this.labelKWSingle1.Text = "・";
			// 
			// labelKWMTitle1
			// 
			this.labelKWMTitle1.AutoSize = true;
			this.labelKWMTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWMTitle1.ForeColor = System.Drawing.Color.Green;
			this.labelKWMTitle1.Location = new System.Drawing.Point(276, 60);
			this.labelKWMTitle1.Name = "labelKWMTitle1";
			this.labelKWMTitle1.Size = new System.Drawing.Size(13, 14);
			this.labelKWMTitle1.TabIndex = 233;
			this.labelKWMTitle1.Text = "・";
			// 
			// labelKWSingle2
			// 
			this.labelKWSingle2.AutoSize = true;
			this.labelKWSingle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle2.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle2.Location = new System.Drawing.Point(712, 78);
			this.labelKWSingle2.Name = "labelKWSingle2";
			this.labelKWSingle2.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle2.TabIndex = 220;
			this.labelKWSingle2.Text = "・";
			// 
			// labelKWM4
			// 
			this.labelKWM4.AutoSize = true;
			this.labelKWM4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM4.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM4.Location = new System.Drawing.Point(397, 117);
			this.labelKWM4.Name = "labelKWM4";
			this.labelKWM4.Size = new System.Drawing.Size(13, 14);
			this.labelKWM4.TabIndex = 232;
			this.labelKWM4.Text = "・";
			// 
			// labelKWSingle3
			// 
			this.labelKWSingle3.AutoSize = true;
			this.labelKWSingle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle3.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle3.Location = new System.Drawing.Point(712, 99);
			this.labelKWSingle3.Name = "labelKWSingle3";
			this.labelKWSingle3.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle3.TabIndex = 221;
			this.labelKWSingle3.Text = "・";
			// 
			// labelKWM3
			// 
			this.labelKWM3.AutoSize = true;
			this.labelKWM3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM3.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM3.Location = new System.Drawing.Point(397, 98);
			this.labelKWM3.Name = "labelKWM3";
			this.labelKWM3.Size = new System.Drawing.Size(13, 14);
			this.labelKWM3.TabIndex = 231;
			this.labelKWM3.Text = "・";
			// 
			// labelKWSingle4
			// 
			this.labelKWSingle4.AutoSize = true;
			this.labelKWSingle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingle4.ForeColor = System.Drawing.Color.Navy;
			this.labelKWSingle4.Location = new System.Drawing.Point(712, 118);
			this.labelKWSingle4.Name = "labelKWSingle4";
			this.labelKWSingle4.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingle4.TabIndex = 222;
			this.labelKWSingle4.Text = "・";
			// 
			// labelKWM2
			// 
			this.labelKWM2.AutoSize = true;
			this.labelKWM2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM2.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM2.Location = new System.Drawing.Point(397, 78);
			this.labelKWM2.Name = "labelKWM2";
			this.labelKWM2.Size = new System.Drawing.Size(13, 14);
			this.labelKWM2.TabIndex = 230;
			this.labelKWM2.Text = "・";
			// 
			// labelKWSingleTitle1
			// 
			this.labelKWSingleTitle1.AutoSize = true;
			this.labelKWSingleTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle1.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle1.Location = new System.Drawing.Point(589, 60);
			this.labelKWSingleTitle1.Name = "labelKWSingleTitle1";
			this.labelKWSingleTitle1.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle1.TabIndex = 223;
			this.labelKWSingleTitle1.Text = "・";
			// 
			// labelKWM1
			// 
			this.labelKWM1.AutoSize = true;
			this.labelKWM1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWM1.ForeColor = System.Drawing.Color.Navy;
			this.labelKWM1.Location = new System.Drawing.Point(397, 58);
			this.labelKWM1.Name = "labelKWM1";
			this.labelKWM1.Size = new System.Drawing.Size(13, 14);
			this.labelKWM1.TabIndex = 229;
			this.labelKWM1.Text = "・";
			// 
			// labelKWSingleTitle2
			// 
			this.labelKWSingleTitle2.AutoSize = true;
			this.labelKWSingleTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle2.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle2.Location = new System.Drawing.Point(589, 80);
			this.labelKWSingleTitle2.Name = "labelKWSingleTitle2";
			this.labelKWSingleTitle2.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle2.TabIndex = 224;
			this.labelKWSingleTitle2.Text = "・";
			// 
			// buttonKWMultiple
			// 
			this.buttonKWMultiple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.buttonKWMultiple.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWMultiple.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWMultiple.ForeColor = System.Drawing.Color.Black;
			this.buttonKWMultiple.Location = new System.Drawing.Point(276, 21);
			this.buttonKWMultiple.Name = "buttonKWMultiple";
			this.buttonKWMultiple.Size = new System.Drawing.Size(136, 25);
			this.buttonKWMultiple.TabIndex = 228;
			this.buttonKWMultiple.Text = "キーワード（連結）";
			this.buttonKWMultiple.UseVisualStyleBackColor = false;
			this.buttonKWMultiple.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelKWSingleTitle3
			// 
			this.labelKWSingleTitle3.AutoSize = true;
			this.labelKWSingleTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle3.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle3.Location = new System.Drawing.Point(589, 100);
			this.labelKWSingleTitle3.Name = "labelKWSingleTitle3";
			this.labelKWSingleTitle3.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle3.TabIndex = 225;
			this.labelKWSingleTitle3.Text = "・";
			// 
			// labelKWSingleTitle4
			// 
			this.labelKWSingleTitle4.AutoSize = true;
			this.labelKWSingleTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle4.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle4.Location = new System.Drawing.Point(589, 120);
			this.labelKWSingleTitle4.Name = "labelKWSingleTitle4";
			this.labelKWSingleTitle4.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle4.TabIndex = 226;
			this.labelKWSingleTitle4.Text = "・";
			// 
			// buttonColorNone
			// 
			this.buttonColorNone.BackColor = System.Drawing.Color.White;
			this.buttonColorNone.FlatAppearance.BorderSize = 0;
			this.buttonColorNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColorNone.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorNone.Image")));
			this.buttonColorNone.Location = new System.Drawing.Point(50, 18);
			this.buttonColorNone.Name = "buttonColorNone";
			this.buttonColorNone.Size = new System.Drawing.Size(30, 30);
			this.buttonColorNone.TabIndex = 252;
			this.buttonColorNone.UseVisualStyleBackColor = false;
			// 
			// labelColorNone
			// 
			this.labelColorNone.AutoSize = true;
			this.labelColorNone.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelColorNone.ForeColor = System.Drawing.Color.Black;
			this.labelColorNone.Location = new System.Drawing.Point(87, 27);
			this.labelColorNone.MaximumSize = new System.Drawing.Size(350, 0);
			this.labelColorNone.Name = "labelColorNone";
			this.labelColorNone.Size = new System.Drawing.Size(86, 14);
			this.labelColorNone.TabIndex = 264;
			this.labelColorNone.Text = "「カラーコード」なし";
			// 
			// checkBoxColorNone
			// 
			this.checkBoxColorNone.AutoSize = true;
			this.checkBoxColorNone.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColorNone.Location = new System.Drawing.Point(22, 27);
			this.checkBoxColorNone.Name = "checkBoxColorNone";
			this.checkBoxColorNone.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColorNone.TabIndex = 258;
			this.checkBoxColorNone.UseVisualStyleBackColor = true;
			this.checkBoxColorNone.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// checkBoxColor5
			// 
			this.checkBoxColor5.AutoSize = true;
			this.checkBoxColor5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColor5.Location = new System.Drawing.Point(22, 207);
			this.checkBoxColor5.Name = "checkBoxColor5";
			this.checkBoxColor5.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColor5.TabIndex = 263;
			this.checkBoxColor5.UseVisualStyleBackColor = true;
			this.checkBoxColor5.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// checkBoxColor4
			// 
			this.checkBoxColor4.AutoSize = true;
			this.checkBoxColor4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColor4.Location = new System.Drawing.Point(22, 171);
			this.checkBoxColor4.Name = "checkBoxColor4";
			this.checkBoxColor4.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColor4.TabIndex = 262;
			this.checkBoxColor4.UseVisualStyleBackColor = true;
			this.checkBoxColor4.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// checkBoxColor3
			// 
			this.checkBoxColor3.AutoSize = true;
			this.checkBoxColor3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColor3.Location = new System.Drawing.Point(22, 135);
			this.checkBoxColor3.Name = "checkBoxColor3";
			this.checkBoxColor3.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColor3.TabIndex = 261;
			this.checkBoxColor3.UseVisualStyleBackColor = true;
			this.checkBoxColor3.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// checkBoxColor2
			// 
			this.checkBoxColor2.AutoSize = true;
			this.checkBoxColor2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColor2.Location = new System.Drawing.Point(22, 99);
			this.checkBoxColor2.Name = "checkBoxColor2";
			this.checkBoxColor2.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColor2.TabIndex = 260;
			this.checkBoxColor2.UseVisualStyleBackColor = true;
			this.checkBoxColor2.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// checkBoxColor1
			// 
			this.checkBoxColor1.AutoSize = true;
			this.checkBoxColor1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxColor1.Location = new System.Drawing.Point(22, 63);
			this.checkBoxColor1.Name = "checkBoxColor1";
			this.checkBoxColor1.Size = new System.Drawing.Size(15, 14);
			this.checkBoxColor1.TabIndex = 259;
			this.checkBoxColor1.UseVisualStyleBackColor = true;
			this.checkBoxColor1.Click += new System.EventHandler(this.DF_CheckBoxColor_Clicked);
			// 
			// buttonColor4
			// 
			this.buttonColor4.BackColor = System.Drawing.Color.White;
			this.buttonColor4.FlatAppearance.BorderSize = 0;
			this.buttonColor4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor4.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor4.Image")));
			this.buttonColor4.Location = new System.Drawing.Point(50, 163);
			this.buttonColor4.Name = "buttonColor4";
			this.buttonColor4.Size = new System.Drawing.Size(30, 30);
			this.buttonColor4.TabIndex = 256;
			this.buttonColor4.UseVisualStyleBackColor = false;
			// 
			// textBoxColor5
			// 
			this.textBoxColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxColor5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor5.ForeColor = System.Drawing.Color.Navy;
			this.textBoxColor5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor5.Location = new System.Drawing.Point(86, 204);
			this.textBoxColor5.Name = "textBoxColor5";
			this.textBoxColor5.Size = new System.Drawing.Size(150, 21);
			this.textBoxColor5.TabIndex = 251;
			// 
			// textBoxColor4
			// 
			this.textBoxColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxColor4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor4.ForeColor = System.Drawing.Color.Navy;
			this.textBoxColor4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor4.Location = new System.Drawing.Point(86, 168);
			this.textBoxColor4.Name = "textBoxColor4";
			this.textBoxColor4.Size = new System.Drawing.Size(150, 21);
			this.textBoxColor4.TabIndex = 250;
			// 
			// textBoxColor3
			// 
			this.textBoxColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxColor3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor3.ForeColor = System.Drawing.Color.Navy;
			this.textBoxColor3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor3.Location = new System.Drawing.Point(86, 132);
			this.textBoxColor3.Name = "textBoxColor3";
			this.textBoxColor3.Size = new System.Drawing.Size(150, 21);
			this.textBoxColor3.TabIndex = 249;
			// 
			// textBoxColor2
			// 
			this.textBoxColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxColor2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor2.ForeColor = System.Drawing.Color.Navy;
			this.textBoxColor2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor2.Location = new System.Drawing.Point(86, 96);
			this.textBoxColor2.Name = "textBoxColor2";
			this.textBoxColor2.Size = new System.Drawing.Size(150, 21);
			this.textBoxColor2.TabIndex = 248;
			// 
			// buttonColor2
			// 
			this.buttonColor2.BackColor = System.Drawing.Color.White;
			this.buttonColor2.FlatAppearance.BorderSize = 0;
			this.buttonColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor2.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor2.Image")));
			this.buttonColor2.Location = new System.Drawing.Point(50, 91);
			this.buttonColor2.Name = "buttonColor2";
			this.buttonColor2.Size = new System.Drawing.Size(30, 30);
			this.buttonColor2.TabIndex = 254;
			this.buttonColor2.UseVisualStyleBackColor = false;
			// 
			// buttonColor3
			// 
			this.buttonColor3.BackColor = System.Drawing.Color.White;
			this.buttonColor3.FlatAppearance.BorderSize = 0;
			this.buttonColor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor3.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor3.Image")));
			this.buttonColor3.Location = new System.Drawing.Point(50, 127);
			this.buttonColor3.Name = "buttonColor3";
			this.buttonColor3.Size = new System.Drawing.Size(30, 30);
			this.buttonColor3.TabIndex = 255;
			this.buttonColor3.UseVisualStyleBackColor = false;
			// 
			// buttonColor5
			// 
			this.buttonColor5.BackColor = System.Drawing.Color.White;
			this.buttonColor5.FlatAppearance.BorderSize = 0;
			this.buttonColor5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor5.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor5.Image")));
			this.buttonColor5.Location = new System.Drawing.Point(50, 199);
			this.buttonColor5.Name = "buttonColor5";
			this.buttonColor5.Size = new System.Drawing.Size(30, 30);
			this.buttonColor5.TabIndex = 257;
			this.buttonColor5.UseVisualStyleBackColor = false;
			// 
			// textBoxColor1
			// 
			this.textBoxColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxColor1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxColor1.ForeColor = System.Drawing.Color.Navy;
			this.textBoxColor1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxColor1.Location = new System.Drawing.Point(86, 60);
			this.textBoxColor1.Name = "textBoxColor1";
			this.textBoxColor1.Size = new System.Drawing.Size(150, 21);
			this.textBoxColor1.TabIndex = 247;
			// 
			// buttonColor1
			// 
			this.buttonColor1.BackColor = System.Drawing.Color.White;
			this.buttonColor1.FlatAppearance.BorderSize = 0;
			this.buttonColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor1.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor1.Image")));
			this.buttonColor1.Location = new System.Drawing.Point(50, 55);
			this.buttonColor1.Name = "buttonColor1";
			this.buttonColor1.Size = new System.Drawing.Size(30, 30);
			this.buttonColor1.TabIndex = 253;
			this.buttonColor1.UseVisualStyleBackColor = false;
			// 
			// textBoxTag
			// 
			this.textBoxTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxTag.ForeColor = System.Drawing.Color.Navy;
			this.textBoxTag.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxTag.Location = new System.Drawing.Point(22, 307);
			this.textBoxTag.Name = "textBoxTag";
			this.textBoxTag.Size = new System.Drawing.Size(364, 21);
			this.textBoxTag.TabIndex = 265;
			// 
			// textBoxExplanation
			// 
			this.textBoxExplanation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.textBoxExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxExplanation.ForeColor = System.Drawing.Color.Navy;
			this.textBoxExplanation.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxExplanation.Location = new System.Drawing.Point(409, 247);
			this.textBoxExplanation.Multiline = true;
			this.textBoxExplanation.Name = "textBoxExplanation";
			this.textBoxExplanation.Size = new System.Drawing.Size(468, 131);
			this.textBoxExplanation.TabIndex = 266;
			// 
			// labelExplanation
			// 
			this.labelExplanation.AutoSize = true;
			this.labelExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelExplanation.ForeColor = System.Drawing.Color.Black;
			this.labelExplanation.Location = new System.Drawing.Point(406, 228);
			this.labelExplanation.Name = "labelExplanation";
			this.labelExplanation.Size = new System.Drawing.Size(116, 14);
			this.labelExplanation.TabIndex = 267;
			this.labelExplanation.Text = "ファイル・写真への説明文";
			// 
			// labelTag
			// 
			this.labelTag.AutoSize = true;
			this.labelTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTag.ForeColor = System.Drawing.Color.Black;
			this.labelTag.Location = new System.Drawing.Point(19, 286);
			this.labelTag.Name = "labelTag";
			this.labelTag.Size = new System.Drawing.Size(163, 14);
			this.labelTag.TabIndex = 268;
			this.labelTag.Text = "タグ　（スペースで分けてください。）";
			// 
			// groupBoxOptions
			// 
			this.groupBoxOptions.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxOptions.Controls.Add(this.label1);
			this.groupBoxOptions.Controls.Add(this.labelTag);
			this.groupBoxOptions.Controls.Add(this.labelExplanation);
			this.groupBoxOptions.Controls.Add(this.buttonColorNone);
			this.groupBoxOptions.Controls.Add(this.labelColorNone);
			this.groupBoxOptions.Controls.Add(this.checkBoxColorNone);
			this.groupBoxOptions.Controls.Add(this.checkBoxColor5);
			this.groupBoxOptions.Controls.Add(this.checkBoxColor4);
			this.groupBoxOptions.Controls.Add(this.checkBoxColor3);
			this.groupBoxOptions.Controls.Add(this.checkBoxColor2);
			this.groupBoxOptions.Controls.Add(this.checkBoxColor1);
			this.groupBoxOptions.Controls.Add(this.buttonColor4);
			this.groupBoxOptions.Controls.Add(this.textBoxColor5);
			this.groupBoxOptions.Controls.Add(this.textBoxColor4);
			this.groupBoxOptions.Controls.Add(this.textBoxColor3);
			this.groupBoxOptions.Controls.Add(this.textBoxExplanation);
			this.groupBoxOptions.Controls.Add(this.textBoxColor2);
			this.groupBoxOptions.Controls.Add(this.buttonColor2);
			this.groupBoxOptions.Controls.Add(this.buttonColor3);
			this.groupBoxOptions.Controls.Add(this.buttonColor5);
			this.groupBoxOptions.Controls.Add(this.textBoxColor1);
			this.groupBoxOptions.Controls.Add(this.buttonColor1);
			this.groupBoxOptions.Controls.Add(this.buttonKWMultiple);
			this.groupBoxOptions.Controls.Add(this.textBoxTag);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle1);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle2);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle3);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle4);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle5);
			this.groupBoxOptions.Controls.Add(this.labelKWMTitle6);
			this.groupBoxOptions.Controls.Add(this.labelKWM1);
			this.groupBoxOptions.Controls.Add(this.labelKWM2);
			this.groupBoxOptions.Controls.Add(this.labelKWM3);
			this.groupBoxOptions.Controls.Add(this.labelKWM4);
			this.groupBoxOptions.Controls.Add(this.labelKWM5);
			this.groupBoxOptions.Controls.Add(this.labelKWM6);
			this.groupBoxOptions.Controls.Add(this.labelKWMTable);
			this.groupBoxOptions.Controls.Add(this.buttonKWSingle);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTable);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle4);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle3);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle2);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle1);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle4);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle3);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle2);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle1);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle5);
			this.groupBoxOptions.Controls.Add(this.labelKWSingleTitle6);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle5);
			this.groupBoxOptions.Controls.Add(this.labelKWSingle6);
			this.groupBoxOptions.Location = new System.Drawing.Point(79, 233);
			this.groupBoxOptions.Name = "groupBoxOptions";
			this.groupBoxOptions.Size = new System.Drawing.Size(892, 394);
			this.groupBoxOptions.TabIndex = 269;
			this.groupBoxOptions.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(99, 230);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(101, 14);
			this.label1.TabIndex = 269;
			this.label1.Text = "（カラーコード説明）";
			// 
			// labelKWSingleTitle5
			// 
			this.labelKWSingleTitle5.AutoSize = true;
			this.labelKWSingleTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle5.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle5.Location = new System.Drawing.Point(589, 140);
			this.labelKWSingleTitle5.Name = "labelKWSingleTitle5";
			this.labelKWSingleTitle5.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle5.TabIndex = 245;
			this.labelKWSingleTitle5.Text = "・";
			// 
			// labelKWSingleTitle6
			// 
			this.labelKWSingleTitle6.AutoSize = true;
			this.labelKWSingleTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSingleTitle6.ForeColor = System.Drawing.Color.Green;
			this.labelKWSingleTitle6.Location = new System.Drawing.Point(589, 160);
			this.labelKWSingleTitle6.Name = "labelKWSingleTitle6";
			this.labelKWSingleTitle6.Size = new System.Drawing.Size(13, 14);
			this.labelKWSingleTitle6.TabIndex = 246;
			this.labelKWSingleTitle6.Text = "・";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label28.Location = new System.Drawing.Point(77, 149);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(296, 14);
			this.label28.TabIndex = 270;
			this.label28.Text = "　 （キーワード、タグ、説明文、カラーコードは付加されません。）";
			// 
			// labelDescription
			// 
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDescription.AutoSize = true;
			this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDescription.ForeColor = System.Drawing.Color.Green;
			this.labelDescription.Location = new System.Drawing.Point(9, 6);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
			this.labelDescription.Size = new System.Drawing.Size(30, 24);
			this.labelDescription.TabIndex = 353;
			this.labelDescription.Text = "・　";
			// 
			// V3_FormDF_TransferToRule_Option
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(990, 682);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.groupBoxOptions);
			this.Controls.Add(this.labelOption);
			this.Controls.Add(this.labelSimple3);
			this.Controls.Add(this.labelSimple2);
			this.Controls.Add(this.labelSimple1);
			this.Controls.Add(this.checkBoxOptions);
			this.Controls.Add(this.checkBoxDefault);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonTransferToRule);
			this.Controls.Add(this.pictureBoxDF);
			this.Controls.Add(this.pictureBoxDFLogo);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "V3_FormDF_TransferToRule_Option";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー　(TransferToRule-Option)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
			this.groupBoxOptions.ResumeLayout(false);
			this.groupBoxOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
