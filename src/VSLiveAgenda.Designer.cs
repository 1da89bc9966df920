namespace Demo.C1Schedule
{
	partial class VSLiveAgenda
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VSLiveAgenda));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.c1NavBar1 = new C1.Win.C1Command.C1NavBar();
			this.c1NavBarPanel1 = new C1.Win.C1Command.C1NavBarPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.radioButtonMonth = new System.Windows.Forms.RadioButton();
			this.radioButtonWeek = new System.Windows.Forms.RadioButton();
			this.radioButtonDay = new System.Windows.Forms.RadioButton();
			this.c1NavBarSectionHeader3 = new C1.Win.C1Command.C1NavBarSectionHeader();
			this.c1NavBarPanel3 = new C1.Win.C1Command.C1NavBarPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1NavBarSectionHeader2 = new C1.Win.C1Command.C1NavBarSectionHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.c1Calendar1 = new C1.Win.C1Schedule.C1Calendar();
			this.c1ScheduleSessions = new C1.Win.C1Schedule.C1Schedule();
			this.c1NavBarSectionHeader1 = new C1.Win.C1Command.C1NavBarSectionHeader();
			this.c1NavBarPanel2 = new C1.Win.C1Command.C1NavBarPanel();
			this.c1ScheduleSpeakers = new C1.Win.C1Schedule.C1Schedule();
			this.c1ScheduleAgenda = new C1.Win.C1Schedule.C1Schedule();
			this.agenda = new Agenda();
			this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).BeginInit();
			this.c1NavBar1.SuspendLayout();
			this.c1NavBarPanel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.c1NavBarPanel3.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.AppointmentStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.CategoryStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.ContactStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.LabelStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.ResourceStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.StatusStorage)).BeginInit();
			this.c1NavBarPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.AppointmentStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.CategoryStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.ContactStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.LabelStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.ResourceStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.StatusStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.AppointmentStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.CategoryStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.ContactStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.LabelStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.ResourceStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.StatusStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.agenda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.c1NavBar1);
			this.splitContainer1.Panel2.Controls.Add(this.c1ScheduleSpeakers);
			this.splitContainer1.Panel2.Controls.Add(this.c1ScheduleAgenda);
			this.splitContainer1.Panel2.Controls.Add(this.c1ScheduleSessions);
			this.splitContainer1.Size = new System.Drawing.Size(792, 506);
			this.splitContainer1.SplitterDistance = 204;
			this.splitContainer1.TabIndex = 0;
			// 
			// c1NavBar1
			// 
			this.c1NavBar1.Controls.Add(this.c1NavBarPanel1);
			this.c1NavBar1.Controls.Add(this.c1NavBarPanel3);
			this.c1NavBar1.Controls.Add(this.c1NavBarPanel2);
			this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBar1.Name = "c1NavBar1";
			this.c1NavBar1.Size = new System.Drawing.Size(204, 506);
			this.c1NavBar1.StackButtonCount = 0;
			this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
			this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
			this.c1NavBar1.SelectedPanelChanged += new System.EventHandler(this.c1NavBar1_SelectedPanelChanged);
			// 
			// c1NavBarPanel1
			// 
			this.c1NavBarPanel1.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.c1NavBarPanel1.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.c1NavBarPanel1.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
			this.c1NavBarPanel1.Button.Text = "Conference Agenda";
			this.c1NavBarPanel1.Controls.Add(this.panel3);
			this.c1NavBarPanel1.Controls.Add(this.c1NavBarSectionHeader3);
			this.c1NavBarPanel1.ID = 1;
			this.c1NavBarPanel1.Name = "c1NavBarPanel1";
			this.c1NavBarPanel1.Size = new System.Drawing.Size(202, 440);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Window;
			this.panel3.Controls.Add(this.radioButtonMonth);
			this.panel3.Controls.Add(this.radioButtonWeek);
			this.panel3.Controls.Add(this.radioButtonDay);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 19);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(202, 421);
			this.panel3.TabIndex = 1;
			// 
			// radioButtonMonth
			// 
			this.radioButtonMonth.AutoSize = true;
			this.radioButtonMonth.Location = new System.Drawing.Point(11, 52);
			this.radioButtonMonth.Name = "radioButtonMonth";
			this.radioButtonMonth.Size = new System.Drawing.Size(55, 17);
			this.radioButtonMonth.TabIndex = 3;
			this.radioButtonMonth.Text = "Month";
			this.radioButtonMonth.UseVisualStyleBackColor = true;
			this.radioButtonMonth.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonWeek
			// 
			this.radioButtonWeek.AutoSize = true;
			this.radioButtonWeek.Checked = true;
			this.radioButtonWeek.Location = new System.Drawing.Point(11, 29);
			this.radioButtonWeek.Name = "radioButtonWeek";
			this.radioButtonWeek.Size = new System.Drawing.Size(52, 17);
			this.radioButtonWeek.TabIndex = 1;
			this.radioButtonWeek.TabStop = true;
			this.radioButtonWeek.Text = "Week";
			this.radioButtonWeek.UseVisualStyleBackColor = true;
			this.radioButtonWeek.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonDay
			// 
			this.radioButtonDay.AutoSize = true;
			this.radioButtonDay.Location = new System.Drawing.Point(11, 6);
			this.radioButtonDay.Name = "radioButtonDay";
			this.radioButtonDay.Size = new System.Drawing.Size(44, 17);
			this.radioButtonDay.TabIndex = 0;
			this.radioButtonDay.Text = "Day";
			this.radioButtonDay.UseVisualStyleBackColor = true;
			this.radioButtonDay.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// c1NavBarSectionHeader3
			// 
			this.c1NavBarSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1NavBarSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.c1NavBarSectionHeader3.Name = "c1NavBarSectionHeader3";
			this.c1NavBarSectionHeader3.Size = new System.Drawing.Size(202, 19);
			this.c1NavBarSectionHeader3.Text = "Views";
			// 
			// c1NavBarPanel3
			// 
			this.c1NavBarPanel3.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.c1NavBarPanel3.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.c1NavBarPanel3.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage1")));
			this.c1NavBarPanel3.Button.Text = "Sessions";
			this.c1NavBarPanel3.Controls.Add(this.panel2);
			this.c1NavBarPanel3.Controls.Add(this.c1NavBarSectionHeader2);
			this.c1NavBarPanel3.Controls.Add(this.panel1);
			this.c1NavBarPanel3.Controls.Add(this.c1NavBarSectionHeader1);
			this.c1NavBarPanel3.ID = 3;
			this.c1NavBarPanel3.Name = "c1NavBarPanel3";
			this.c1NavBarPanel3.Size = new System.Drawing.Size(202, 440);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.c1FlexGrid1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 170);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(202, 270);
			this.panel2.TabIndex = 3;
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
			this.c1FlexGrid1.ColumnInfo = "2,0,0,0,0,90,Columns:0{Width:24;Style:\"DataType:System.Boolean;TextAlign:LeftCenter;ImageAlign:CenterCenter;\";}\t1{Width:128;Name:\"Name\";Style:\"TextAlign:GeneralCenter;\";}\t";
			this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.DefaultSize = 18;
			this.c1FlexGrid1.Rows.Fixed = 0;
			this.c1FlexGrid1.Size = new System.Drawing.Size(202, 270);
			this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
			this.c1FlexGrid1.TabIndex = 0;
			this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Black;
			this.c1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGrid1_OwnerDrawCell);
			this.c1FlexGrid1.Click += new System.EventHandler(this.c1FlexGrid1_Click);
			this.c1FlexGrid1.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_CellChanged);
			this.c1FlexGrid1.MouseHoverCell += new System.EventHandler(this.c1FlexGrid1_MouseHoverCell);
			// 
			// c1NavBarSectionHeader2
			// 
			this.c1NavBarSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1NavBarSectionHeader2.Location = new System.Drawing.Point(0, 151);
			this.c1NavBarSectionHeader2.Name = "c1NavBarSectionHeader2";
			this.c1NavBarSectionHeader2.Size = new System.Drawing.Size(202, 19);
			this.c1NavBarSectionHeader2.Text = "Tracks";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.c1Calendar1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(202, 132);
			this.panel1.TabIndex = 1;
			// 
			// c1Calendar1
			// 
			this.c1Calendar1.BoldedDates = new System.DateTime[0];
			this.c1Calendar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.c1Calendar1.Cursor = System.Windows.Forms.Cursors.Default;
			this.c1Calendar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1Calendar1.Location = new System.Drawing.Point(0, 0);
			this.c1Calendar1.Name = "c1Calendar1";
			this.c1Calendar1.Schedule = this.c1ScheduleSessions;
			this.c1Calendar1.ShowWeekNumbers = false;
			this.c1Calendar1.Size = new System.Drawing.Size(202, 200);
			this.c1Calendar1.TabIndex = 2;
			this.c1Calendar1.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2007Black;
			// 
			// c1ScheduleSessions
			// 
			this.c1ScheduleSessions.CalendarInfo.DateFormatString = "M/d/yyyy";
			this.c1ScheduleSessions.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
			this.c1ScheduleSessions.CalendarInfo.FirstDate = new System.DateTime(2007, 3, 25, 0, 0, 0, 0);
			this.c1ScheduleSessions.CalendarInfo.LastDate = new System.DateTime(2007, 3, 30, 0, 0, 0, 0);
			this.c1ScheduleSessions.CalendarInfo.StartDayTime = System.TimeSpan.Parse("09:00:00");
			this.c1ScheduleSessions.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
			this.c1ScheduleSessions.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
			this.c1ScheduleSessions.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
				System.DayOfWeek.Monday,
				System.DayOfWeek.Tuesday,
				System.DayOfWeek.Wednesday,
				System.DayOfWeek.Thursday,
				System.DayOfWeek.Friday});
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.DataMember = "Sessions";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.DataSource = this.agenda;
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.AppointmentProperties.MappingName = "Properties";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.Body.MappingName = "Body";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.End.MappingName = "End";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.Location.MappingName = "Location";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.Start.MappingName = "Start";
			this.c1ScheduleSessions.DataStorage.AppointmentStorage.Mappings.Subject.MappingName = "Subject";
			this.c1ScheduleSessions.DataStorage.CategoryStorage.DataMember = "Categories";
			this.c1ScheduleSessions.DataStorage.CategoryStorage.DataSource = this.agenda;
			this.c1ScheduleSessions.DataStorage.CategoryStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSessions.DataStorage.ContactStorage.DataMember = "Speakers";
			this.c1ScheduleSessions.DataStorage.ContactStorage.DataSource = this.agenda;
			this.c1ScheduleSessions.DataStorage.ContactStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSessions.DataStorage.LabelStorage.DataMember = "Labels";
			this.c1ScheduleSessions.DataStorage.LabelStorage.DataSource = this.agenda;
			this.c1ScheduleSessions.DataStorage.LabelStorage.Mappings.ColorMapping.MappingName = "Color";
			this.c1ScheduleSessions.DataStorage.LabelStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSessions.EditOptions = C1.Win.C1Schedule.EditOptions.ShowAppointmentArrows | C1.Win.C1Schedule.EditOptions.AllowAppointmentEdit | C1.Win.C1Schedule.EditOptions.AllowAppointmentCreate;
			this.c1ScheduleSessions.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
			this.c1ScheduleSessions.Location = new System.Drawing.Point(3, 183);
			this.c1ScheduleSessions.Name = "c1ScheduleSessions";
			this.c1ScheduleSessions.ShowWorkTimeOnly = true;
			this.c1ScheduleSessions.Size = new System.Drawing.Size(591, 200);
			this.c1ScheduleSessions.TabIndex = 0;
			this.c1ScheduleSessions.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2007Black;
			// 
			// c1NavBarSectionHeader1
			// 
			this.c1NavBarSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1NavBarSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBarSectionHeader1.Name = "c1NavBarSectionHeader1";
			this.c1NavBarSectionHeader1.Size = new System.Drawing.Size(202, 19);
			this.c1NavBarSectionHeader1.Text = "Calendar";
			// 
			// c1NavBarPanel2
			// 
			this.c1NavBarPanel2.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
			this.c1NavBarPanel2.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.c1NavBarPanel2.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage2")));
			this.c1NavBarPanel2.Button.Text = "Speakers";
			this.c1NavBarPanel2.Controls.Add(this.c1TrueDBGrid1);
			this.c1NavBarPanel2.ID = 2;
			this.c1NavBarPanel2.Name = "c1NavBarPanel2";
			this.c1NavBarPanel2.Size = new System.Drawing.Size(202, 440);
			// 
			// c1ScheduleSpeakers
			// 
			this.c1ScheduleSpeakers.CalendarInfo.DateFormatString = "M/d/yyyy";
			this.c1ScheduleSpeakers.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
			this.c1ScheduleSpeakers.CalendarInfo.FirstDate = new System.DateTime(2007, 3, 25, 0, 0, 0, 0);
			this.c1ScheduleSpeakers.CalendarInfo.LastDate = new System.DateTime(2007, 3, 31, 0, 0, 0, 0);
			this.c1ScheduleSpeakers.CalendarInfo.StartDayTime = System.TimeSpan.Parse("09:00:00");
			this.c1ScheduleSpeakers.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
			this.c1ScheduleSpeakers.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
			this.c1ScheduleSpeakers.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
				System.DayOfWeek.Monday,
				System.DayOfWeek.Tuesday,
				System.DayOfWeek.Wednesday,
				System.DayOfWeek.Thursday,
				System.DayOfWeek.Friday});
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.DataMember = "Sessions";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.DataSource = this.agenda;
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.AppointmentProperties.MappingName = "Properties";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.Body.MappingName = "Body";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.End.MappingName = "End";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.Location.MappingName = "Location";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.Start.MappingName = "Start";
			this.c1ScheduleSpeakers.DataStorage.AppointmentStorage.Mappings.Subject.MappingName = "Subject";
			this.c1ScheduleSpeakers.DataStorage.CategoryStorage.DataMember = "Categories";
			this.c1ScheduleSpeakers.DataStorage.CategoryStorage.DataSource = this.agenda;
			this.c1ScheduleSpeakers.DataStorage.CategoryStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSpeakers.DataStorage.ContactStorage.DataMember = "Speakers";
			this.c1ScheduleSpeakers.DataStorage.ContactStorage.DataSource = this.agenda;
			this.c1ScheduleSpeakers.DataStorage.ContactStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSpeakers.DataStorage.LabelStorage.DataMember = "Labels";
			this.c1ScheduleSpeakers.DataStorage.LabelStorage.DataSource = this.agenda;
			this.c1ScheduleSpeakers.DataStorage.LabelStorage.Mappings.ColorMapping.MappingName = "Color";
			this.c1ScheduleSpeakers.DataStorage.LabelStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleSpeakers.EditOptions = C1.Win.C1Schedule.EditOptions.ShowAppointmentArrows | C1.Win.C1Schedule.EditOptions.AllowAppointmentEdit | C1.Win.C1Schedule.EditOptions.AllowAppointmentCreate;
			this.c1ScheduleSpeakers.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
			this.c1ScheduleSpeakers.Location = new System.Drawing.Point(3, 389);
			this.c1ScheduleSpeakers.Name = "c1ScheduleSpeakers";
			this.c1ScheduleSpeakers.ShowWorkTimeOnly = true;
			this.c1ScheduleSpeakers.Size = new System.Drawing.Size(591, 200);
			this.c1ScheduleSpeakers.TabIndex = 2;
			this.c1ScheduleSpeakers.ViewType = C1.Win.C1Schedule.ScheduleViewEnum.WeekView;
			this.c1ScheduleSpeakers.Visible = false;
			this.c1ScheduleSpeakers.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2007Black;
			// 
			// c1ScheduleAgenda
			// 
			this.c1ScheduleAgenda.CalendarInfo.DateFormatString = "M/d/yyyy";
			this.c1ScheduleAgenda.CalendarInfo.EndDayTime = System.TimeSpan.Parse("18:00:00");
			this.c1ScheduleAgenda.CalendarInfo.FirstDate = new System.DateTime(2006, 3, 25, 0, 0, 0, 0);
			this.c1ScheduleAgenda.CalendarInfo.LastDate = new System.DateTime(2008, 3, 31, 0, 0, 0, 0);
			this.c1ScheduleAgenda.CalendarInfo.StartDayTime = System.TimeSpan.Parse("09:00:00");
			this.c1ScheduleAgenda.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
			this.c1ScheduleAgenda.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
			this.c1ScheduleAgenda.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
				System.DayOfWeek.Monday,
				System.DayOfWeek.Tuesday,
				System.DayOfWeek.Wednesday,
				System.DayOfWeek.Thursday,
				System.DayOfWeek.Friday});
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.DataMember = "Conference";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.DataSource = this.agenda;
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.AppointmentProperties.MappingName = "Properties";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.Body.MappingName = "Body";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.End.MappingName = "End";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.Location.MappingName = "Location";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.Start.MappingName = "Start";
			this.c1ScheduleAgenda.DataStorage.AppointmentStorage.Mappings.Subject.MappingName = "Subject";
			this.c1ScheduleAgenda.DataStorage.LabelStorage.DataMember = "Labels";
			this.c1ScheduleAgenda.DataStorage.LabelStorage.DataSource = this.agenda;
			this.c1ScheduleAgenda.DataStorage.LabelStorage.Mappings.ColorMapping.MappingName = "Color";
			this.c1ScheduleAgenda.DataStorage.LabelStorage.Mappings.TextMapping.MappingName = "Name";
			this.c1ScheduleAgenda.EditOptions = C1.Win.C1Schedule.EditOptions.ShowAppointmentArrows | C1.Win.C1Schedule.EditOptions.AllowAppointmentEdit | C1.Win.C1Schedule.EditOptions.AllowAppointmentCreate;
			this.c1ScheduleAgenda.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
			this.c1ScheduleAgenda.Location = new System.Drawing.Point(0, 0);
			this.c1ScheduleAgenda.Name = "c1ScheduleAgenda";
			this.c1ScheduleAgenda.ShowWorkTimeOnly = true;
			this.c1ScheduleAgenda.Size = new System.Drawing.Size(591, 183);
			this.c1ScheduleAgenda.TabIndex = 1;
			this.c1ScheduleAgenda.ViewType = C1.Win.C1Schedule.ScheduleViewEnum.WeekView;
			this.c1ScheduleAgenda.Visible = false;
			this.c1ScheduleAgenda.VisualStyle = C1.Win.C1Schedule.UI.VisualStyle.Office2007Black;
			this.c1ScheduleAgenda.WeekViewStyle = C1.Win.C1Schedule.WeekViewStyleEnum.Outlook2003;
			this.c1ScheduleAgenda.SelectionChanged += new System.EventHandler<C1.Win.C1Schedule.SelectionChangedEventArgs>(this.c1ScheduleAgenda_SelectionChanged);
			// 
			// agenda
			// 
			this.agenda.Position = 0;
			// 
			// c1TrueDBGrid1
			// 
			this.c1TrueDBGrid1.AllowUpdate = false;
			this.c1TrueDBGrid1.CaptionHeight = 17;
			this.c1TrueDBGrid1.ColumnHeaders = false;
			this.c1TrueDBGrid1.DataMember = "Speakers";
			this.c1TrueDBGrid1.DataSource = this.agenda;
			this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
			this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1TrueDBGrid1.ExtendRightColumn = true;
			this.c1TrueDBGrid1.GroupByAreaVisible = false;
			this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
			this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
			this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 0);
			this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
			this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
			this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
			this.c1TrueDBGrid1.RecordSelectors = false;
			this.c1TrueDBGrid1.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.c1TrueDBGrid1.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.None;
			this.c1TrueDBGrid1.RowHeight = 15;
			this.c1TrueDBGrid1.Size = new System.Drawing.Size(202, 440);
			this.c1TrueDBGrid1.TabIndex = 0;
			this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
			this.c1TrueDBGrid1.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
			this.c1TrueDBGrid1.FormatText += new C1.Win.C1TrueDBGrid.FormatTextEventHandler(this.c1TrueDBGrid1_FormatText);
			this.c1TrueDBGrid1.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.c1TrueDBGrid1_RowColChange);
			this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
			// 
			// VSLiveAgenda
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 506);
			this.Controls.Add(this.splitContainer1);
			this.Name = "VSLiveAgenda";
			this.Text = "VSLive! San Francisco 2007";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
			this.c1NavBar1.ResumeLayout(false);
			this.c1NavBarPanel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.c1NavBarPanel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.AppointmentStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.CategoryStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.ContactStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.LabelStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.ResourceStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions.DataStorage.StatusStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSessions)).EndInit();
			this.c1NavBarPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.AppointmentStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.CategoryStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.ContactStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.LabelStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.ResourceStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers.DataStorage.StatusStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleSpeakers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.AppointmentStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.CategoryStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.ContactStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.LabelStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.ResourceStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda.DataStorage.StatusStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ScheduleAgenda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.agenda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private C1.Win.C1Schedule.C1Schedule c1ScheduleSessions;
		private Agenda agenda;
		private C1.Win.C1Command.C1NavBar c1NavBar1;
		private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel3;
		private System.Windows.Forms.Panel panel1;
		private C1.Win.C1Schedule.C1Calendar c1Calendar1;
		private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader1;
		private System.Windows.Forms.Panel panel2;
		private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader2;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
		private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel1;
		private C1.Win.C1Schedule.C1Schedule c1ScheduleAgenda;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton radioButtonDay;
		private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader3;
		private System.Windows.Forms.RadioButton radioButtonMonth;
		private System.Windows.Forms.RadioButton radioButtonWeek;
		private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel2;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
		private C1.Win.C1Schedule.C1Schedule c1ScheduleSpeakers;
		private bool _changing;
	}
}
