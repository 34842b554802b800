namespace EVMELIO.ClockTracker
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.outputFileGroupBox = new System.Windows.Forms.GroupBox();
			this.outputFileBrowseButton = new System.Windows.Forms.Button();
			this.outputFileTextBox = new System.Windows.Forms.TextBox();
			this.clockResGroupBox = new System.Windows.Forms.GroupBox();
			this.clockResMsLabel = new System.Windows.Forms.Label();
			this.clockResLabel = new System.Windows.Forms.Label();
			this.clockResNud = new System.Windows.Forms.NumericUpDown();
			this.clockResChangeCheckBox = new System.Windows.Forms.CheckBox();
			this.runTimeGroupBox = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.runSecNud = new System.Windows.Forms.NumericUpDown();
			this.runMinNud = new System.Windows.Forms.NumericUpDown();
			this.runHoursNud = new System.Windows.Forms.NumericUpDown();
			this.startButton = new System.Windows.Forms.Button();
			this.stopButton = new System.Windows.Forms.Button();
			this.timeTitleLabel = new System.Windows.Forms.Label();
			this.timeLabel = new System.Windows.Forms.Label();
			this.minLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.maxLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.sampleTimeGroupBox = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.sampleTimeNud = new System.Windows.Forms.NumericUpDown();
			this.startTimeGroupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.resultsGroupBox = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.sampleCountLabel = new System.Windows.Forms.Label();
			this.statusTitleLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.outputFileGroupBox.SuspendLayout();
			this.clockResGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.clockResNud)).BeginInit();
			this.runTimeGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.runSecNud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.runMinNud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.runHoursNud)).BeginInit();
			this.sampleTimeGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sampleTimeNud)).BeginInit();
			this.startTimeGroupBox.SuspendLayout();
			this.resultsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// outputFileGroupBox
			// 
			this.outputFileGroupBox.Controls.Add(this.outputFileBrowseButton);
			this.outputFileGroupBox.Controls.Add(this.outputFileTextBox);
			this.outputFileGroupBox.Location = new System.Drawing.Point(8, 8);
			this.outputFileGroupBox.Name = "outputFileGroupBox";
			this.outputFileGroupBox.Size = new System.Drawing.Size(616, 56);
			this.outputFileGroupBox.TabIndex = 0;
			this.outputFileGroupBox.TabStop = false;
			this.outputFileGroupBox.Text = " Output &File (leave blank for no file) ";
			// 
			// outputFileBrowseButton
			// 
			this.outputFileBrowseButton.Location = new System.Drawing.Point(576, 24);
			this.outputFileBrowseButton.Name = "outputFileBrowseButton";
			this.outputFileBrowseButton.Size = new System.Drawing.Size(24, 23);
			this.outputFileBrowseButton.TabIndex = 1;
			this.outputFileBrowseButton.Text = "...";
			this.outputFileBrowseButton.UseVisualStyleBackColor = true;
			this.outputFileBrowseButton.Click += new System.EventHandler(this.outputFileBrowseButton_Click);
			// 
			// outputFileTextBox
			// 
			this.outputFileTextBox.Location = new System.Drawing.Point(16, 24);
			this.outputFileTextBox.Name = "outputFileTextBox";
			this.outputFileTextBox.Size = new System.Drawing.Size(552, 20);
			this.outputFileTextBox.TabIndex = 0;
			this.outputFileTextBox.TextChanged += new System.EventHandler(this.outputFileTextBox_TextChanged);
			// 
			// clockResGroupBox
			// 
			this.clockResGroupBox.Controls.Add(this.clockResMsLabel);
			this.clockResGroupBox.Controls.Add(this.clockResLabel);
			this.clockResGroupBox.Controls.Add(this.clockResNud);
			this.clockResGroupBox.Controls.Add(this.clockResChangeCheckBox);
			this.clockResGroupBox.Location = new System.Drawing.Point(8, 72);
			this.clockResGroupBox.Name = "clockResGroupBox";
			this.clockResGroupBox.Size = new System.Drawing.Size(216, 104);
			this.clockResGroupBox.TabIndex = 1;
			this.clockResGroupBox.TabStop = false;
			this.clockResGroupBox.Text = " Clock &Resolution ";
			// 
			// clockResMsLabel
			// 
			this.clockResMsLabel.Location = new System.Drawing.Point(160, 72);
			this.clockResMsLabel.Name = "clockResMsLabel";
			this.clockResMsLabel.Size = new System.Drawing.Size(32, 23);
			this.clockResMsLabel.TabIndex = 3;
			this.clockResMsLabel.Text = "ms";
			this.clockResMsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// clockResLabel
			// 
			this.clockResLabel.Location = new System.Drawing.Point(16, 24);
			this.clockResLabel.Name = "clockResLabel";
			this.clockResLabel.Size = new System.Drawing.Size(192, 48);
			this.clockResLabel.TabIndex = 0;
			this.clockResLabel.Text = "If unchecked, the clock resolution will default to 15.625 ms (64 Hz) assuming no o" +
    "ther application has changed it.";
			// 
			// clockResNud
			// 
			this.clockResNud.Location = new System.Drawing.Point(112, 72);
			this.clockResNud.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.clockResNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.clockResNud.Name = "clockResNud";
			this.clockResNud.Size = new System.Drawing.Size(40, 20);
			this.clockResNud.TabIndex = 2;
			this.clockResNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// clockResChangeCheckBox
			// 
			this.clockResChangeCheckBox.Location = new System.Drawing.Point(40, 72);
			this.clockResChangeCheckBox.Name = "clockResChangeCheckBox";
			this.clockResChangeCheckBox.Size = new System.Drawing.Size(72, 20);
			this.clockResChangeCheckBox.TabIndex = 1;
			this.clockResChangeCheckBox.Text = "Change:";
			this.clockResChangeCheckBox.UseVisualStyleBackColor = true;
			this.clockResChangeCheckBox.CheckedChanged += new System.EventHandler(this.clockResChangeCheckBox_CheckedChanged);
			// 
			// runTimeGroupBox
			// 
			this.runTimeGroupBox.Controls.Add(this.label8);
			this.runTimeGroupBox.Controls.Add(this.label7);
			this.runTimeGroupBox.Controls.Add(this.label2);
			this.runTimeGroupBox.Controls.Add(this.runSecNud);
			this.runTimeGroupBox.Controls.Add(this.runMinNud);
			this.runTimeGroupBox.Controls.Add(this.runHoursNud);
			this.runTimeGroupBox.Location = new System.Drawing.Point(232, 184);
			this.runTimeGroupBox.Name = "runTimeGroupBox";
			this.runTimeGroupBox.Size = new System.Drawing.Size(152, 104);
			this.runTimeGroupBox.TabIndex = 4;
			this.runTimeGroupBox.TabStop = false;
			this.runTimeGroupBox.Text = " Run Time ";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(24, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 21);
			this.label8.TabIndex = 4;
			this.label8.Text = "S&econds: ";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(24, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 21);
			this.label7.TabIndex = 2;
			this.label7.Text = "&Minutes: ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(24, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 21);
			this.label2.TabIndex = 0;
			this.label2.Text = "&Hours: ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// runSecNud
			// 
			this.runSecNud.Location = new System.Drawing.Point(80, 72);
			this.runSecNud.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.runSecNud.Name = "runSecNud";
			this.runSecNud.Size = new System.Drawing.Size(48, 20);
			this.runSecNud.TabIndex = 5;
			this.runSecNud.ValueChanged += new System.EventHandler(this.runSecNud_ValueChanged);
			// 
			// runMinNud
			// 
			this.runMinNud.Location = new System.Drawing.Point(80, 48);
			this.runMinNud.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.runMinNud.Name = "runMinNud";
			this.runMinNud.Size = new System.Drawing.Size(48, 20);
			this.runMinNud.TabIndex = 3;
			this.runMinNud.ValueChanged += new System.EventHandler(this.runMinNud_ValueChanged);
			// 
			// runHoursNud
			// 
			this.runHoursNud.Location = new System.Drawing.Point(80, 24);
			this.runHoursNud.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.runHoursNud.Name = "runHoursNud";
			this.runHoursNud.Size = new System.Drawing.Size(48, 20);
			this.runHoursNud.TabIndex = 1;
			this.runHoursNud.ValueChanged += new System.EventHandler(this.runHoursNud_ValueChanged);
			// 
			// startButton
			// 
			this.startButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.startButton.Location = new System.Drawing.Point(16, 24);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(96, 32);
			this.startButton.TabIndex = 0;
			this.startButton.Text = "St&art";
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// stopButton
			// 
			this.stopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.stopButton.Location = new System.Drawing.Point(120, 24);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(96, 32);
			this.stopButton.TabIndex = 1;
			this.stopButton.Text = "St&op";
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// timeTitleLabel
			// 
			this.timeTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timeTitleLabel.Location = new System.Drawing.Point(24, 96);
			this.timeTitleLabel.Name = "timeTitleLabel";
			this.timeTitleLabel.Size = new System.Drawing.Size(96, 24);
			this.timeTitleLabel.TabIndex = 4;
			this.timeTitleLabel.Text = "Time Remaining:";
			this.timeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timeLabel
			// 
			this.timeLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.timeLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timeLabel.Location = new System.Drawing.Point(120, 96);
			this.timeLabel.Name = "timeLabel";
			this.timeLabel.Size = new System.Drawing.Size(96, 24);
			this.timeLabel.TabIndex = 5;
			this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// minLabel
			// 
			this.minLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.minLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.minLabel.Location = new System.Drawing.Point(120, 144);
			this.minLabel.Name = "minLabel";
			this.minLabel.Size = new System.Drawing.Size(96, 24);
			this.minLabel.TabIndex = 9;
			this.minLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(24, 144);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 24);
			this.label4.TabIndex = 8;
			this.label4.Text = "Min Difference:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// maxLabel
			// 
			this.maxLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.maxLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.maxLabel.Location = new System.Drawing.Point(120, 168);
			this.maxLabel.Name = "maxLabel";
			this.maxLabel.Size = new System.Drawing.Size(96, 24);
			this.maxLabel.TabIndex = 11;
			this.maxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(24, 168);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 24);
			this.label5.TabIndex = 10;
			this.label5.Text = "Max Difference:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sampleTimeGroupBox
			// 
			this.sampleTimeGroupBox.Controls.Add(this.label6);
			this.sampleTimeGroupBox.Controls.Add(this.label3);
			this.sampleTimeGroupBox.Controls.Add(this.sampleTimeNud);
			this.sampleTimeGroupBox.Location = new System.Drawing.Point(232, 72);
			this.sampleTimeGroupBox.Name = "sampleTimeGroupBox";
			this.sampleTimeGroupBox.Size = new System.Drawing.Size(152, 104);
			this.sampleTimeGroupBox.TabIndex = 2;
			this.sampleTimeGroupBox.TabStop = false;
			this.sampleTimeGroupBox.Text = " Sample &Time ";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(128, 40);
			this.label6.TabIndex = 0;
			this.label6.Text = "Time between samples. Valid range is 100 ms to 60 seconds.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(104, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "ms";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sampleTimeNud
			// 
			this.sampleTimeNud.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.sampleTimeNud.Location = new System.Drawing.Point(24, 72);
			this.sampleTimeNud.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.sampleTimeNud.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.sampleTimeNud.Name = "sampleTimeNud";
			this.sampleTimeNud.Size = new System.Drawing.Size(72, 20);
			this.sampleTimeNud.TabIndex = 1;
			this.sampleTimeNud.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// startTimeGroupBox
			// 
			this.startTimeGroupBox.Controls.Add(this.label1);
			this.startTimeGroupBox.Controls.Add(this.startDateTimePicker);
			this.startTimeGroupBox.Location = new System.Drawing.Point(8, 184);
			this.startTimeGroupBox.Name = "startTimeGroupBox";
			this.startTimeGroupBox.Size = new System.Drawing.Size(216, 104);
			this.startTimeGroupBox.TabIndex = 3;
			this.startTimeGroupBox.TabStop = false;
			this.startTimeGroupBox.Text = " &Start date/time ";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "Leave unchecked to start immediately.";
			// 
			// startDateTimePicker
			// 
			this.startDateTimePicker.Checked = false;
			this.startDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.startDateTimePicker.Location = new System.Drawing.Point(16, 56);
			this.startDateTimePicker.MinDate = new System.DateTime(2016, 12, 26, 0, 0, 0, 0);
			this.startDateTimePicker.Name = "startDateTimePicker";
			this.startDateTimePicker.ShowCheckBox = true;
			this.startDateTimePicker.Size = new System.Drawing.Size(160, 20);
			this.startDateTimePicker.TabIndex = 1;
			this.startDateTimePicker.Value = new System.DateTime(2016, 12, 27, 0, 0, 0, 0);
			// 
			// resultsGroupBox
			// 
			this.resultsGroupBox.Controls.Add(this.label10);
			this.resultsGroupBox.Controls.Add(this.sampleCountLabel);
			this.resultsGroupBox.Controls.Add(this.statusTitleLabel);
			this.resultsGroupBox.Controls.Add(this.statusLabel);
			this.resultsGroupBox.Controls.Add(this.startButton);
			this.resultsGroupBox.Controls.Add(this.stopButton);
			this.resultsGroupBox.Controls.Add(this.maxLabel);
			this.resultsGroupBox.Controls.Add(this.timeTitleLabel);
			this.resultsGroupBox.Controls.Add(this.label5);
			this.resultsGroupBox.Controls.Add(this.timeLabel);
			this.resultsGroupBox.Controls.Add(this.minLabel);
			this.resultsGroupBox.Controls.Add(this.label4);
			this.resultsGroupBox.Location = new System.Drawing.Point(392, 72);
			this.resultsGroupBox.Name = "resultsGroupBox";
			this.resultsGroupBox.Size = new System.Drawing.Size(232, 216);
			this.resultsGroupBox.TabIndex = 5;
			this.resultsGroupBox.TabStop = false;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(24, 120);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 24);
			this.label10.TabIndex = 6;
			this.label10.Text = "Sample Count:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sampleCountLabel
			// 
			this.sampleCountLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.sampleCountLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sampleCountLabel.Location = new System.Drawing.Point(120, 120);
			this.sampleCountLabel.Name = "sampleCountLabel";
			this.sampleCountLabel.Size = new System.Drawing.Size(96, 24);
			this.sampleCountLabel.TabIndex = 7;
			this.sampleCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// statusTitleLabel
			// 
			this.statusTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusTitleLabel.Location = new System.Drawing.Point(24, 72);
			this.statusTitleLabel.Name = "statusTitleLabel";
			this.statusTitleLabel.Size = new System.Drawing.Size(96, 24);
			this.statusTitleLabel.TabIndex = 2;
			this.statusTitleLabel.Text = "Status:";
			this.statusTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// statusLabel
			// 
			this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.statusLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel.Location = new System.Drawing.Point(120, 72);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(96, 24);
			this.statusLabel.TabIndex = 3;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 295);
			this.Controls.Add(this.resultsGroupBox);
			this.Controls.Add(this.startTimeGroupBox);
			this.Controls.Add(this.sampleTimeGroupBox);
			this.Controls.Add(this.runTimeGroupBox);
			this.Controls.Add(this.clockResGroupBox);
			this.Controls.Add(this.outputFileGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "MainForm";
			this.Text = "ClockTracker 2.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.outputFileGroupBox.ResumeLayout(false);
			this.outputFileGroupBox.PerformLayout();
			this.clockResGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.clockResNud)).EndInit();
			this.runTimeGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.runSecNud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.runMinNud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.runHoursNud)).EndInit();
			this.sampleTimeGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sampleTimeNud)).EndInit();
			this.startTimeGroupBox.ResumeLayout(false);
			this.resultsGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox outputFileGroupBox;
		private System.Windows.Forms.Button outputFileBrowseButton;
		private System.Windows.Forms.TextBox outputFileTextBox;
		private System.Windows.Forms.GroupBox clockResGroupBox;
		private System.Windows.Forms.Label clockResMsLabel;
		private System.Windows.Forms.Label clockResLabel;
		private System.Windows.Forms.NumericUpDown clockResNud;
		private System.Windows.Forms.CheckBox clockResChangeCheckBox;
		private System.Windows.Forms.GroupBox runTimeGroupBox;
		private System.Windows.Forms.NumericUpDown runSecNud;
		private System.Windows.Forms.NumericUpDown runMinNud;
		private System.Windows.Forms.NumericUpDown runHoursNud;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Label timeTitleLabel;
		private System.Windows.Forms.Label timeLabel;
		private System.Windows.Forms.Label minLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label maxLabel;
		private System.Windows.Forms.Label label5;

		#region Private Variables

		private System.Windows.Forms.GroupBox sampleTimeGroupBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown sampleTimeNud;
		private System.Windows.Forms.GroupBox startTimeGroupBox;
		private System.Windows.Forms.DateTimePicker startDateTimePicker;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox resultsGroupBox;
		private System.Windows.Forms.Label statusTitleLabel;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label sampleCountLabel;
		#endregion
	}
}
