/*
 * Drives a live MainForm through its private designer controls, found by field name, and checks
 * what a user would see: which buttons and group boxes are enabled, how the status label moves
 * through Waiting, Running and Stopped, the sample labels, the CSV log and the clock resolution
 * held through TimePeriod. Timed runs are awaited by pumping the message loop on the test thread,
 * so the form's timers and events still run while a test waits. Modal dialogs block the click that
 * opens them, so a test arms OnDialog before the click, and a timer tick inside the dialog's own
 * message loop handles the dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// TimePeriod is process-wide and Mono's forms want one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVMELIO.ClockTracker.Tests
{
    /// <summary>Drives MainForm through its designer controls, as a user would.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// Reads a private instance field of MainForm by name through reflection and casts it to T.
        /// A misspelt name makes GetField return null and the call throw; a control of another type
        /// throws InvalidCastException.
        /// </summary>
        internal static T Get<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Polls done, pumping pending window messages with DoEvents and sleeping about 10 ms
        /// between checks, until it holds or the time runs out. Done is checked once more at the
        /// end, so a condition that turns true just at the deadline still counts. Passing a
        /// condition that is always false turns this into a plain pumped delay.
        /// </summary>
        static bool PumpUntil(Func<bool> done, int milliseconds = 5000)
        {
            var deadline = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        static string Status(MainForm form)
        {
            // The status label's text is the run state that every test waits on.
            return Get<Label>(form, "statusLabel").Text;
        }

        /// <summary>Shows a MainForm set for a run of runSeconds with 100 ms samples, then closes it.</summary>
        static void WithForm(int runSeconds, Action<MainForm> test)
        {
            var form = new MainForm();
            form.Show();
            try
            {
                // With 100 ms samples, a one-second run gives about ten samples.
                Get<NumericUpDown>(form, "sampleTimeNud").Value = 100;
                Get<NumericUpDown>(form, "runSecNud").Value = runSeconds;
                test(form);
            }
            finally
            {
                // Closing in finally still shuts the form and ends any run when an assertion
                // inside the test throws.
                form.Close();
            }
        }

        /// <summary>Runs action on the first other open form, from a timer tick while a modal dialog is up.</summary>
        static void OnDialog(Action<Form> action)
        {
            // A timer is used because ShowDialog does not return until the dialog closes, but the
            // dialog's own message loop still dispatches this timer's ticks.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than a MainForm is taken to be the dialog.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm));
                if (dialog != null)
                {
                    // The timer is stopped before the action runs, so the action runs at most
                    // once.
                    timer.Stop();
                    action(dialog);
                }
            };
            timer.Start();
        }

        [Fact]
        public void StartOpensIdleWindowWithStartDisabledAtZeroRunTime()
        {
            WithForm(0, form =>
            {
                Assert.Equal("ClockTracker 2.0", form.Text);
                foreach (var group in new[] { "outputFileGroupBox", "clockResGroupBox", "sampleTimeGroupBox", "startTimeGroupBox", "runTimeGroupBox", "resultsGroupBox" })
                    Assert.True(Get<GroupBox>(form, group).Visible, group);
                Assert.False(Get<Button>(form, "startButton").Enabled);
                Assert.False(Get<Button>(form, "stopButton").Enabled);

                // Any nonzero run time enables Start; setting it back to zero disables it again.
                Get<NumericUpDown>(form, "runMinNud").Value = 1;
                Assert.True(Get<Button>(form, "startButton").Enabled);
                Get<NumericUpDown>(form, "runMinNud").Value = 0;
                Assert.False(Get<Button>(form, "startButton").Enabled);
            });
        }

        [Fact]
        public void TimedRunGoesWaitingRunningStoppedWithSamples()
        {
            WithForm(1, form =>
            {
                var statuses = new List<string>();
                // Every status change is logged in order, so the test can check that no state is
                // skipped or repeated.
                Get<Label>(form, "statusLabel").TextChanged += (s, e) => statuses.Add(Status(form));
                Get<Button>(form, "startButton").PerformClick();
                Assert.False(Get<Button>(form, "startButton").Enabled);
                Assert.True(Get<Button>(form, "stopButton").Enabled);

                Assert.True(PumpUntil(() => Status(form) == "Stopped"));
                Assert.Equal(new[] { "Waiting", "Running", "Stopped" }, statuses);
                var count = int.Parse(Get<Label>(form, "sampleCountLabel").Text);
                // A one-second run at 100 ms should give about ten samples; the range from 5 to 11
                // allows for timer jitter.
                Assert.InRange(count, 5, 11);
                var min = int.Parse(Get<Label>(form, "minLabel").Text);
                var max = int.Parse(Get<Label>(form, "maxLabel").Text);
                Assert.True(min <= max);
                Assert.InRange(max, -50, 50);
                // The time label goes back to this placeholder once the run stops.
                Assert.Equal("-:--:--:--", Get<Label>(form, "timeLabel").Text);
                Assert.True(Get<Button>(form, "startButton").Enabled);
                Assert.True(Get<GroupBox>(form, "runTimeGroupBox").Enabled);
            });
        }

        [Fact]
        public void CsvLogAppendsHeaderAndRowsEachRunAndBadPathStartsNothing()
        {
            var path = Path.GetTempFileName();
            // GetTempFileName creates the file; deleting it leaves an unused path, so the first
            // run has to create the file.
            File.Delete(path);
            try
            {
                WithForm(1, form =>
                {
                    Get<TextBox>(form, "outputFileTextBox").Text = path;
                    for (int run = 0; run < 2; run++)
                    {
                        Get<Button>(form, "startButton").PerformClick();
                        Assert.True(PumpUntil(() => Status(form) == "Stopped"));
                    }
                    var lines = File.ReadAllLines(path);
                    // Each run writes its own header, so two headers show the second run appended
                    // to the file and did not overwrite it.
                    Assert.Equal(2, lines.Count(l => l == "Period,Diff"));
                    Assert.Equal("Period,Diff", lines[0]);
                    foreach (var row in lines.Where(l => l != "Period,Diff"))
                    {
                        var cells = row.Split(',');
                        Assert.Equal(2, cells.Length);
                        int.Parse(cells[0]);
                        int.Parse(cells[1]);
                    }
                    // Rows after the last header belong to the second run: for example, 22 lines
                    // with the last header at index 11 give 22 - 11 - 1 = 10 rows.
                    var rowsOfSecondRun = lines.Length - Array.LastIndexOf(lines, "Period,Diff") - 1;
                    Assert.Equal(int.Parse(Get<Label>(form, "sampleCountLabel").Text), rowsOfSecondRun);

                    // The folder does not exist, so the log file cannot be opened.
                    var badPath = Path.Combine(path + ".missing", "out.csv");
                    Get<TextBox>(form, "outputFileTextBox").Text = badPath;
                    var dialogShown = false;
                    // The error dialog is armed before the click because PerformClick only returns
                    // after the modal dialog closes.
                    OnDialog(dialog => { dialogShown = true; dialog.Close(); });
                    Get<Button>(form, "startButton").PerformClick();
                    // The flag is already set here because the dialog was shown and closed within
                    // the click.
                    Assert.True(dialogShown);
                    Assert.Equal("Stopped", Status(form));
                    Assert.False(Get<Button>(form, "stopButton").Enabled);
                    Assert.True(Get<TextBox>(form, "outputFileTextBox").Enabled);
                    Assert.False(File.Exists(badPath));
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void BrowsePutsTheChosenNameInTheOutputFileBox()
        {
            var folder = Path.GetTempPath();
            WithForm(0, form =>
            {
                // The preset name should become the dialog's initial file name, so that box is the
                // one the test finds and edits.
                Get<TextBox>(form, "outputFileTextBox").Text = Path.Combine(folder, "preset.csv");
                var filters = new List<string>();
                OnDialog(dialog =>
                {
                    // The file dialog is an ordinary open form, so its combo boxes can be read
                    // directly: they hold the filter entries and the file name.
                    var boxes = dialog.Controls.OfType<ComboBox>().ToList();
                    filters.AddRange(boxes.SelectMany(b => b.Items.Cast<object>()).Select(i => i.ToString()));
                    // Single throws unless exactly one box shows the preset name.
                    boxes.Single(b => b.Text == "preset.csv").Text = "chosen.csv";
                    dialog.AcceptButton.PerformClick();
                });
                Get<Button>(form, "outputFileBrowseButton").PerformClick();
                Assert.Contains("Csv files (*.csv)", filters);
                Assert.Contains("All files (*.*)", filters);
                // The chosen name is expected in the same folder as the preset.
                Assert.Equal(Path.Combine(folder, "chosen.csv"), Get<TextBox>(form, "outputFileTextBox").Text);
            });
        }

        [Fact]
        public void ClockResolutionIsHeldWhileSamplingAndGivenBack()
        {
            WithForm(1, form =>
            {
                var change = Get<CheckBox>(form, "clockResChangeCheckBox");
                var resolution = Get<NumericUpDown>(form, "clockResNud");
                // The resolution can only be edited after the change box is checked.
                Assert.False(resolution.Enabled);
                change.Checked = true;
                Assert.True(resolution.Enabled);
                resolution.Value = 5;

                Get<Button>(form, "startButton").PerformClick();
                // Once Start is clicked, the resolution is locked until the run ends.
                Assert.False(resolution.Enabled);
                // The period is checked only after Running, because it is expected to be set while
                // sampling, not while waiting.
                Assert.True(PumpUntil(() => Status(form) == "Running"));
                Assert.Equal(5, TimePeriod.Period);
                Assert.True(PumpUntil(() => Status(form) == "Stopped"));
                Assert.Null(TimePeriod.Period);
                Assert.True(resolution.Enabled);
            });
        }

        [Fact]
        public void ScheduledStartWaitsUntilItsTime()
        {
            WithForm(1, form =>
            {
                var picker = Get<DateTimePicker>(form, "startDateTimePicker");
                picker.Checked = true;
                picker.Value = DateTime.Now.AddSeconds(2);
                // The value is read back from the picker, so the check compares against what the
                // form sees rather than against the computed time.
                var startAt = picker.Value;
                DateTime? firstSample = null;
                // TextChanged fires only when the text really changes, so this records when the
                // status first turns to Running and keeps that value on other changes.
                Get<Label>(form, "statusLabel").TextChanged += (s, e) => firstSample = Status(form) == "Running" ? DateTime.Now : firstSample;

                Get<Button>(form, "startButton").PerformClick();
                // After 1.5 s the two-second start time has not been reached, so the form must
                // still be waiting with no samples.
                PumpUntil(() => false, 1500);
                Assert.Equal("Waiting", Status(form));
                Assert.Equal("--", Get<Label>(form, "sampleCountLabel").Text);
                Assert.NotEqual("", Get<Label>(form, "timeLabel").Text);

                // The 6 s limit covers the 2 s wait plus the 1 s run, with room to spare.
                Assert.True(PumpUntil(() => Status(form) == "Stopped", 6000));
                // A null firstSample compares false, so this also fails if the run never reached
                // Running.
                Assert.True(firstSample >= startAt);
                Assert.True(int.Parse(Get<Label>(form, "sampleCountLabel").Text) > 1);
            });
        }

        [Fact]
        public void StopAndClosingEndTheRunAndTheFile()
        {
            // This file is kept and not deleted, so logging here starts with an existing empty
            // file.
            var path = Path.GetTempFileName();
            try
            {
                // A 30-second run is sure to still be going when the test stops it or closes the
                // form.
                WithForm(30, form =>
                {
                    Get<TextBox>(form, "outputFileTextBox").Text = path;
                    Get<CheckBox>(form, "clockResChangeCheckBox").Checked = true;
                    Get<Button>(form, "startButton").PerformClick();
                    Assert.True(PumpUntil(() => Status(form) == "Running"));
                    Get<Button>(form, "stopButton").PerformClick();
                    // Stop takes effect at once, with no message pumping before these checks.
                    Assert.Equal("Stopped", Status(form));
                    Assert.Null(TimePeriod.Period);
                    Assert.True(Get<Button>(form, "startButton").Enabled);
                    Assert.True(Get<GroupBox>(form, "sampleTimeGroupBox").Enabled);
                    var rows = File.ReadAllLines(path).Length;
                    PumpUntil(() => false, 400);
                    // An unchanged row count after 400 ms shows that no samples are written after
                    // Stop.
                    Assert.Equal(rows, File.ReadAllLines(path).Length);

                    Get<Button>(form, "startButton").PerformClick();
                    Assert.True(PumpUntil(() => Status(form) == "Running"));
                    // Closing the form in the middle of a run has to release the period and stop
                    // writing, just as Stop does.
                    form.Close();
                    Assert.Null(TimePeriod.Period);
                    rows = File.ReadAllLines(path).Length;
                    PumpUntil(() => false, 400);
                    Assert.Equal(rows, File.ReadAllLines(path).Length);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
