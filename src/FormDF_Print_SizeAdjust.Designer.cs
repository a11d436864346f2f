namespace DF_FileSearch
{
	partial class FormDF_Print_SizeAdjust
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && (imagePrint != null))
			{
				imagePrint.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonTitle = new System.Windows.Forms.Button();
			this.buttonExplanation = new System.Windows.Forms.Button();
			this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
			this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
			this.labelFileName = new System.Windows.Forms.Label();
			this.labelSize = new System.Windows.Forms.Label();
			this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
			this.labelX = new System.Windows.Forms.Label();
			this.numericUpDownX = new System.Windows.Forms.NumericUpDown();
			this.labelY = new System.Windows.Forms.Label();
			this.numericUpDownY = new System.Windows.Forms.NumericUpDown();
			this.buttonPageSetup = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonBack = new System.Windows.Forms.Button();
			this.DFPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
			this.DFPageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonTitle
			// 
			this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTitle.ForeColor = System.Drawing.Color.White;
			this.buttonTitle.Location = new System.Drawing.Point(2, 2);
			this.buttonTitle.Name = "buttonTitle";
			this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
			this.buttonTitle.Size = new System.Drawing.Size(173, 33);
			this.buttonTitle.TabIndex = 0;
			this.buttonTitle.TabStop = false;
			this.buttonTitle.Text = "印刷";
			this.buttonTitle.UseVisualStyleBackColor = false;
			// 
			// buttonExplanation
			// 
			this.buttonExplanation.BackColor = System.Drawing.Color.Navy;
			this.buttonExplanation.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonExplanation.ForeColor = System.Drawing.Color.White;
			this.buttonExplanation.Location = new System.Drawing.Point(177, 2);
			this.buttonExplanation.Name = "buttonExplanation";
			this.buttonExplanation.Size = new System.Drawing.Size(393, 33);
			this.buttonExplanation.TabIndex = 1;
			this.buttonExplanation.TabStop = false;
			this.buttonExplanation.Text = "　・　拡大／印刷位置を調整して印刷します。";
			this.buttonExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExplanation.UseVisualStyleBackColor = false;
			// 
			// pictureBoxDFLogo
			// 
			this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBoxDFLogo.Location = new System.Drawing.Point(590, 4);
			this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
			this.pictureBoxDFLogo.TabIndex = 2;
			this.pictureBoxDFLogo.TabStop = false;
			// 
			// printPreviewControl
			// 
			this.printPreviewControl.AutoZoom = true;
			this.printPreviewControl.BackColor = System.Drawing.Color.White;
			this.printPreviewControl.Location = new System.Drawing.Point(12, 46);
			this.printPreviewControl.Name = "printPreviewControl";
			this.printPreviewControl.Size = new System.Drawing.Size(440, 560);
			this.printPreviewControl.TabIndex = 3;
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFileName.ForeColor = System.Drawing.Color.Navy;
			this.labelFileName.Location = new System.Drawing.Point(466, 52);
			this.labelFileName.MaximumSize = new System.Drawing.Size(240, 0);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(13, 14);
			this.labelFileName.TabIndex = 4;
			this.labelFileName.Text = "・";
			// 
			// labelSize
			// 
			this.labelSize.AutoSize = true;
			this.labelSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelSize.Location = new System.Drawing.Point(466, 104);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(80, 14);
			this.labelSize.TabIndex = 5;
			this.labelSize.Text = "拡大率（％）";
			// 
			// numericUpDownSize
			// 
			this.numericUpDownSize.Location = new System.Drawing.Point(600, 101);
			this.numericUpDownSize.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
			this.numericUpDownSize.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownSize.Name = "numericUpDownSize";
			this.numericUpDownSize.Size = new System.Drawing.Size(70, 21);
			this.numericUpDownSize.TabIndex = 6;
			this.numericUpDownSize.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownSize.ValueChanged += new System.EventHandler(this.DF_Value_Changed);
			// 
			// labelX
			// 
			this.labelX.AutoSize = true;
			this.labelX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelX.Location = new System.Drawing.Point(466, 138);
			this.labelX.Name = "labelX";
			this.labelX.Size = new System.Drawing.Size(95, 14);
			this.labelX.TabIndex = 7;
			this.labelX.Text = "横の位置（mm）";
			// 
			// numericUpDownX
			// 
			this.numericUpDownX.Location = new System.Drawing.Point(600, 135);
			this.numericUpDownX.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
			this.numericUpDownX.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
			this.numericUpDownX.Name = "numericUpDownX";
			this.numericUpDownX.Size = new System.Drawing.Size(70, 21);
			this.numericUpDownX.TabIndex = 8;
			this.numericUpDownX.ValueChanged += new System.EventHandler(this.DF_Value_Changed);
			// 
			// labelY
			// 
			this.labelY.AutoSize = true;
			this.labelY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.labelY.Location = new System.Drawing.Point(466, 172);
			this.labelY.Name = "labelY";
			this.labelY.Size = new System.Drawing.Size(95, 14);
			this.labelY.TabIndex = 9;
			this.labelY.Text = "縦の位置（mm）";
			// 
			// numericUpDownY
			// 
			this.numericUpDownY.Location = new System.Drawing.Point(600, 169);
			this.numericUpDownY.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
			this.numericUpDownY.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
			this.numericUpDownY.Name = "numericUpDownY";
			this.numericUpDownY.Size = new System.Drawing.Size(70, 21);
			this.numericUpDownY.TabIndex = 10;
			this.numericUpDownY.ValueChanged += new System.EventHandler(this.DF_Value_Changed);
			// 
			// buttonPageSetup
			// 
			this.buttonPageSetup.BackColor = System.Drawing.Color.White;
			this.buttonPageSetup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPageSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPageSetup.ForeColor = System.Drawing.Color.Black;
			this.buttonPageSetup.Location = new System.Drawing.Point(466, 214);
			this.buttonPageSetup.Name = "buttonPageSetup";
			this.buttonPageSetup.Size = new System.Drawing.Size(204, 29);
			this.buttonPageSetup.TabIndex = 11;
			this.buttonPageSetup.Text = "用紙の設定";
			this.buttonPageSetup.UseVisualStyleBackColor = false;
			this.buttonPageSetup.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonPrint
			// 
			this.buttonPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPrint.ForeColor = System.Drawing.Color.Black;
			this.buttonPrint.Location = new System.Drawing.Point(466, 252);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(204, 29);
			this.buttonPrint.TabIndex = 12;
			this.buttonPrint.Text = "印刷";
			this.buttonPrint.UseVisualStyleBackColor = false;
			this.buttonPrint.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Red;
			this.labelMessage.Location = new System.Drawing.Point(466, 294);
			this.labelMessage.MaximumSize = new System.Drawing.Size(240, 0);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(0, 14);
			this.labelMessage.TabIndex = 13;
			// 
			// buttonBack
			// 
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(595, 577);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 29);
			this.buttonBack.TabIndex = 14;
			this.buttonBack.Text = "完了";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// DFPrintDocument
			// 
			this.DFPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_Page);
			// 
			// DFPrintDialog
			// 
			this.DFPrintDialog.UseEXDialog = true;
			// 
			// FormDF_Print_SizeAdjust
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(720, 618);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonPageSetup);
			this.Controls.Add(this.numericUpDownY);
			this.Controls.Add(this.labelY);
			this.Controls.Add(this.numericUpDownX);
			this.Controls.Add(this.labelX);
			this.Controls.Add(this.numericUpDownSize);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.printPreviewControl);
			this.Controls.Add(this.pictureBoxDFLogo);
			this.Controls.Add(this.buttonExplanation);
			this.Controls.Add(this.buttonTitle);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormDF_Print_SizeAdjust";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonTitle;
		private System.Windows.Forms.Button buttonExplanation;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.PrintPreviewControl printPreviewControl;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.NumericUpDown numericUpDownSize;
		private System.Windows.Forms.Label labelX;
		private System.Windows.Forms.NumericUpDown numericUpDownX;
		private System.Windows.Forms.Label labelY;
		private System.Windows.Forms.NumericUpDown numericUpDownY;
		private System.Windows.Forms.Button buttonPageSetup;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonBack;
		private System.Drawing.Printing.PrintDocument DFPrintDocument;
		private System.Windows.Forms.PrintDialog DFPrintDialog;
		private System.Windows.Forms.PageSetupDialog DFPageSetupDialog;
	}
}
