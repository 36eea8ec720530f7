/*
 * Hosts an appointment calendar with day, work-week, week and month layouts, all bound to one
 * UltraCalendarInfo and one UltraCalendarLook, so every view shows the same appointments,
 * selection and active day. On load the views are wired to that shared data, the work-week layout
 * is chosen and appointments are read from Appointments.sav under the global data path. When the
 * form closes, the file is rewritten with the current appointments. Right-click handlers on each
 * view move the active day and selection to what was clicked, and selection events keep the shared
 * context menu's Edit and Delete items in step with the selection count. User messages come from
 * the global string table, group 30002.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.IO;
using Microsoft.VisualBasic;
using System.Xml.Serialization;
using System.Xml.XPath;
using Infragistics.Win.UltraWinSchedule;
using Day = Infragistics.Win.UltraWinSchedule.Day;
using System.Globalization;
namespace IxraVex
{
	public class frmCalendario : System.Windows.Forms.Form
	{
		/// <summary>
		/// Global data received at construction. It supplies path_data for the save file and
		/// StringheGlobali for every message text shown here.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		Personal.personalSettings MyPers;
		/// <summary>
		/// Backing field for ViewStyle. Writing it directly changes no visible control; only the
		/// property setter calls ChangeView.
		/// </summary>
		public ViewStyleEnum mvarViewStyle;



		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
		internal Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
		internal Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView1;
		private System.Windows.Forms.Panel pnlAppuntamenti;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
		private System.Windows.Forms.ContextMenu contextMenuCalendario;
		private System.Windows.Forms.MenuItem AddAppointmentMenu;
		private System.Windows.Forms.MenuItem EditAppointmentMenu;
		private System.Windows.Forms.MenuItem DeleteAppointmentMenu;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		internal Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        internal System.Windows.Forms.Splitter splitter2;
		public frmCalendario(ref globaldef.globaldatatype DatiGlobali)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_DatiGlobali = DatiGlobali;
		}

		private void frmCalendario_Load(object sender, System.EventArgs e)
		{
			InizializzaCalendarioAppuntamenti();
		}

		/// <summary>
		/// Order matters here. EnableButtonStates runs first, so Edit and Delete start disabled
		/// because nothing is selected yet. The views are then bound to the shared info and look,
		/// so appointments loaded at the end appear in all of them. The three main views fill the
		/// panel, and ChangeView decides which one is visible.
		/// </summary>
		private void InizializzaCalendarioAppuntamenti()
		{
			EnableButtonStates();
			this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
			this.ultraMonthViewMulti1.ContextMenu = this.contextMenuCalendario;

			this.ultraMonthViewSingle1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
			this.ultraMonthViewSingle1.ContextMenu = this.contextMenuCalendario;

			this.ultraWeekView1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraWeekView1.CalendarLook = this.ultraCalendarLook1;
			this.ultraWeekView1.ContextMenu = this.contextMenuCalendario;

			this.ultraDayView1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraDayView1.CalendarLook = this.ultraCalendarLook1;
			this.ultraDayView1.ContextMenu = this.contextMenuCalendario;

			this.ultraMonthViewSingle1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraWeekView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraDayView1.Dock = System.Windows.Forms.DockStyle.Fill;

			ViewStyle = ViewStyleEnum.WorkWeek;
			LoadAppointments();
		}

		/// <summary>
		/// Maps the selected-appointment count to menu states. With 0, both items are off. With 1,
		/// both are on. With 2 or more, only Delete is on, because EditAppointment opens a dialog
		/// for a single appointment.
		/// </summary>
		private void EnableButtonStates()
		{
			switch (this.ultraCalendarInfo1.SelectedAppointments.Count)
			{
				case 0:
					EditAppointmentMenu.Enabled = false;
					DeleteAppointmentMenu.Enabled = false;
					break;
				case 1:
					EditAppointmentMenu.Enabled = true;
					DeleteAppointmentMenu.Enabled = true;
					break;
				default:
					EditAppointmentMenu.Enabled = false;
					DeleteAppointmentMenu.Enabled = true;
					break;
			}
		}

		public ViewStyleEnum ViewStyle
		{
			get { return mvarViewStyle; }
			// The setter calls ChangeView even when the value is unchanged, so assigning the same
			// style again reapplies its date selection.
			set
			{
				mvarViewStyle = value;
				this.ChangeView(mvarViewStyle);
			}
		}

		/// <summary>
		/// Day and WorkWeek both use the day view, and Week uses the week view. In these three
		/// cases the multi-month navigator and its splitter stay visible. Month shows only the
		/// single-month view and leaves the current date selection as it is.
		/// </summary>
		public void ChangeView(ViewStyleEnum NewView)
		{
			switch (NewView)
			{
				case ViewStyleEnum.Day:
					ultraDayView1.Visible = true;
					ultraWeekView1.Visible = false;
					ultraMonthViewSingle1.Visible = false;
					ultraMonthViewMulti1.Visible = true;
					splitter2.Visible = true;
					// Clearing first means only the active day remains selected, even if a week
					// was selected before.
					ultraCalendarInfo1.SelectedDateRanges.Clear();
					ultraCalendarInfo1.ActiveDay.Selected = true;
					break;
				case ViewStyleEnum.WorkWeek:
					ultraDayView1.Visible = true;
					ultraWeekView1.Visible = false;
					ultraMonthViewSingle1.Visible = false;
					ultraMonthViewMulti1.Visible = true;
					splitter2.Visible = true;
					ultraCalendarInfo1.SelectedDateRanges.Clear();
					// Starts from the first date of the active day's week, as set by the
					// calendar's week settings. The loop offsets 0 through 6 cover seven dates.
					// Each one is selected if its weekday is a work day and deselected otherwise.
					// For example, with Saturday and Sunday as non-work days, five dates end up
					// selected.
					DateTime weekStart = ultraCalendarInfo1.ActiveDay.Week.FirstDate;

					for (int i = 0; i <= 6; i++)
					{
						DateTime day = weekStart.AddDays(i);
						Day day_from_info = ultraCalendarInfo1.GetDay(day, true);
						if (day_from_info.DayOfWeek.IsWorkDay == true)
						{
							day_from_info.Selected = true;
						}
						else
						{
							day_from_info.Selected = false;
						}

					}
					break;
				case ViewStyleEnum.Week:
					ultraDayView1.Visible = false;
					ultraWeekView1.Visible = true;
					ultraMonthViewSingle1.Visible = false;
					ultraMonthViewMulti1.Visible = true;
					splitter2.Visible = true;
					ultraCalendarInfo1.SelectedDateRanges.Clear();
					// Same seven-date walk as WorkWeek, but every day is selected whatever its
					// work-day flag. The week view is then scrolled so the active day is shown.
					weekStart = ultraCalendarInfo1.ActiveDay.Week.FirstDate;

					for (int i = 0; i <= 6; i++)
					{
						DateTime day = weekStart.AddDays(i);
						Day day_from_info = ultraCalendarInfo1.GetDay(day, true);
						day_from_info.Selected = true;
					}

					this.ultraWeekView1.ScrollDayIntoView(ultraCalendarInfo1.ActiveDay.Date);
					break;
				case ViewStyleEnum.Month:
					ultraDayView1.Visible = false;
					ultraWeekView1.Visible = false;
					ultraMonthViewSingle1.Visible = true;
					ultraMonthViewMulti1.Visible = false;
					splitter2.Visible = false;

					ultraMonthViewSingle1.ScrollDayIntoView(ultraCalendarInfo1.ActiveDay.Date, false);
					break;
			}
		}

		public void AddAppointment()
		{
			// Opens the appointment dialog with start and end both set to the active day's date,
			// not to any selected range.
			this.ultraCalendarInfo1.DisplayAppointmentDialog(ultraCalendarInfo1.ActiveDay.Date, ultraCalendarInfo1.ActiveDay.Date, false);
		}

		private void EditAppointment()
		{
			// Only a single selected appointment opens the dialog. With none, message 100 is
			// shown; with several, message 101 is shown.
			switch (this.ultraCalendarInfo1.SelectedAppointments.Count)
			{
				case 0:
					MessageBox.Show(StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 100, true));
					break;
				case 1:
					this.ultraCalendarInfo1.DisplayAppointmentDialog(this.ultraCalendarInfo1.SelectedAppointments[0]);
					break;
				default:
					MessageBox.Show(StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 101, true));
					break;
			}
		}

		private void DeleteAppointments()
		{
			// Asks for confirmation using message 102 with title 103. Answering No leaves
			// everything untouched. Each removal raises AfterAppointmentRemoved, which refreshes
			// the menu states.
			if (MessageBox.Show(StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 102, true), StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 103, true), MessageBoxButtons.YesNo) == DialogResult.No)
				return;

			foreach (Infragistics.Win.UltraWinSchedule.Appointment apt in this.ultraCalendarInfo1.SelectedAppointments.All)
				this.ultraCalendarInfo1.Appointments.Remove(apt);
		}

		private void AddAppointmentMenu_Click(object sender, System.EventArgs e)
		{
			AddAppointment();
		}

		private void EditAppointmentMenu_Click(object sender, System.EventArgs e)
		{
			EditAppointment();
		}

		/// <summary>
		/// For a right click only, the clicked day becomes the active day. An unselected day
		/// replaces the date selection, while an already selected day keeps a multi-day selection
		/// intact so the menu acts on all of it. The clicked appointment is handled the same way. A
		/// click on empty space leaves the appointment selection unchanged.
		/// </summary>
		private void ultraMonthViewSingle1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//se il click è di tasto destro, seleziona la giornata
			if (e.Button == MouseButtons.Right)
			{
				Infragistics.Win.UltraWinSchedule.Day DayFromPoint = this.ultraMonthViewSingle1.GetDayFromPoint(e.X, e.Y);
				if (DayFromPoint != null)
				{
					this.ultraCalendarInfo1.ActiveDay = DayFromPoint;
					if (!DayFromPoint.Selected)
					{
						this.ultraCalendarInfo1.SelectedDateRanges.Clear();
						DayFromPoint.Selected = true;
					}
				}
				Infragistics.Win.UltraWinSchedule.Appointment AppFromPoint = this.ultraMonthViewSingle1.GetAppointmentFromPoint(e.X, e.Y);
				if (AppFromPoint != null && !AppFromPoint.Selected)
				{
					this.ultraCalendarInfo1.SelectedAppointments.Clear();
					AppFromPoint.Selected = true;
				}
			}
		}

		/// <summary>
		/// Same rules as the month handler. The difference is that the day view returns a
		/// VisibleDay, which must be resolved through the calendar info before it can be activated
		/// or selected.
		/// </summary>
		private void ultraDayView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//se il click è di tasto destro, seleziona il giorno
			if (e.Button == MouseButtons.Right)
			{
				VisibleDay VisibleDayFromPoint = this.ultraDayView1.GetVisibleDayFromPoint(e.X, e.Y);
				if (VisibleDayFromPoint != null)
				{
					//del giorno visibile ricavato dall'interfaccia, mi serve il giorno utilizzabile nella selezione
					Infragistics.Win.UltraWinSchedule.Day DayFromInfo = this.ultraCalendarInfo1.GetDay(VisibleDayFromPoint.Date, true);
					this.ultraCalendarInfo1.ActiveDay = DayFromInfo;

					if (!DayFromInfo.Selected)
					{
						this.ultraCalendarInfo1.SelectedDateRanges.Clear();
						DayFromInfo.Selected = true;
					}
				}

				Infragistics.Win.UltraWinSchedule.Appointment AppFromPoint = this.ultraDayView1.GetAppointmentFromPoint(e.X, e.Y);
				if (AppFromPoint != null && !AppFromPoint.Selected)
				{
					this.ultraCalendarInfo1.SelectedAppointments.Clear();
					AppFromPoint.Selected = true;
				}
			}
		}

		/// <summary>
		/// Identical to the single-month handler, using the week view's hit tests.
		/// </summary>
		private void ultraWeekView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//se il click è di tasto destro, seleziona la giornata
			if (e.Button == MouseButtons.Right)
			{
				Infragistics.Win.UltraWinSchedule.Day DayFromPoint = this.ultraWeekView1.GetDayFromPoint(e.X, e.Y);
				if (DayFromPoint != null)
				{
					this.ultraCalendarInfo1.ActiveDay = DayFromPoint;
					if (!DayFromPoint.Selected)
					{
						this.ultraCalendarInfo1.SelectedDateRanges.Clear();
						DayFromPoint.Selected = true;
					}
				}
				Infragistics.Win.UltraWinSchedule.Appointment AppFromPoint = this.ultraWeekView1.GetAppointmentFromPoint(e.X, e.Y);
				if (AppFromPoint != null && !AppFromPoint.Selected)
				{
					this.ultraCalendarInfo1.SelectedAppointments.Clear();
					AppFromPoint.Selected = true;
				}
			}
		}

		/// <summary>
		/// Keeps Edit and Delete in step whenever the selection changes, including the changes made
		/// by the right-click handlers.
		/// </summary>
		private void ultraCalendarInfo1_AfterSelectedAppointmentsChange(object sender, System.EventArgs e)
		{
			this.EnableButtonStates();
		}

		private void ultraCalendarInfo1_AfterAppointmentRemoved(object sender, System.EventArgs e)
		{
			this.EnableButtonStates();
		}

        private void DeleteAppointmentMenu_Click(object sender, System.EventArgs e)
        {
            DeleteAppointments();
        }

		/// <summary>
		/// FileMode.Create makes a new file or truncates an existing one, so the file holds exactly
		/// the current appointments. Only the Appointments category is written; view and look
		/// settings are not saved.
		/// </summary>
		private void SaveAppointments()
		{
			FileStream sStream = new FileStream((_DatiGlobali.path_data + "\\Appointments.sav"), System.IO.FileMode.Create);
			sStream.Position = 0;
			this.ultraCalendarInfo1.Save(sStream, CalendarInfoCategories.Appointments);
			sStream.Close();
		}

		/// <summary>
		/// Only opening the file is guarded. If it fails, for example on a first run with no saved
		/// file, message 104 is shown with title 103 and the calendar stays empty. Errors raised
		/// while reading an opened file are not caught here.
		/// </summary>
		private void LoadAppointments()
		{
			FileStream sStream;
			try
			{
				sStream = new FileStream((_DatiGlobali.path_data + "\\Appointments.sav"), System.IO.FileMode.Open);
			}
			catch
			{
				MessageBox.Show(StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 104, true), StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 103, true), MessageBoxButtons.OK);
				return;
			}
			sStream.Position = 0;
			this.ultraCalendarInfo1.Load(sStream, CalendarInfoCategories.Appointments);
			sStream.Close();
		}

		private void ClearAllAppointments()
		{
			// Asks for confirmation using message 105 with title 103, then removes every
			// appointment. The empty state reaches the file at the next save.
			if (MessageBox.Show(StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 105, true), StringheFunct.CercaStringa(30002, _DatiGlobali.StringheGlobali, 103, true), MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			this.ultraCalendarInfo1.Appointments.Clear();
		}

		/// <summary>
		/// Runs on every close, so additions, edits and deletions made in this session overwrite
		/// the saved file.
		/// </summary>
		private void frmCalendario_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			SaveAppointments();
		}
        #region Visual Studio Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The calendar info and look were constructed with the components container, so
            // disposing the container releases them as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
			this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.ultraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
			this.pnlAppuntamenti = new System.Windows.Forms.Panel();
			this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.contextMenuCalendario = new System.Windows.Forms.ContextMenu();
			this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).BeginInit();
			this.pnlAppuntamenti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraDayView1
			// 
			this.ultraDayView1.Location = new System.Drawing.Point(74, 59);
			this.ultraDayView1.Name = "ultraDayView1";
			this.ultraDayView1.Size = new System.Drawing.Size(790, 599);
			this.ultraDayView1.TabIndex = 22;
			this.ultraDayView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraDayView1_MouseDown);
			this.ultraDayView1.Text = "UltraDayView1";
			// 
			// ultraMonthViewSingle1
			// 
			this.ultraMonthViewSingle1.Location = new System.Drawing.Point(224, 59);
			this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
			this.ultraMonthViewSingle1.Size = new System.Drawing.Size(176, 128);
			this.ultraMonthViewSingle1.TabIndex = 23;
			this.ultraMonthViewSingle1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMonthViewSingle1_MouseDown);
			// 
			// ultraWeekView1
			// 
			this.ultraWeekView1.Location = new System.Drawing.Point(74, 313);
			this.ultraWeekView1.Name = "ultraWeekView1";
			this.ultraWeekView1.Size = new System.Drawing.Size(469, 220);
			this.ultraWeekView1.TabIndex = 24;
			this.ultraWeekView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraWeekView1_MouseDown);
			// 
			// pnlAppuntamenti
			// 
			this.pnlAppuntamenti.AutoScroll = true;
			this.pnlAppuntamenti.BackColor = System.Drawing.Color.White;
			this.pnlAppuntamenti.Controls.Add(this.splitter2);
			this.pnlAppuntamenti.Controls.Add(this.ultraWeekView1);
			this.pnlAppuntamenti.Controls.Add(this.ultraMonthViewSingle1);
			this.pnlAppuntamenti.Controls.Add(this.ultraDayView1);
			this.pnlAppuntamenti.Controls.Add(this.ultraMonthViewMulti1);
			this.pnlAppuntamenti.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAppuntamenti.Location = new System.Drawing.Point(0, 0);
			this.pnlAppuntamenti.Name = "pnlAppuntamenti";
			this.pnlAppuntamenti.Size = new System.Drawing.Size(1064, 716);
			this.pnlAppuntamenti.TabIndex = 26;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter2.Location = new System.Drawing.Point(908, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(10, 716);
			this.splitter2.TabIndex = 21;
			this.splitter2.TabStop = false;
			// 
			// ultraMonthViewMulti1
			// 
			this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
			this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraMonthViewMulti1.Location = new System.Drawing.Point(918, 0);
			this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(1, 5);
			this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
			this.ultraMonthViewMulti1.Size = new System.Drawing.Size(146, 634);
			this.ultraMonthViewMulti1.TabIndex = 20;
			this.ultraMonthViewMulti1.WeekNumbersVisible = true;
			// 
			// ultraCalendarInfo1
			// 
			this.ultraCalendarInfo1.WeekRule = System.Globalization.CalendarWeekRule.FirstDay;
			this.ultraCalendarInfo1.AfterSelectedAppointmentsChange += new System.EventHandler(this.ultraCalendarInfo1_AfterSelectedAppointmentsChange);
			this.ultraCalendarInfo1.AfterAppointmentRemoved += new System.EventHandler(this.ultraCalendarInfo1_AfterAppointmentRemoved);
			// 
			// contextMenuCalendario
			// 
			this.contextMenuCalendario.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								   this.AddAppointmentMenu,
																								   this.EditAppointmentMenu,
																								   this.DeleteAppointmentMenu});
			// 
			// AddAppointmentMenu
			// 
			this.AddAppointmentMenu.Index = 0;
			this.AddAppointmentMenu.Text = "Add Appointment";
			this.AddAppointmentMenu.Click += new System.EventHandler(this.AddAppointmentMenu_Click);
			// 
			// EditAppointmentMenu
			// 
			this.EditAppointmentMenu.Index = 1;
			this.EditAppointmentMenu.Text = "Edit Appointment";
			this.EditAppointmentMenu.Click += new System.EventHandler(this.EditAppointmentMenu_Click);
			// 
			// DeleteAppointmentMenu
			// 
			this.DeleteAppointmentMenu.Index = 2;
			this.DeleteAppointmentMenu.Text = "Delete Appointment";
			this.DeleteAppointmentMenu.Click += new System.EventHandler(this.DeleteAppointmentMenu_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItem1,
																						 this.menuItem2,
																						 this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Add Appointment";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Edit Appointment";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "Delete Appointment";
			// 
			// frmCalendario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1064, 716);
			this.Controls.Add(this.pnlAppuntamenti);
			this.Name = "frmCalendario";
			this.Tag = "CAL";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCalendario_FormClosing);
			this.Load += new System.EventHandler(this.frmCalendario_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).EndInit();
			this.pnlAppuntamenti.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// These are the values ChangeView switches on. A value outside the four named ones matches
		/// no case and changes nothing.
		/// </summary>
		public enum ViewStyleEnum : int
		{
			Day,
			WorkWeek,
			Week,
			Month
		}
	}
}
