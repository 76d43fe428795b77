/*
 * Implements a borderless playback panel that slides out from the right edge of its owner window
 * and back again, holding transport buttons plus a time-search calendar and an event-search list.
 * OpenDrawer parks the form just inside the owner's right edge with its whole outline clipped
 * away. timerOpen then moves it 10 px per 10 ms tick while excludeRegion reveals only the part
 * past the owner's edge, and CloseDrawer runs the reverse with timerClose and hides the form at
 * the end. Every geometry helper reads Owner, so an owner must be set before the drawer moves. On
 * load the two button groups are filled, and every control except the two search-mode buttons is
 * disabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Weldavo
{
    /// <summary>
    /// PLAYBACK Container Class
    /// </summary>
    public class FormPlayback : Form
    {
        /// <summary>
        /// Holds the timers and tooltip created in InitializeComponent so that Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Timer control when open or close this form
        private System.Windows.Forms.Timer timerOpen;
        /// <summary>
        /// Both timers tick every 10 ms and step the form 10 px, and each drawer method stops the
        /// other timer first so only one moves the form at a time.
        /// </summary>
        private System.Windows.Forms.Timer timerClose;

        /// <summary>
        /// Together with the event list's paging, decides whether the event Next button is enabled
        /// in enableEventQueryButtons.
        /// </summary>
        private bool _hasNextEvents;

        /// <summary>
        /// Plays the same role for the event Previous button.
        /// </summary>
        private bool _hasPrevEvents;

        // Searching type button group which has two button.
        // If one button checked, otherbutton is checked false.
        internal Indigo.Controls.ImageRadioButtonGroup searchModeButtonGroup = new Indigo.Controls.ImageRadioButtonGroup();

        // Playback Controller which has three button.
        // If one button checked, otherbutton is checked false.
        internal Indigo.Controls.ImageRadioButtonGroup playButtonGroup = new Indigo.Controls.ImageRadioButtonGroup();

        internal Indigo.Controls.RecordingCalendar calendar;
        internal Indigo.Controls.ImageRadioButton rdoStop;
        internal Indigo.Controls.ImageRadioButton rdoPlay;
        internal Indigo.Controls.ImageButton btnBegin;
        internal Indigo.Controls.ImageButton btnPrevious;
        internal Indigo.Controls.ImageButton btnFastBackward;
        internal Indigo.Controls.ImageButton btnFastForward;
        internal Indigo.Controls.ImageButton btnNext;
        internal Indigo.Controls.ImageButton btnEnd;
        internal Indigo.Controls.ImageRadioButton rdoRewind;
        internal Indigo.Controls.ImageButton btnGoToTime;
        internal Indigo.Controls.ImageButton btnReload;
        internal Indigo.Controls.ImageButton btnEventQuery;
        internal Indigo.Controls.ImageButton btnEventQueryPrevious;
        internal Indigo.Controls.ImageButton btnEventQueryNext;
        internal Indigo.Controls.EventList eventList;
        internal Indigo.Controls.ImageRadioButton rdoTimeSearch;
        internal Indigo.Controls.ImageRadioButton rdoEventSearch;
        /// <summary>
        /// Outline of the drawer in client coordinates, built once in the constructor and reused on
        /// every animation tick to rebuild the clip region.
        /// </summary>
        private readonly System.Drawing.Point[] regionPoints;

        private ToolTip toolTip;

        /// <summary>
        /// Creator Function
        /// </summary>
        public FormPlayback()
        {
            // Runs first so the controls and timers exist before anything else touches them.
            InitializeComponent();

            // The points span exactly the 208 by 350 client size, with the right-hand corners
            // stepped into curves, and AddPolygon later closes the last point back to the first.
            regionPoints = new Point[]                        
                {
                new Point(0, 2),
                new Point(0, 348), 
                new Point(8, 348),                   
                new Point(9, 347),
                new Point(10, 348),
                new Point(10, 350),          
    			new Point(184, 350),          
				new Point(185, 349),
				new Point(187, 349),
				new Point(188, 348),
				new Point(190, 348),
				new Point(191, 347),
				new Point(192, 347),
				new Point(193, 346),
				new Point(194, 345),
				new Point(195, 345),
				new Point(196, 344),
				new Point(197, 343),
				new Point(198, 342),
				new Point(199, 341),
				new Point(200, 340),
				new Point(201, 339),
				new Point(202, 338),
				new Point(203, 337),
				new Point(203, 336),
				new Point(204, 335),
				new Point(205, 334),
				new Point(205, 333),
				new Point(206, 332),
				new Point(206, 330),
				new Point(207, 329),
				new Point(207, 327),
				new Point(208, 326),
                new Point(208, 23),
				new Point(207, 22),
				new Point(207, 20),
				new Point(206, 19),
				new Point(206, 17),
				new Point(205, 16),
				new Point(205, 15),
				new Point(204, 14),
				new Point(203, 13),
				new Point(203, 12),
				new Point(202, 11),
				new Point(201, 10),
				new Point(200, 9),
				new Point(199, 8),
				new Point(198, 7),
				new Point(197, 6),
				new Point(196, 5),
				new Point(195, 5),
				new Point(194, 4),
				new Point(193, 3),
				new Point(192, 3),
				new Point(191, 2),
				new Point(189, 2),
				new Point(188, 1),
				new Point(186, 1),
				new Point(185, 0),          
                new Point(10, 0),
                new Point(10, 1),
                new Point(9, 2)
                };
        }

        // Update all tooltip according to current language
        public void UpdateToolTip()
        {
            // Strings are looked up by key in the shared LanguageIdentifier instance, so calling
            // this again after a language switch relabels every tip.
            LanguageIdentifier lang = LanguageIdentifier.Instance;

            // ShowAlways lets tips appear even while this form is not the active window.
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(btnBegin, lang.String("IDS_GO_TO_BEGINNING"));
            toolTip.SetToolTip(btnPrevious, lang.String("IDS_STEP_PREVIOUS"));
            toolTip.SetToolTip(btnFastBackward, lang.String("IDS_RW"));
            toolTip.SetToolTip(btnFastForward, lang.String("IDS_FF"));
            toolTip.SetToolTip(btnNext, lang.String("IDS_STEP_NEXT"));
            toolTip.SetToolTip(btnEnd, lang.String("IDS_GO_TO_END"));
            toolTip.SetToolTip(rdoRewind, lang.String("IDS_REVERSE_PLAY"));
            toolTip.SetToolTip(rdoStop, lang.String("IDS_PAUSE"));
            toolTip.SetToolTip(rdoPlay, lang.String("IDS_PLAY"));           
            toolTip.SetToolTip(btnGoToTime, lang.String("IDS_GO_TO_TIME"));
            toolTip.SetToolTip(btnReload, lang.String("IDS_RELOAD"));
            toolTip.SetToolTip(btnEventQuery, lang.String("IDS_QUERY_EVENT"));
            toolTip.SetToolTip(btnEventQueryPrevious, lang.String("IDS_PREVIOUS"));            
            toolTip.SetToolTip(btnEventQueryNext, lang.String("IDS_NEXT"));
            toolTip.SetToolTip(rdoTimeSearch, lang.String("IDS_CALENDAR_SEARCH"));
            toolTip.SetToolTip(rdoEventSearch, lang.String("IDS_EVENT_SEARCH"));            
        }

        public void OpenDrawer()
        {
            // Clipping the full width before Show means the drawer first appears with nothing
            // visible, parked behind the owner's right edge.
            excludeRegion(this.Width);
            this.Location = new Point(startLocationX(), locationY());
            // Stopping a running close slide keeps the two timers from pulling the form in
            // opposite directions.
            timerClose.Stop();
            timerOpen.Start();
            this.Show();
        }

        public void CloseDrawer()
        {
            // The close slide starts from wherever the form is now, so a drawer interrupted while
            // opening slides back from that point.
            timerOpen.Stop();
            timerClose.Start();
        }

        public void EnableControls(bool enable)
        {
            EnableControls(enable, null);
        }

        /// <summary>
        /// Each direct child of the form gets enable, except the controls in exceptions, which get
        /// the opposite. For example, EnableControls(false, rdoTimeSearch) disables everything but
        /// rdoTimeSearch, while EnableControls(true, x) disables x. A null array, as the
        /// one-argument overload passes, treats every control alike.
        /// </summary>
        public void EnableControls(bool enable, params Control[] exceptions)
        {
            bool exceptable = false;

            foreach (Control control in Controls)
            {                
                 // Reset for each control so that a match does not carry over to the next one.
                 exceptable = false;

                if (exceptions != null)
                {
                    for (int i = 0; i < exceptions.Length; i++)
                    {
                        if (control == exceptions[i])
                        {
                            Console.WriteLine(exceptions[i].Name);
                            exceptable = true;
                            break;
                        }
                    }
                }

                control.Enabled = exceptable ? !enable : enable;
            }
        }

        public Control[] PlaybackButtons()
        {
            // Holds the ten transport controls, leaving out the search-mode, calendar and
            // event-query controls.
            Control[] result = new Control[10];
            result[0] = btnBegin;
            result[1] = btnEnd;
            result[2] = btnFastForward;
            result[3] = btnFastBackward;
            result[4] = btnGoToTime;
            result[5] = btnPrevious;
            result[6] = btnNext;
            result[7] = rdoPlay;
            result[8] = rdoStop;
            result[9] = rdoRewind;

            return result;
        }
        


        //
        // Properties
        //
        public PlaybackMode PlaybackMode
        {
            get
            {
                // Returns TimeLapse only when the time-search radio is checked; anything else,
                // including neither being checked, is reported as Event.
                if (rdoTimeSearch.Checked)
                {
                    return PlaybackMode.TimeLapse;
                }
                else
                {
                    return PlaybackMode.Event;
                }
            }
        }

        //
        // Methods
        //
        public void AddRecordingDates( DateTime[] dates)
        {
            calendar.AddRecordingDates(dates);
        }

        public void SelectDate(DateTime date)
        {
            calendar.SelectedDate = date;
        }

        private void enableEventQueryButtons(bool enable)
        {
            // Previous is enabled only when enable is true and either earlier events exist or the
            // list is past its first page; with enable true, no earlier events and page 2 showing,
            // it is enabled. Next mirrors this with later events and the last page.
            btnEventQueryPrevious.Enabled = enable && ( _hasPrevEvents || !eventList.FirstPage );
            btnEventQueryNext.Enabled = enable && (_hasNextEvents || !eventList.LastPage);
        }        

        private int ownerRight()
        {
            // Screen x of the owner's right edge, where the drawer's left edge rests when fully
            // open.
            return Owner.Location.X + Owner.Width; 
        }

        private int startLocationX()
        {
            // Left edge that puts the drawer's right edge on the owner's right edge; an owner at x
            // 100 with width 700 and a drawer width of 208 gives 592.
            return Owner.Location.X + Owner.Width - this.Width;
        }

        private int locationY()
        {
            // The drawer top is held a fixed 31 px below the owner's top on every move.
            return Owner.Location.Y + 31;
        }

        private void excludeRegion( int width )
        {
            // Each call builds a fresh region from the outline, then removes a strip from x 0 to
            // width across the full height. A width of 0 leaves the whole outline, and a width at
            // or above Width hides all of it.
            Region visible = createRegion(regionPoints);            
            visible.Exclude(new Rectangle(0, 0, width , this.Height));            
            this.Region = visible;
        }


        private Region createRegion(Point[] points)
        {
            // The region keeps its own copy of the outline, so the path goes at once.
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(points);

                return new Region(path);
            }
        }
        
        private void FormPlayback_Load(object sender, EventArgs e)
        {                       
            //
            // Initialize the state of controls.
            //
            searchModeButtonGroup.Add(rdoTimeSearch);
            searchModeButtonGroup.Add(rdoEventSearch);
            searchModeButtonGroup.ItemCheck +=new ItemCheckEventHandler(SearchModeButtonGroup_ItemCheck);
            // The handler is attached before Select(0) so that selecting time search can reach it
            // and set which search controls are visible.
            searchModeButtonGroup.Select(0);

            // Indices follow the Add order: play 0, rewind 1, stop 2.
            playButtonGroup.Add(rdoPlay);
            playButtonGroup.Add(rdoRewind);
            playButtonGroup.Add(rdoStop);            
            playButtonGroup.SelectWithoutEvent( 2 ); //  Stop

            // Leaves only the two search-mode buttons enabled.
            EnableControls(false, new Control[] { rdoTimeSearch, rdoEventSearch });
        }

        // When SearchMode button changed, other buttons are changed.
        private void SearchModeButtonGroup_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Index 0 is rdoTimeSearch and index 1 is rdoEventSearch, by the Add order in Load,
            // and each set of controls is shown only for its own mode.
            btnGoToTime.Visible = (e.Index == 0);
            btnReload.Visible = (e.Index == 0);
            calendar.Visible = (e.Index == 0);
            
            btnEventQuery.Visible = (e.Index == 1);
            btnEventQueryPrevious.Visible = (e.Index == 1);
            btnEventQueryNext.Visible = (e.Index == 1);
            eventList.Visible = (e.Index == 1);        
        }

        // Move this drawer to playback.
        private void timerClose_Tick(object sender, EventArgs e)
        {
            // With the owner's right edge at 800 and a width of 208, the drawer steps left from
            // 800 toward 592. When the step passes 592 it clamps, stops the timer and hides the
            // form, and the hidden width 800 minus X reaches 208, so nothing stays visible.
            int newLocation = this.Location.X - 10;
            if (newLocation < this.startLocationX())
            {
                newLocation = this.startLocationX();
                timerClose.Stop();
                this.Hide();
            }

            excludeRegion(ownerRight() - newLocation);
            this.Location = new Point(newLocation, locationY());
        }

        // Move this drawer back to right position.
        private void timerOpen_Tick(object sender, EventArgs e)
        {
            // Starting from 592, the ticks reach 602 through 792, then 802 exceeds 800 and clamps,
            // so the slide takes 21 ticks. The hidden width 800 minus X falls from 198 to 0, so
            // the drawer's right side emerges first.
            int newLocation = this.Location.X + 10;
            if (newLocation > this.ownerRight())
            {
                newLocation = this.ownerRight();
                timerOpen.Stop();
            }

            this.Location = new Point(newLocation, locationY());
            excludeRegion(ownerRight() - newLocation);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timers and tooltip in components are released only when disposing is true and
            // the container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlayback));
            this.timerOpen = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.btnReload = new Indigo.Controls.ImageButton();
            this.rdoPlay = new Indigo.Controls.ImageRadioButton();
            this.rdoStop = new Indigo.Controls.ImageRadioButton();
            this.rdoRewind = new Indigo.Controls.ImageRadioButton();
            this.calendar = new Indigo.Controls.RecordingCalendar();
            this.btnEventQueryNext = new Indigo.Controls.ImageButton();
            this.btnEventQueryPrevious = new Indigo.Controls.ImageButton();
            this.btnEnd = new Indigo.Controls.ImageButton();
            this.btnNext = new Indigo.Controls.ImageButton();
            this.btnFastForward = new Indigo.Controls.ImageButton();
            this.btnFastBackward = new Indigo.Controls.ImageButton();
            this.btnPrevious = new Indigo.Controls.ImageButton();
            this.btnBegin = new Indigo.Controls.ImageButton();
            this.btnGoToTime = new Indigo.Controls.ImageButton();
            this.rdoEventSearch = new Indigo.Controls.ImageRadioButton();
            this.rdoTimeSearch = new Indigo.Controls.ImageRadioButton();
            this.eventList = new Indigo.Controls.EventList();
            this.btnEventQuery = new Indigo.Controls.ImageButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // timerOpen
            // 
            this.timerOpen.Interval = 10;
            this.timerOpen.Tick += new System.EventHandler(this.timerOpen_Tick);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 10;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // btnReload
            // 
            this.btnReload.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnReload.DisabledImage")));
            this.btnReload.Location = new System.Drawing.Point(124, 50);
            this.btnReload.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnReload.MouseDownImage")));
            this.btnReload.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnReload.MouseOverImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnReload.NormalImage")));
            this.btnReload.Size = new System.Drawing.Size(24, 24);
            this.btnReload.TabIndex = 3;
            this.btnReload.Text = "imageButton2";
            this.btnReload.TimedDelayFilter = 0;
            // 
            // rdoPlay
            // 
            this.rdoPlay.Checked = false;
            this.rdoPlay.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rdoPlay.DisabledImage")));
            this.rdoPlay.Location = new System.Drawing.Point(123, 277);
            this.rdoPlay.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("rdoPlay.MouseDownImage")));
            this.rdoPlay.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("rdoPlay.MouseOverImage")));
            this.rdoPlay.Name = "rdoPlay";
            this.rdoPlay.NormalImage = ((System.Drawing.Image)(resources.GetObject("rdoPlay.NormalImage")));
            this.rdoPlay.Size = new System.Drawing.Size(32, 32);
            this.rdoPlay.TabIndex = 16;
            this.rdoPlay.Text = "imageRadioButton3";
            this.rdoPlay.TimedDelayFilter = 0;
            // 
            // rdoStop
            // 
            this.rdoStop.Checked = false;
            this.rdoStop.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rdoStop.DisabledImage")));
            this.rdoStop.Location = new System.Drawing.Point(91, 292);
            this.rdoStop.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("rdoStop.MouseDownImage")));
            this.rdoStop.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("rdoStop.MouseOverImage")));
            this.rdoStop.Name = "rdoStop";
            this.rdoStop.NormalImage = ((System.Drawing.Image)(resources.GetObject("rdoStop.NormalImage")));
            this.rdoStop.Size = new System.Drawing.Size(32, 32);
            this.rdoStop.TabIndex = 15;
            this.rdoStop.Text = "imageRadioButton2";
            this.rdoStop.TimedDelayFilter = 0;
            // 
            // rdoRewind
            // 
            this.rdoRewind.Checked = false;
            this.rdoRewind.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rdoRewind.DisabledImage")));
            this.rdoRewind.Location = new System.Drawing.Point(59, 277);
            this.rdoRewind.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("rdoRewind.MouseDownImage")));
            this.rdoRewind.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("rdoRewind.MouseOverImage")));
            this.rdoRewind.Name = "rdoRewind";
            this.rdoRewind.NormalImage = ((System.Drawing.Image)(resources.GetObject("rdoRewind.NormalImage")));
            this.rdoRewind.Size = new System.Drawing.Size(32, 32);
            this.rdoRewind.TabIndex = 14;
            this.rdoRewind.Text = "imageRadioButton1";
            this.rdoRewind.TimedDelayFilter = 0;
            // 
            // calendar
            // 
            this.calendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.calendar.CurrentDate = new System.DateTime(((long)(0)));
            this.calendar.DayOfWeekBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.calendar.Location = new System.Drawing.Point(34, 92);
            this.calendar.Name = "calendar";
            this.calendar.SelectedDate = new System.DateTime(((long)(0)));
            this.calendar.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.calendar.Size = new System.Drawing.Size(145, 133);
            this.calendar.TabIndex = 13;
            this.calendar.Text = "recordingCalendar1";
            this.calendar.YearMonthBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            // 
            // btnEventQueryNext
            // 
            this.btnEventQueryNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryNext.DisabledImage")));
            this.btnEventQueryNext.Location = new System.Drawing.Point(138, 50);
            this.btnEventQueryNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryNext.MouseDownImage")));
            this.btnEventQueryNext.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryNext.MouseOverImage")));
            this.btnEventQueryNext.Name = "btnEventQueryNext";
            this.btnEventQueryNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryNext.NormalImage")));
            this.btnEventQueryNext.Size = new System.Drawing.Size(24, 24);
            this.btnEventQueryNext.TabIndex = 12;
            this.btnEventQueryNext.Text = "imageButton2";
            this.btnEventQueryNext.TimedDelayFilter = 0;
            // 
            // btnEventQueryPrevious
            // 
            this.btnEventQueryPrevious.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryPrevious.DisabledImage")));
            this.btnEventQueryPrevious.Location = new System.Drawing.Point(95, 50);
            this.btnEventQueryPrevious.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryPrevious.MouseDownImage")));
            this.btnEventQueryPrevious.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryPrevious.MouseOverImage")));
            this.btnEventQueryPrevious.Name = "btnEventQueryPrevious";
            this.btnEventQueryPrevious.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEventQueryPrevious.NormalImage")));
            this.btnEventQueryPrevious.Size = new System.Drawing.Size(24, 24);
            this.btnEventQueryPrevious.TabIndex = 11;
            this.btnEventQueryPrevious.Text = "imageButton1";
            this.btnEventQueryPrevious.TimedDelayFilter = 0;
            // 
            // btnEnd
            // 
            this.btnEnd.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.DisabledImage")));
            this.btnEnd.Location = new System.Drawing.Point(158, 309);
            this.btnEnd.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.MouseDownImage")));
            this.btnEnd.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.MouseOverImage")));
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.NormalImage")));
            this.btnEnd.Size = new System.Drawing.Size(32, 32);
            this.btnEnd.TabIndex = 9;
            this.btnEnd.Text = "imageButton6";
            this.btnEnd.TimedDelayFilter = 0;
            // 
            // btnNext
            // 
            this.btnNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DisabledImage")));
            this.btnNext.Location = new System.Drawing.Point(123, 309);
            this.btnNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnNext.MouseDownImage")));
            this.btnNext.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnNext.MouseOverImage")));
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnNext.NormalImage")));
            this.btnNext.Size = new System.Drawing.Size(32, 32);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "imageButton5";
            this.btnNext.TimedDelayFilter = 0;
            // 
            // btnFastForward
            // 
            this.btnFastForward.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnFastForward.DisabledImage")));
            this.btnFastForward.Location = new System.Drawing.Point(158, 277);
            this.btnFastForward.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFastForward.MouseDownImage")));
            this.btnFastForward.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnFastForward.MouseOverImage")));
            this.btnFastForward.Name = "btnFastForward";
            this.btnFastForward.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnFastForward.NormalImage")));
            this.btnFastForward.Size = new System.Drawing.Size(32, 32);
            this.btnFastForward.TabIndex = 7;
            this.btnFastForward.Text = "imageButton4";
            this.btnFastForward.TimedDelayFilter = 0;
            // 
            // btnFastBackward
            // 
            this.btnFastBackward.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnFastBackward.DisabledImage")));
            this.btnFastBackward.Location = new System.Drawing.Point(24, 277);
            this.btnFastBackward.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFastBackward.MouseDownImage")));
            this.btnFastBackward.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnFastBackward.MouseOverImage")));
            this.btnFastBackward.Name = "btnFastBackward";
            this.btnFastBackward.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnFastBackward.NormalImage")));
            this.btnFastBackward.Size = new System.Drawing.Size(32, 32);
            this.btnFastBackward.TabIndex = 6;
            this.btnFastBackward.Text = "imageButton3";
            this.btnFastBackward.TimedDelayFilter = 0;
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.DisabledImage")));
            this.btnPrevious.Location = new System.Drawing.Point(59, 309);
            this.btnPrevious.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.MouseDownImage")));
            this.btnPrevious.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.MouseOverImage")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.NormalImage")));
            this.btnPrevious.Size = new System.Drawing.Size(32, 32);
            this.btnPrevious.TabIndex = 5;
            this.btnPrevious.Text = "imageButton2";
            this.btnPrevious.TimedDelayFilter = 0;
            // 
            // btnBegin
            // 
            this.btnBegin.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBegin.DisabledImage")));
            this.btnBegin.Location = new System.Drawing.Point(24, 309);
            this.btnBegin.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnBegin.MouseDownImage")));
            this.btnBegin.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnBegin.MouseOverImage")));
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnBegin.NormalImage")));
            this.btnBegin.Size = new System.Drawing.Size(32, 32);
            this.btnBegin.TabIndex = 4;
            this.btnBegin.Text = "imageButton1";
            this.btnBegin.TimedDelayFilter = 0;
            // 
            // btnGoToTime
            // 
            this.btnGoToTime.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnGoToTime.DisabledImage")));
            this.btnGoToTime.Location = new System.Drawing.Point(58, 50);
            this.btnGoToTime.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnGoToTime.MouseDownImage")));
            this.btnGoToTime.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnGoToTime.MouseOverImage")));
            this.btnGoToTime.Name = "btnGoToTime";
            this.btnGoToTime.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGoToTime.NormalImage")));
            this.btnGoToTime.Size = new System.Drawing.Size(24, 24);
            this.btnGoToTime.TabIndex = 2;
            this.btnGoToTime.Text = "imageButton1";
            this.btnGoToTime.TimedDelayFilter = 0;
            // 
            // rdoEventSearch
            // 
            this.rdoEventSearch.Checked = false;
            this.rdoEventSearch.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rdoEventSearch.DisabledImage")));
            this.rdoEventSearch.Location = new System.Drawing.Point(85, 11);
            this.rdoEventSearch.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("rdoEventSearch.MouseDownImage")));
            this.rdoEventSearch.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("rdoEventSearch.MouseOverImage")));
            this.rdoEventSearch.Name = "rdoEventSearch";
            this.rdoEventSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("rdoEventSearch.NormalImage")));
            this.rdoEventSearch.Size = new System.Drawing.Size(66, 36);
            this.rdoEventSearch.TabIndex = 1;
            this.rdoEventSearch.Text = "imageRadioButton1";
            this.rdoEventSearch.TimedDelayFilter = 0;
            // 
            // rdoTimeSearch
            // 
            this.rdoTimeSearch.Checked = true;
            this.rdoTimeSearch.DisabledImage = ((System.Drawing.Image)(resources.GetObject("rdoTimeSearch.DisabledImage")));
            this.rdoTimeSearch.Location = new System.Drawing.Point(18, 11);
            this.rdoTimeSearch.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("rdoTimeSearch.MouseDownImage")));
            this.rdoTimeSearch.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("rdoTimeSearch.MouseOverImage")));
            this.rdoTimeSearch.Name = "rdoTimeSearch";
            this.rdoTimeSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("rdoTimeSearch.NormalImage")));
            this.rdoTimeSearch.Size = new System.Drawing.Size(66, 36);
            this.rdoTimeSearch.TabIndex = 0;
            this.rdoTimeSearch.Text = "imageRadioButton1";
            this.rdoTimeSearch.TimedDelayFilter = 0;
            // 
            // eventList
            // 
            this.eventList.AlarmInImage = ((System.Drawing.Image)(resources.GetObject("eventList.AlarmInImage")));
            this.eventList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.eventList.CurrentPage = 0;
            this.eventList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventList.ForeColor = System.Drawing.Color.White;
            this.eventList.Location = new System.Drawing.Point(31, 94);
            this.eventList.MotionImage = ((System.Drawing.Image)(resources.GetObject("eventList.MotionImage")));
            this.eventList.Name = "eventList";
            this.eventList.PanicImage = ((System.Drawing.Image)(resources.GetObject("eventList.PanicImage")));
            this.eventList.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.eventList.Size = new System.Drawing.Size(156, 150);
            this.eventList.TabIndex = 17;
            this.eventList.Text = "eventList1";
            this.eventList.TextInImage = ((System.Drawing.Image)(resources.GetObject("eventList.TextInImage")));
            this.eventList.VideoLossImage = ((System.Drawing.Image)(resources.GetObject("eventList.VideoLossImage")));
            // 
            // btnEventQuery
            // 
            this.btnEventQuery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEventQuery.DisabledImage")));
            this.btnEventQuery.Location = new System.Drawing.Point(50, 50);
            this.btnEventQuery.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnEventQuery.MouseDownImage")));
            this.btnEventQuery.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnEventQuery.MouseOverImage")));
            this.btnEventQuery.Name = "btnEventQuery";
            this.btnEventQuery.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEventQuery.NormalImage")));
            this.btnEventQuery.Size = new System.Drawing.Size(24, 24);
            this.btnEventQuery.TabIndex = 10;
            this.btnEventQuery.Text = "imageButton1";
            this.btnEventQuery.TimedDelayFilter = 0;
            // 
            // FormPlayback
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(208, 350);
            this.ControlBox = false;
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.rdoPlay);
            this.Controls.Add(this.rdoStop);
            this.Controls.Add(this.rdoRewind);
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.btnEventQueryNext);
            this.Controls.Add(this.btnEventQueryPrevious);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFastForward);
            this.Controls.Add(this.btnFastBackward);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.btnGoToTime);
            this.Controls.Add(this.rdoEventSearch);
            this.Controls.Add(this.rdoTimeSearch);
            this.Controls.Add(this.eventList);
            this.Controls.Add(this.btnEventQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPlayback";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormPlayback";
            this.Load += new System.EventHandler(this.FormPlayback_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
