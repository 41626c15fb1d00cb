/*
 * The main window: a 2×2 grid of four DatalogDisplayControl panels. All four share one ColorSpace,
 * one TuneSession and the collection that lists them, each passed by ref to the constructor. A
 * System.Timers.Timer fires every 250 ms on the UI thread and calls UpdateView, which refreshes
 * each display in collection order. The timer starts on Load, stops on FormClosing and is disposed
 * in Dispose. ApplyState swaps in a new session, resets every display and refreshes them at once
 * instead of waiting for the next tick.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using Calibration;
using SensorDisplay;

namespace Shell
{
	internal class MainForm : Form
	{
		#region Fields

		private bool primaryFlag;
		private bool secondaryFlag;
		private object slot1;
		private object slot2;
		private object slot3;
		private object slot4;
		private object slot5;
		private object slot6;
		private object slot7;
		private object slot8;
		private object slot9;
		private object slot10;
		private object slot11;
		private object slot12;
		private object slot13;
		private Color2.ColorSpace colorSpace;
		/// <summary>
		/// ApplyState replaces this field, and the constructor parameter of the same name is why
		/// that assignment needs "this.".
		/// </summary>
		private TuneSession session;
		/// <summary>
		/// Holds the four displays in the order 1, 2, 3, 4. Only controls in this collection get
		/// reset or refreshed, so a display placed on the form but not added here would stay stale.
		/// </summary>
		private Collection<DatalogDisplayControl> displays;
		/// <summary>
		/// Tab order and position run left to right, then top to bottom: 1 top-left, 2 top-right, 3
		/// bottom-left, 4 bottom-right.
		/// </summary>
		private DatalogDisplayControl datalogDisplay1;
		private DatalogDisplayControl datalogDisplay2;
		private DatalogDisplayControl datalogDisplay3;
		private DatalogDisplayControl datalogDisplay4;
		/// <summary>
		/// With SynchronizingObject set to the form, Elapsed is marshalled onto the UI thread
		/// instead of a thread-pool thread. That lets the handler touch the display controls
		/// directly.
		/// </summary>
		private System.Timers.Timer updateTimer;

		#endregion

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal MainForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainForm_Load(object sender, EventArgs e)
		{
			// The timer is configured but not enabled until Load, so the first periodic refresh
			// arrives about 250 ms after the form loads.
			updateTimer.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where InitializeComponent failed before creating the
			// timer. When disposing is false (the finalizer path), the managed timer is left
			// alone.
			if (disposing && updateTimer != null)
			{
				updateTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stopping here means no new Elapsed events are raised while the form tears down its
			// controls.
			updateTimer.Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleCommand(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sets up the shared objects first, because each display constructor takes them by ref.
		/// Timer configuration sits between BeginInit and EndInit, and layout is suspended while
		/// controls are added. The grid uses 433×200 panels with 12-pixel margins: the right column
		/// starts at 12+433+12=457, and the bottom row at 12+200+12=224. The client area is sized
		/// to match, 457+433+12=902 wide and 224+200+12=436 high.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			colorSpace = new Color2.ColorSpace();
			session = new TuneSession();
			displays = new Collection<DatalogDisplayControl>();
			datalogDisplay1 = new DatalogDisplayControl(ref colorSpace, ref session, ref displays);
			datalogDisplay2 = new DatalogDisplayControl(ref colorSpace, ref session, ref displays);
			datalogDisplay3 = new DatalogDisplayControl(ref colorSpace, ref session, ref displays);
			datalogDisplay4 = new DatalogDisplayControl(ref colorSpace, ref session, ref displays);
			updateTimer = new System.Timers.Timer();
			((ISupportInitialize)updateTimer).BeginInit();
			SuspendLayout();
			// 
			// datalogDisplay1
			// 
			datalogDisplay1.Location = new Point(12, 12);
			datalogDisplay1.Name = "datalogDisplay1";
			datalogDisplay1.Size = new Size(433, 200);
			datalogDisplay1.TabIndex = 0;
			// 
			// datalogDisplay2
			// 
			datalogDisplay2.Location = new Point(457, 12);
			datalogDisplay2.Name = "datalogDisplay2";
			datalogDisplay2.Size = new Size(433, 200);
			datalogDisplay2.TabIndex = 1;
			// 
			// datalogDisplay3
			// 
			datalogDisplay3.Location = new Point(12, 224);
			datalogDisplay3.Name = "datalogDisplay3";
			datalogDisplay3.Size = new Size(433, 200);
			datalogDisplay3.TabIndex = 2;
			// 
			// datalogDisplay4
			// 
			datalogDisplay4.Location = new Point(457, 224);
			datalogDisplay4.Name = "datalogDisplay4";
			datalogDisplay4.Size = new Size(433, 200);
			datalogDisplay4.TabIndex = 3;
			// 
			// displays
			// 
			displays.Add(datalogDisplay1);
			displays.Add(datalogDisplay2);
			displays.Add(datalogDisplay3);
			displays.Add(datalogDisplay4);
			// 
			// updateTimer
			// 
			updateTimer.Interval = 250;
			updateTimer.SynchronizingObject = this;
			updateTimer.Elapsed += OnTimerElapsed;
			// 
			// MainForm
			// 
			ClientSize = new Size(902, 436);
			Controls.Add(datalogDisplay1);
			Controls.Add(datalogDisplay2);
			Controls.Add(datalogDisplay3);
			Controls.Add(datalogDisplay4);
			Name = "MainForm";
			Text = "Emulator Datalogger";
			Load += MainForm_Load;
			FormClosing += MainForm_FormClosing;
			((ISupportInitialize)updateTimer).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// The ref parameter is only read, and the assignment copies its reference into the field.
		/// Each display is reset before any is refreshed, so no display redraws from state left
		/// over from the previous session. The final UpdateView makes the new session visible
		/// immediately rather than after the next 250 ms tick.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyState(ref TuneSession session)
		{
			this.session = session;
			foreach (DatalogDisplayControl display in displays)
			{
				display.ResetDisplay();
			}
			UpdateView();
		}

		/// <summary>
		/// Called both from ApplyState and from the timer, and both run on the UI thread. If
		/// displays is changed while this loop is enumerating it, the Collection enumerator throws
		/// InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateView()
		{
			foreach (DatalogDisplayControl display in displays)
			{
				display.RefreshDisplay();
			}
		}

		/// <summary>
		/// AutoReset is left at its default of true, so this runs repeatedly, about every 250 ms,
		/// until the timer is stopped on closing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTimerElapsed(object sender, ElapsedEventArgs e)
		{
			UpdateView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleKeyPress(object sender, KeyPressEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleClick(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleValidating(object sender, CancelEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearCache()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowWarning(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabledState(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindSource(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasPendingChanges()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsPageLoaded(int index)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshItems(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPageTitle(int index)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckedState(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindControlByName(object name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeLayoutValue(object target, object first, object second)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AttachHandler(object target, object handler)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteRecord(object target, long offset, byte value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowDetails(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideDetails(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FocusInput(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetReadOnly(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderVisible(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowConfirmDialog(object target)
		{
			return default(DialogResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyTheme(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte ReadFlag(object target, long offset)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return default(RuntimeTypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ToManagedType(RuntimeTypeHandle handle)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnableScrolling(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearSelection(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSizeFlag(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object target, DockStyle value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParentPanel(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return default(Color);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFillColor(object target, Color value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOrigin(object target, Point value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCaption(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetExtent(object target, Size value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPageIndex(object target, int value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataMember(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFooterText(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconSource(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetAccentColor()
		{
			return default(Color);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderColor(object target, Color value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFlatStyle(object target, FlatStyle value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUnderlined(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AssignValue(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFilterText(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupName(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScaleFactor(object target, SizeF value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object target, AutoScaleMode value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetShadowColor()
		{
			return default(Color);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimumExtent(object target, Size value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindNodeByKey(object key)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedItem(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFrameStyle(object target, FormBorderStyle value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MergeValues(object first, object second)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTitleText(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisibleFlag(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeFlag(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOwnerForm(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object target, FormStartPosition value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLinkTarget(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuSource(object target, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowStatusMessage(object message)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDirtyFlag(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReloadSettings(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetProgressValue(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRunningTask(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetShortcutKey(object target)
		{
			return '\0';
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshLayout(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSameValue(object first, object second)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyBatch(object target, object first, object second)
		{
		}

		#endregion
	}
}
