/*
 * Runs a first-run setup window where the user picks automatic or manual setup, and only the
 * controls for that mode are shown. Manual mode opens separate modal dialogs for cabinets,
 * binders, keywords and keyword sets. Automatic mode takes the drive chosen in the combo box,
 * which is held in sDeviceSelected, and does four things: it creates a DF-CabinetBinder folder,
 * moves four bundled binder folders into it from the InitialSetup folder beside the executable,
 * copies four setup files into the user system folder, and rewrites drive letters in the copied
 * cabinet ini. Progress and errors are reported in labelMessage1.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq; // .Contains()、.Remove()、.IndexOf()、.Reverse()

namespace DF_FileSearch
{
	public partial class V5_FormDF_StartInitialSetup : Form
	{
		public V5_FormDF_StartInitialSetup()
		{
			// Must run first because every later step touches designer controls. The dataFile
			// field initializer has already run at this point, so dataFile is usable on the next
			// line.
			InitializeComponent();

			// This folder is passed to the keyword dialogs opened from the manual buttons.
			sRoamingFolder = dataFile.DF_UserSystemFolder_Get();

			// Filling the box selects index 0, which fires the selection handler and sets
			// sDeviceSelected before the user does anything.
			DF_Create_ComboBox_Devices();

			// Hides every action button and label until a radio button is clicked.
			DF_Setup_Screen("Initial");
		} //public V5_FormDF_StartInitialSetup()

		/// <summary>
		/// Gives access to the user system folder path, which is used both here and in the
		/// automatic setup.
		/// </summary>
		private DFDataFile dataFile = new DFDataFile();

		/// <summary>
		/// Holds a drive such as "C:", with no trailing backslash; later code appends the
		/// separators.
		/// </summary>
		private string sDeviceSelected = "";
		private string sRoamingFolder = "";

		/// <summary>
		/// Shows the controls for "Initial", "Automatic" or "Manual". Any other value changes
		/// nothing. "Automatic" shows the drive box and its label.
		/// </summary>
		private void DF_Setup_Screen(string operation)
		{
			if (operation == "Initial")
			{
				buttonSetupAutomatic.Visible = false;
				buttonSetupCabinet.Visible = false;
				buttonSetupBinder.Visible = false;
				buttonSetupKW.Visible = false;
				buttonSetupKWTable.Visible = false;

				comboBoxDevice.Visible = false;

				labelMessage1.Text = "";
				labelAutomatic.Visible = false;
				labelCabinet.Visible = false;
				labelBinder.Visible = false;
				labelKW.Visible = false;
				labelKWTable.Visible = false;
			} //if (operation == "Initial")
			else if (operation == "Automatic")
			{
				buttonSetupAutomatic.Visible = true;
				buttonSetupCabinet.Visible = false;
				buttonSetupBinder.Visible = false;
				buttonSetupKW.Visible = false;
				buttonSetupKWTable.Visible = false;

				comboBoxDevice.Visible = true;
				labelAutomatic.Visible = true;

				labelMessage1.Text = "";
				labelCabinet.Visible = false;
				labelBinder.Visible = false;
				labelKW.Visible = false;
				labelKWTable.Visible = false;
			} //else if (operation == "Automatic")
			else if (operation == "Manual")
			{
				buttonSetupAutomatic.Visible = false;
				buttonSetupCabinet.Visible = true;
				buttonSetupBinder.Visible = true;
				buttonSetupKW.Visible = true;
				buttonSetupKWTable.Visible = true;

				comboBoxDevice.Visible = false;

				labelMessage1.Text = "";
				labelAutomatic.Visible = false;
				labelCabinet.Visible = true;
				labelBinder.Visible = true;
				labelKW.Visible = true;
				labelKWTable.Visible = true;
			} //else if (operation == "Manual")
		} //private void DF_Setup_Screen(string operation)

		/// <summary>
		/// The two radio buttons live in different group boxes, so WinForms does not make them
		/// mutually exclusive. Each one's Checked state is set by hand here to keep only one of
		/// them on.
		/// </summary>
		private void DF_RadioButton_Clicked(object sender, System.EventArgs e)
		{
			RadioButton me = (RadioButton)sender;
			if (me == radioButtonAutomatic)
			{
				radioButtonAutomatic.Checked = true;
				radioButtonManual.Checked = false;

				DF_Setup_Screen("Automatic");
			} //if (me == radioButtonAutomatic)
			else if (me == radioButtonManual)
			{
				radioButtonAutomatic.Checked = false;
				radioButtonManual.Checked = true;

				DF_Setup_Screen("Manual");
			} //else if (me == radioButtonManual)
		} //private void DF_RadioButton_Clicked(object sender, System.EventArgs e)

		/// <summary>
		/// Single click handler for the back button and every setup button, dispatched by comparing
		/// the sender with each field.
		/// </summary>
		private void DF_Button_Clicked(object sender, System.EventArgs e)
		{
			Button me = (Button)sender;

			if (me == buttonBack)
			{
				this.Close();
			} //if (me == buttonBack)
			else if (me == buttonSetupAutomatic)
			{
				DF_Do_SetupAutomatic();
			} //else if (me == buttonSetupAutomatic)
			else if (me == buttonSetupCabinet)
			{
				// Each setup dialog is shown modally, so this window waits until it closes.
				V5_FormDF_CabinetBinder_Manage formCabinetBinderManage = new V5_FormDF_CabinetBinder_Manage("Cabinet-New");
				formCabinetBinderManage.ShowDialog();
			} //else if (me == buttonSetupCabinet)
			else if (me == buttonSetupBinder)
			{
				// DF-Searchフォルダの取り込み
				V4_FormDF_Migration_DF formMigDF = new V4_FormDF_Migration_DF("DF-NEW", "");
				formMigDF.ShowDialog();
			} //else if (me == buttonSetupBinder)
			else if (me == buttonSetupKW)
			{
				V2_FormDF_KeywordSet_GroupEdit formKeywordEdit = new V2_FormDF_KeywordSet_GroupEdit(sRoamingFolder, false);
				formKeywordEdit.ShowDialog();
			} //else if (me == buttonSetupKW)
			else if (me == buttonSetupKWTable)
			{
				V2_FormDF_KeywordSet_SetEdit formKeywordEdit = new V2_FormDF_KeywordSet_SetEdit(sRoamingFolder, false);
				formKeywordEdit.ShowDialog();
			} //else if (me == buttonSetupKWTable)
		} //private void DF_Button_Clicked(object sender, System.EventArgs e)

		private void DF_Create_ComboBox_Devices()
		{
			// Each entry comes back like "C:\". The backslash is stripped below, so the box shows
			// "C:" and the path code can add "\DF-CabinetBinder".
			string[] driverArray = Environment.GetLogicalDrives();
			int iCount = driverArray.Length;

			comboBoxDevice.Items.Clear();
			for (int ii = 0; ii < iCount; ++ii)
			{
				driverArray[ii] = driverArray[ii].Replace(@"\", "");
				comboBoxDevice.Items.Add(driverArray[ii]);
			} //for (int ii = 0; ii < iCount; ++ii)
			// Setting the index raises SelectedIndexChanged, which is how sDeviceSelected gets its
			// first value.
			comboBoxDevice.SelectedIndex = 0;
		} //private void DF_Create_ComboBox_Devices()

		private void DF_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox me = (ComboBox)sender;
			// Falls back to "C:" when the box text is blank, so the path building never starts
			// from an empty drive.
			sDeviceSelected = me.Text.Trim();
			if (sDeviceSelected.Length == 0)
				sDeviceSelected = "C:";
		} //private void DF_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)

		private void DF_Do_SetupAutomatic()
		{
			try
			{
				// Folder holding the executable; the bundled templates are expected in its
				// InitialSetup subfolder.
				string sInitialSetupFolder = Application.StartupPath;

				// Deviceの取得
				string sDeviceName = sDeviceSelected;
				// For drive "D:" this yields "D:\DF-CabinetBinder".
				string sCabinetBinderFolder = sDeviceName + @"\DF-CabinetBinder";
				string sUserUserSystemFolder = dataFile.DF_UserSystemFolder_Get();
				string sMessage = "";

				// C:\DF-CabinetBinder フォルダの作成
				if (Directory.Exists(sCabinetBinderFolder) == false)
				{
					// The message starts only when the folder is new, so a rerun reports only what
					// it actually did.
					Directory.CreateDirectory(sCabinetBinderFolder);
					sMessage = "・　" + sDeviceSelected + @"\DF-CabinetBinder フォルダが作成されました。" + "\r\n";
				} //if (Directory.Exists(sCabinetBinderFolder) == false)

				// DF固有フォルダ "オフィスファイル整理バインダー"、"個人ファイル整理バインダー"、"家族写真整理バインダー"、"旅行写真整理バインダー" の作成
				string sBinderFolder1 = @"オフィスファイル整理バインダー";
				string sBinderFolder2 = @"個人ファイル整理バインダー";
				string sBinderFolder3 = @"家族写真整理バインダー";
				string sBinderFolder4 = @"旅行写真整理バインダー";

				string sInitialSetupBinderFolder1 = sInitialSetupFolder + @"\InitialSetup\" + sBinderFolder1;
				string sInitialSetupBinderFolder2 = sInitialSetupFolder + @"\InitialSetup\" + sBinderFolder2;
				string sInitialSetupBinderFolder3 = sInitialSetupFolder + @"\InitialSetup\" + sBinderFolder3;
				string sInitialSetupBinderFolder4 = sInitialSetupFolder + @"\InitialSetup\" + sBinderFolder4;

				string sCabinetBinderFolder1 = sCabinetBinderFolder + @"\" + sBinderFolder1;
				string sCabinetBinderFolder2 = sCabinetBinderFolder + @"\" + sBinderFolder2;
				string sCabinetBinderFolder3 = sCabinetBinderFolder + @"\" + sBinderFolder3;
				string sCabinetBinderFolder4 = sCabinetBinderFolder + @"\" + sBinderFolder4;

				// Directory.Move relocates the bundled folder rather than copying it, so the
				// source under InitialSetup no longer exists afterwards. A binder that already
				// exists at the target is left as it is and gets no message line.
				if (Directory.Exists(sCabinetBinderFolder1) == false)
				{
					Directory.Move(sInitialSetupBinderFolder1, sCabinetBinderFolder1);
					sMessage += "・　" + sDeviceSelected + @"\DF-CabinetBinder\" + sBinderFolder1 + " フォルダが作成されました。" + "\r\n";
				} //if (Directory.Exists(sCabinetBinderFolder1) == false)
				if (Directory.Exists(sCabinetBinderFolder2) == false)
				{
					Directory.Move(sInitialSetupBinderFolder2, sCabinetBinderFolder2);
					sMessage += "・　" + sDeviceSelected + @"\DF-CabinetBinder\" + sBinderFolder2 + " フォルダが作成されました。" + "\r\n";
				} //if (Directory.Exists(sCabinetBinderFolder2) == false)
				if (Directory.Exists(sCabinetBinderFolder3) == false)
				{
					Directory.Move(sInitialSetupBinderFolder3, sCabinetBinderFolder3);
					sMessage += "・　" + sDeviceSelected + @"\DF-CabinetBinder\" + sBinderFolder3 + " フォルダが作成されました。" + "\r\n";
				} //if (Directory.Exists(sCabinetBinderFolder3) == false)
				if (Directory.Exists(sCabinetBinderFolder4) == false)
				{
					Directory.Move(sInitialSetupBinderFolder4, sCabinetBinderFolder4);
					sMessage += "・　" + sDeviceSelected + @"\DF-CabinetBinder\" + sBinderFolder4 + " フォルダが作成されました。" + "\r\n";
				} //if (Directory.Exists(sCabinetBinderFolder4) == false)

				labelMessage1.Text = sMessage;

				// DF-Cabinet.ini、DFFSConf.ini のコピー
				string sCabinetSourceFileName = sInitialSetupFolder + @"\InitialSetup\DF-Cabinet.ini";
				string sConfSourceFileName = sInitialSetupFolder + @"\InitialSetup\DFFSConf.ini";
				string sKWComponentTableSourceFileName = sInitialSetupFolder + @"\InitialSetup\DF-KWComponentTable.csv";
				string sKWSetTableSourceFileName = sInitialSetupFolder + @"\InitialSetup\DF-KWSetTable.csv";

				string sCabinetDestinationFileName = sUserUserSystemFolder + @"\JALNERO-Cabinet.ini";
				string sConfDestinationFileName = sUserUserSystemFolder + @"\DFFSConf.ini";
				string sKWComponentTableDestinationFileName = sUserUserSystemFolder + @"\DF-KWComponentTable.csv";
				string sKWSetTableDestinationFileName = sUserUserSystemFolder + @"\DF-KWSetTable.csv";

				// The overwrite flag is true, so these copies replace any existing user files each
				// time automatic setup runs.
				File.Copy(sCabinetSourceFileName, sCabinetDestinationFileName, true);
				File.Copy(sConfSourceFileName, sConfDestinationFileName, true);
				File.Copy(sKWComponentTableSourceFileName, sKWComponentTableDestinationFileName, true);
				File.Copy(sKWSetTableSourceFileName, sKWSetTableDestinationFileName, true);

				// Adds the folder notice to the earlier lines. The label is set twice so that
				// folder progress is visible even if a copy fails.
				sMessage = sMessage + "・　" + sUserUserSystemFolder + " にファイルが保存されました。";
				labelMessage1.Text = sMessage;

				// 「C:\」 ⇒ 　「D:\」などに置き換える
				if (File.Exists(sCabinetDestinationFileName))
				{
					// The cabinet ini is the only file adjusted for the chosen drive; the other
					// three copies keep their contents unchanged.
					DF_ConvertDeviceName(sCabinetDestinationFileName, sDeviceSelected);
				} //if (File.Exists(sCabinetDestinationFileName))
			} //try
			catch (Exception ex)
			{
				// Any failure replaces the accumulated progress text with the exception message.
				// Folders and files handled before the failure stay in place.
				labelMessage1.Text = ex.Message;
			} //catch (Exception ex)
		} //private void DF_Do_SetupAutomatic()

		/// <summary>
		/// Builds the target from the sDeviceSelected field. With "D:" selected, every "C:\" in the
		/// file becomes "D:\". With "C:" selected the strings match and the file is not touched.
		/// Read or write errors are swallowed.
		/// </summary>
		public void DF_ConvertDeviceName(string fileName, string deviceName)
		{
			string sFromDevice = @"C:\";
			string sToDevice = sDeviceSelected + @"\";

			if (sFromDevice != sToDevice)
			{
				string IniFileName = fileName;
				if (File.Exists(IniFileName))
				{
					try
					{
						string lineData = DF_ReadIniFile(IniFileName);

						// Deviceの文字列置換え
						lineData = lineData.Replace(sFromDevice, sToDevice);

						DF_WriteIniFile(IniFileName, lineData);
					} //try
					catch { }
				} //if (File.Exists(IniFileName))
			} //if (sFromDevice != sToDevice)
		} //public void DF_ConvertDeviceName(string fileName, string deviceName)

		/// <summary>
		/// Returns the file as one string, joining lines with "\r\n". Empty lines are dropped, so
		/// "a", "", "b" comes back as "a\r\nb\r\n". A missing file or a read error gives an empty
		/// string.
		/// </summary>
		public string DF_ReadIniFile(string IniFileName)
		{
			string returnData = "";

			if (File.Exists(IniFileName))
			{
				try
				{
					// 設定ファイルをストリーム型で読み込み
					StreamReader srFile = new StreamReader(IniFileName, Encoding.Default);
					try
					{
						if (!srFile.EndOfStream)
						{
							string sData = "";
							while ((sData = srFile.ReadLine()) != null)
							{
								if (sData.Length > 0)
								{
									sData = sData + "\r\n";
									returnData += sData;
								} //if (sData.Length > 0)
							} //while ((sData = srFile.ReadLine()) != null)
						} //if (!srFile.EndOfStream)

						srFile.Close();
					} //try
					catch
					{ srFile.Close(); }
				} //try
				catch { }
			} //if (File.Exists(IniFileName))

			return returnData;
		}

		/// <summary>
		/// Overwrites an existing file only; a missing file is not created. WriteLine adds one more
		/// line break after the text passed in.
		/// </summary>
		public void DF_WriteIniFile(string IniFileName, string lineData)
		{
			if (File.Exists(IniFileName))
			{
				try
				{
					// ファイルを書き込み用に開く
					StreamWriter swFile = new StreamWriter(IniFileName, false, Encoding.GetEncoding("SHIFT_JIS"));
					try
					{
						swFile.WriteLine(lineData);

						// ファイルを閉じる
						swFile.Close();
					} //try
					catch
					{ swFile.Close(); }
				} //try
				catch { }
			} //if (File.Exists(IniFileName))
		} //public void DF_WriteIniFile(string IniFileName, string lineData)

		/// <summary>
		/// Frees designer components before handing off to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			} //if (disposing && (components != null))
			base.Dispose(disposing);
		} //protected override void Dispose(bool disposing)

	}
}
