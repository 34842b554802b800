/*
 * MainForm sets up and runs a ClockThread sampling session and shows its results. Start reads the
 * settings from the controls, opens an optional CSV writer, subscribes to the thread's three
 * events and starts the thread. The thread's callbacks are moved onto the UI thread. There each
 * sample is appended to the file and updates the count, the min and max difference, and the time
 * remaining. The ct field also serves as the running flag, so UpdateControls locks the settings
 * while it is non-null. Stop closes the writer and drops the thread; it runs on Start, on the Stop
 * button, on form closing and when the thread reports that it stopped.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EVMELIO.ClockTracker
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Non-null only between Start and Stop; UpdateControls reads this as "started".
		/// </summary>
		ClockThread ct;
		StreamWriter writer;
		private DateTime endTime;
		private int sampleCount;
		/// <summary>
		/// Null until the first sample, so the first difference of any sign becomes both min and
		/// max.
		/// </summary>
		private int? minDiff;
		private int? maxDiff;

		public MainForm()
		{
			InitializeComponent();
			ct = null;
			UpdateControls();
			startDateTimePicker.Value = DateTime.Now;
		}

		/// <summary>
		/// Releases the thread and the file when the window closes.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			Stop();
		}

		#region Utility Functions

		/// <summary>
		/// Settings are editable only while idle; Start also needs a run time above zero, so 0 h 0
		/// m 0 s leaves it disabled.
		/// </summary>
		private void UpdateControls()
		{
			bool started = (ct != null);

			outputFileTextBox.Enabled = !started;
			outputFileBrowseButton.Enabled = !started;

			clockResGroupBox.Enabled = !started;
			clockResNud.Enabled = !started && clockResChangeCheckBox.Checked;

			sampleTimeGroupBox.Enabled = !started;
			startTimeGroupBox.Enabled = !started;
			runTimeGroupBox.Enabled = !started;

			startButton.Enabled = !started && (GetRunTime() > 0);
			stopButton.Enabled = started;
		}

		private void Start()
		{
			// Releases any earlier thread and writer before new ones are created.
			Stop();
			// If the named file cannot be opened, nothing starts and ct stays null.
			if (OpenWriter())
			{
				ct = new ClockThread();
				ct.ClockWaiting += new ClockThread.ClockWaitingHandler(OnClockWaiting);
				ct.ClockSample += new ClockThread.ClockSampleHandler(OnClockSample);
				ct.ClockStopped += new ClockThread.ClockStoppedHandler(OnClockStopped);

				sampleCount = 0;
				minDiff = null;
				maxDiff = null;
				statusLabel.Text = "Waiting";
				sampleCountLabel.Text = "--";
				minLabel.Text = "--";
				maxLabel.Text = "--";

				DateTime startTime = GetStartTime();
				int runTime = GetRunTime();
				// endTime drives the countdown, e.g. a start at now with runTime 3723 ends 1 h 2 m
				// 3 s later.
				endTime = startTime.AddSeconds(runTime);

				ct.Start(startTime, runTime, GetSampleTime(), GetTimePeriod());
			}
		}
		
		private void Stop()
		{
			CloseWriter();

			if (ct != null)
			{
				ct.Stop();
				ct = null;
				statusLabel.Text = "Stopped";
			}
		}

		private DateTime GetStartTime()
		{
			if (startDateTimePicker.Checked)
			{
				return startDateTimePicker.Value;
			}
			else
			{
				return DateTime.Now;
			}
		}

		private int GetRunTime()
		{
			// Example: 1 h, 2 m, 3 s gives 3600 + 120 + 3 = 3723 seconds; with at most 999 hours
			// the total stays well within int.
			return (3600 * (int)runHoursNud.Value) + (60 * (int)runMinNud.Value) + (int)runSecNud.Value;
		}

		private int GetSampleTime()
		{
			return (int)sampleTimeNud.Value;
		}

		/// <summary>
		/// Null leaves the resolution unchanged; otherwise a value of 1 to 15 ms from the spin box
		/// is used.
		/// </summary>
		private int? GetTimePeriod()
		{
			if (clockResChangeCheckBox.Checked)
			{
				return (int)clockResNud.Value;
			}
			else
			{
				return null;
			}
		}

		private bool OpenWriter()
		{
			if (String.IsNullOrWhiteSpace(outputFileTextBox.Text))
			{
				return true; // no output file is OK
			}
			try
			{
				// Opens in append mode and writes a header each time, so a reused file holds one
				// header per run.
				writer = new StreamWriter(outputFileTextBox.Text, append: true);
				writer.WriteLine("Period,Diff");
				return true;
			}
			catch
			{
				MessageBox.Show(String.Format("Cannot open/create file [{0}]", outputFileTextBox.Text));
				return false;
			}
		}

		private void WriteLine(int periodOffset, int clockDiff)
		{
			if (writer != null)
			{
				try
				{
					// Each row is "periodOffset,clockDiff" and is flushed at once, so the file
					// stays current.
					writer.WriteLine(periodOffset.ToString()+','+clockDiff.ToString());
					writer.Flush();
				}
				catch // file I/O error - just ignore it
				{
				}
			}
		}

		private void CloseWriter()
		{
			try
			{
				if (writer != null)
				{
					writer.Close();
				}
			}
			catch // file I/O error - just ignore it
			{
			}
			// Cleared even if Close throws, so WriteLine stops using the old writer.
			writer = null;
		}

		private void UpdateTimeRemaining()
		{
			DateTime now = DateTime.Now;
			if (now >= endTime)
			{
				timeLabel.Text = "-:--:--:--";
			}
			else
			{
				TimeSpan ts = endTime - now;
				// Days:hours:minutes:seconds, e.g. 1 day 2 h 3 m 4 s shows as 1:02:03:04.
				timeLabel.Text = ts.ToString(@"d\:hh\:mm\:ss");
			}
		}

		private void UpdateSampleCount()
		{
			sampleCount++;
			// "#,#" adds group separators, e.g. 12345 becomes 12,345.
			sampleCountLabel.Text = sampleCount.ToString("#,#");
			if (sampleCount == 1)
			{
				statusLabel.Text = "Running";
			}
		}

		private void UpdateMinMaxDiff(int clockDiff)
		{
			if (minDiff == null || clockDiff < minDiff)
			{
				minDiff = clockDiff;
				minLabel.Text = minDiff.ToString();
			}
			if (maxDiff == null || clockDiff > maxDiff)
			{
				maxDiff = clockDiff;
				maxLabel.Text = maxDiff.ToString();
			}
		}

		#endregion

		#region Clock event handlers

		private void OnClockWaiting(Object sender)
		{
			// change to UI thread
			if (InvokeRequired)
			{
				// Re-posts the same handler to the UI thread with BeginInvoke, so the clock thread
				// does not wait for the UI.
				ClockThread.ClockWaitingHandler d = new ClockThread.ClockWaitingHandler(OnClockWaiting);
				BeginInvoke(d, new object[] { sender});
				return;
			}

			// Now we're on the UI thread

			UpdateTimeRemaining();
		}

		private void OnClockSample(Object sender, int periodOffset, int clockDiff)
		{
			// change to UI thread
			if (InvokeRequired)
			{
				ClockThread.ClockSampleHandler d = new ClockThread.ClockSampleHandler(OnClockSample);
				BeginInvoke(d, new object[] { sender, periodOffset, clockDiff });
				return;
			}

			// Now we're on the UI thread

			WriteLine(periodOffset, clockDiff);
			UpdateSampleCount();
			UpdateMinMaxDiff(clockDiff);
			UpdateTimeRemaining();
		}

		private void OnClockStopped(Object sender)
		{
			// change to UI thread
			if (InvokeRequired)
			{
				ClockThread.ClockStoppedHandler d = new ClockThread.ClockStoppedHandler(OnClockStopped);
				BeginInvoke(d, new object[] { sender});
				return;
			}

			// Now we're on the UI thread

			Exception error = ((ClockThread)sender).Error;
			// Stop clears ct before UpdateControls, so the settings are enabled again before any
			// error message appears.
			Stop();
			UpdateControls();
			if (error != null)
			{
				MessageBox.Show(String.Format("Sampling stopped by an error [{0}]", error.Message));
			}
		}

		#endregion

		#region GUI Control Event Handlers

		private void outputFileTextBox_TextChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void outputFileBrowseButton_Click(object sender, EventArgs e)
		{
			// Starts from the current text, so an existing path is preselected.
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = outputFileTextBox.Text;
			dlg.Filter = "Csv files (*.csv)|*.csv|All files (*.*)|*.*";
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				outputFileTextBox.Text = dlg.FileName;
			}
		}

		private void clockResChangeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void runHoursNud_ValueChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void runMinNud_ValueChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void runSecNud_ValueChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void startButton_Click(object sender, EventArgs e)
		{
			Start();
			UpdateControls();
		}

		private void stopButton_Click(object sender, EventArgs e)
		{
			Stop();
			UpdateControls();
		}

		#endregion

	}
}
