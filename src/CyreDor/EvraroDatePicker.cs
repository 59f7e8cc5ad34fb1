/*
 * Renders a date as one line of text with an optional calendar icon, and opens a drop-down that
 * hosts a date editor or any other control. InitTimeControl or the DropDownControl setter must run
 * before the drop-down can show. AssignControl passes the control through PrepareDropDown, wraps
 * the result in a ToolStripControlHost and adds it to a ToolStripDropDown. A left press caught in
 * WndProc toggles the drop-down through AutoDropDown, and timestamps taken on close and focus loss
 * block an immediate reopen. Changes in the built-in EvraroDateTimeView are copied into Value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CyreDor.Base;

namespace CyreDor
{
    public class EvraroDatePicker : ContainerView
    {
        /// <summary>
        /// Time of the last ShowDropDown. It is static and so shared by every picker: a reflected
        /// CBN_CLOSEUP hides the drop-down only when more than a second has passed since any picker
        /// last opened one.
        /// </summary>
        private static DateTime m_sShowTime = DateTime.Now;

        public event EventHandler SelectedValueChanged;

        #region DropDown actions
        private int dropDownWidth = 120;
        private int dropDownHeight = 60;
        protected bool mouseHover = false;
        protected bool isFocused = false;
        #endregion

        private DateTime value = DateTime.Now;
        /// <summary>
        /// When true, DrawRows shows emptyText instead of the date and the icon draws no day
        /// number; the stored value is kept.
        /// </summary>
        private bool emptyValue = false;
        private string emptyText = "设置日期";
        private bool showImage = true;
        private bool showYear = false;
        private bool showMonthAndDay = true;
        private bool showHour = true;
        private bool showDistance = true;
        protected EvraroDateTimeView dateTimeView = null; 

        public EvraroDatePicker()
            : base()
        {
            BackColor = SystemColors.Window;
            borderstyle = BorderStyle.None;
            ForeColor = Color.DimGray;
            Size = new Size(150, 32);

            // Gives DropSize its 120 × 60 default. The mode starts at UseControlSize, so this size
            // applies only after DropDownSizeMode is switched to UseDropDownSize.
            m_sizeCombo = new Size(dropDownWidth, dropDownHeight);
            // Records the close time so that AutoDropDown does not reopen within 50 ms of it.
            m_dropDown.Closing += new ToolStripDropDownClosingEventHandler(m_dropDown_Closing);
        }

        #region public void InitTimeControl()
        /// <summary>
        /// Creates a new EvraroDateTimeView on each call, hosts it through the DropDownControl
        /// setter and subscribes to its changes; UpdateDropDownHost disposes any view hosted
        /// before.
        /// </summary>
        public void InitTimeControl()
        {
            dateTimeView = new EvraroDateTimeView();
            this.DropDownControl = dateTimeView;
            dateTimeView.DateValueChanged += new EvraroDateTimeView.DateTimeChangeEventHandler(dateTimeView_DateValueChanged);
        }

        /// <summary>
        /// Hosts the control without subscribing to it, so choices made in it leave Value unchanged
        /// unless the caller sets Value.
        /// </summary>
        public void InitTimeControl(Control control)
        {
            this.DropDownControl = control;
        }
        #endregion

        #region private void dateTimeView_DateValueChanged()
        /// <summary>
        /// Goes through the Value setter, so a changed date raises SelectedValueChanged.
        /// </summary>
        private void dateTimeView_DateValueChanged(object sender, DateTime oldValue)
        {
            this.Value = dateTimeView.Value;
            this.Invalidate();
        }
        #endregion

        #region
        private void m_dropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e) 
        {
            m_lastHideTime = DateTime.Now;
        }
        #endregion

        #region Properties

        #region Value
        public DateTime Value
        {
            get { return value; }
            set
            {
                DateTime oldValue = this.value;
                this.value = value;
                Invalidate();
                // Raised when the value changes, whether set from code or picked in the drop-down.
                if (value != oldValue && SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region EmptyValue
        public bool EmptyValue
        {
            get { return emptyValue; }
            set
            {
                if (emptyValue != value)
                {
                    emptyValue = value;
                    Invalidate(ClientRectangle);
                }
            }
        }
        #endregion

        #region EmptyText
        /// <summary>
        /// Stored without a repaint; the text shows at the next paint while EmptyValue is true.
        /// </summary>
        public string EmptyText
        {
            get { return this.emptyText; }
            set
            {
                emptyText = value;
            }
        }
        #endregion

        #region ShowImage
        /// <summary>
        /// The Show* flags choose which parts DrawRows renders; setting any of them requests no
        /// repaint.
        /// </summary>
        public bool ShowImage
        {
            get { return showImage; }
            set { showImage = value; }
        }
        #endregion

        #region ShowYear
        public bool ShowYear
        {
            get { return showYear; }
            set { showYear = value; }
        }
        #endregion

        #region ShowMonthAndDay
        public bool ShowMonthAndDay
        {
            get { return showMonthAndDay; }
            set { showMonthAndDay = value; }
        }
        #endregion

        #region ShowHour
        public bool ShowHour
        {
            get { return showHour; }
            set { showHour = value; }
        }
        #endregion

        #region ShowDistance
        public bool ShowDistance
        {
            get { return showDistance; }
            set { showDistance = value; }
        }
        #endregion
        #endregion
        #region Methods
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_dropDown != null)
                {
                    m_dropDown.Dispose();
                    m_dropDown = null;
                }
                if (m_dropDownHost != null)
                {
                    m_dropDownHost.Dispose();
                    m_dropDownHost = null;
                }
                if (m_timerAutoFocus != null)
                {
                    m_timerAutoFocus.Dispose();
                    m_timerAutoFocus = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region OnMouseMove
        /// <summary>
        /// Only the first move after entering repaints; mouseHover stays true until the pointer
        /// leaves.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!mouseHover)
            {
                mouseHover = true;
                Invalidate();
            }
        }
        #endregion

        #region OnMouseLeave
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseHover = false;
            Invalidate();
        }
        #endregion

        #region OnRenderBackground()
        protected override void DrawBackground(Graphics g, System.Drawing.Rectangle r)
        {
            base.DrawBackground(g, r);
        }

        #endregion

        #region OnRenderRows()
        /// <summary>
        /// Draws an optional 30 px icon column, then one line of text vertically centred in r. The
        /// text is the enabled parts joined by commas. With the default flags that is the month-day
        /// part, then HH:mm, then the distance word, and the trailing comma is cut.
        /// </summary>
        protected override void DrawRows(Graphics g, System.Drawing.Rectangle r)
        {
            int offset = 0;
            Rectangle sr;
            if (showImage)
            {
                sr = new Rectangle(r.Left, r.Top, 30, r.Height);
                DrawDateImage(g, sr);
                offset += 30;
            }

            string strShow = "";
            if (!emptyValue)
            {
                StringBuilder sb = new StringBuilder();
                if (showYear)
                {
                    sb.Append(value.Year + "年,");
                }
                if (showMonthAndDay)
                {
                    sb.Append(value.ToString("MM月dd日") + ",");
                }
                if (showHour)
                {
                    sb.Append(value.ToString("HH:mm") + ",");
                }
                if (showDistance)
                {
                    string str = "";
                    // Both dates are cut to midnight, so the distance counts calendar days rather
                    // than 24-hour spans: 23:59 yesterday against 00:01 today is one day back.
                    DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    DateTime thisday = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
                    int days = (thisday - today).Days;
                    if (days == 0)
                    {
                        str = "今天";
                    }
                    else
                    {
                        // Past and future dates take different suffixes. From 30 days on the count
                        // becomes whole 30-day blocks by integer division, so 45 and 59 give 1 and
                        // 60 gives 2.
                        if (days < 0)
                        {
                            days = -days;
                            if (days < 30)
                            {
                                str = days + "天前";
                            }
                            else
                            {
                                str = days / 30 + "月前";
                            }
                        }
                        else
                        {
                            if (days < 30)
                            {
                                str = days + "天后";
                            }
                            else
                            {
                                str = (days / 30) + "月后";
                            }
                        }
                    }
                    sb.Append(str + ",");
                }
                strShow = sb.ToString();
                if (strShow.Length > 0)
                {
                    // Drops the trailing comma; with every part turned off the string stays empty
                    // and nothing visible is drawn.
                    strShow = strShow.Substring(0, strShow.Length - 1);
                }
            }
            else
            {
                strShow = this.emptyText;
            }
            SizeF sf = g.MeasureString(strShow, this.Font);

            using (SolidBrush brush = new SolidBrush(this.ForeColor)) g.DrawString(strShow, this.Font, brush, offset + 2, r.Top + (r.Height - (int)sf.Height) / 2 + 1);
        }

        /// <summary>
        /// Draws a 16 × 16 calendar glyph centred in sr. The body starts 2 px down, two short ticks
        /// stand 4 px in from each side, and the day of month is centred in the body in a 7 pt
        /// font. Example: sr at 0,0 sized 30 × 32 gives left 7 and top 8. The pen and font are
        /// created on each call and disposed at the end.
        /// </summary>
        private void DrawDateImage(Graphics g, Rectangle sr)
        {
            int PicWidth = 16;
            int PicHeight = 16;
            int PicOffsetTop = 2;
            Pen p = new Pen(ForeColor, 1f);
            Font f = new Font("微软雅黑", 7f);
            int left = sr.Left + (sr.Width - PicWidth) / 2;
            int top = sr.Top + (sr.Height - PicHeight) / 2;
            g.DrawRectangle(p, left, top + PicOffsetTop, PicWidth, PicHeight - PicOffsetTop);
            g.DrawLine(p, left + 4, top, left + 4, top + PicOffsetTop);
            g.DrawLine(p, left + PicWidth - 4, top, left + PicWidth - 4, top + PicOffsetTop);
            if (!emptyValue)
            {
                string str = value.Day.ToString();
                SizeF sf = g.MeasureString(str, f);
                using (SolidBrush brush = new SolidBrush(this.ForeColor)) g.DrawString(str, f, brush, left + (PicWidth - (int)sf.Width) / 2, top + (PicHeight - (int)sf.Height + PicOffsetTop) / 2);
            }
            p.Dispose();
            f.Dispose();
        }
        #endregion
        #endregion
        #region DropDown
        /// <summary>
        /// Win32 message and notification codes. WM_REFLECT + WM_COMMAND is 0x2000 + 0x111 =
        /// 0x2111, the reflected form of WM_COMMAND.
        /// </summary>
        public const uint WM_COMMAND = 0x111;
        public const uint WM_USER = 0x0400;
        public const uint WM_REFLECT = WM_USER + 0x1C00;
        public const uint WM_LBUTTONDOWN = 0x0201;

        public const uint CBN_DROPDOWN = 7;
        public const uint CBN_CLOSEUP = 8;

        /// <summary>
        /// m_dropDownCtrl is the control the caller assigned, m_dropDownCnt is what PrepareDropDown
        /// returned for it, and m_dropDownHost is the host that puts m_dropDownCnt into m_dropDown.
        /// </summary>
        private ToolStripControlHost m_dropDownHost;
        private Control m_dropDownCnt;
        private Control m_dropDownCtrl;
        private Timer m_timerAutoFocus;

        private ToolStripDropDown m_dropDown = new ToolStripDropDown();
        private bool m_bDroppedDown = false;
        
        private SizeMode m_sizeMode = SizeMode.UseControlSize;
        /// <summary>
        /// Time of the last close or host focus loss; AutoDropDown does not open again within 50 ms
        /// of it.
        /// </summary>
        private DateTime m_lastHideTime = DateTime.Now;
        
        /// <summary>
        /// Size used in UseControlSize mode, and the height used in UseComboSize mode. It is
        /// replaced by the control's size, or by the IDropDownContainer's calculation, each time a
        /// control is hosted.
        /// </summary>
        private Size m_sizeOriginal = new Size(1, 1);
        private Size m_sizeCombo;
        private bool m_bIsResizable = false;

        #region Public Properties

        [Browsable(false)]
        protected System.Windows.Forms.Control DropDownContainer
        {
            get { return m_dropDownCnt; }
        }

        [Browsable(false)]
        public System.Windows.Forms.Control DropDownControl
        {
            get { return m_dropDownCtrl; }
            set { AssignControl(value); }
        }

        [Browsable(false)]
        public bool IsDroppedDown
        {
            // The flag and the container's visibility must both hold. A drop-down closed by the
            // ToolStripDropDown itself therefore reads as not dropped down, even though the flag
            // stays set.
            get { return m_bDroppedDown && DropDownContainer.Visible; }
        }
        #endregion

        #region Custom Public Properties

        [Category("Custom Drop-Down"), Description("Indicates if drop-down is resizable.")]
        public bool AllowResizeDropDown
        {
            get { return m_bIsResizable; }
            set
            {
                if (value != m_bIsResizable)
                {
                    m_bIsResizable = value;
                    if (m_dropDownHost != null) UpdateDropDownHost(DropDownControl);
                }
            }
        }

        [Category("Custom Drop-Down"), DefaultValue(typeof(SizeMode), "UseControlSize"), Description("Indicates current sizing mode.")]
        public SizeMode DropDownSizeMode
        {
            get { return m_sizeMode; }
            set
            {
                if (value != m_sizeMode)
                {
                    m_sizeMode = value;
                    AutoSizeDropDown();
                }
            }
        }

        [Category("Custom Drop-Down")]
        public Size DropSize
        {
            get { return m_sizeCombo; }
            set
            {
                m_sizeCombo = value;
                // A new size applies at once only in the mode that uses it; otherwise it waits for
                // the next AutoSizeDropDown, which ShowDropDown runs on every open.
                if (DropDownSizeMode == SizeMode.UseDropDownSize) AutoSizeDropDown();
            }
        }

        [Category("Custom Drop-Down"), Browsable(false)]
        public Size ControlSize
        {
            get { return m_sizeOriginal; }
            set
            {
                m_sizeOriginal = value;
                if (DropDownSizeMode == SizeMode.UseControlSize) AutoSizeDropDown();
            }
        }
        #endregion

        /// <summary>
        /// Returns the upper 16 bits of n: for 0x00070111 it gives 7, which is CBN_DROPDOWN.
        /// </summary>
        public static uint HIWORD(int n)
        {
            return (((uint)n) >> 16) & 0xFFFF;
        }

        public override bool PreProcessMessage(ref System.Windows.Forms.Message m)
        {
            // Returning false for a reflected CBN_DROPDOWN leaves it unhandled here, so normal
            // dispatch continues.
            if (m.Msg == (int)((WM_REFLECT + WM_COMMAND)))
            {
                uint n = HIWORD((int)m.WParam);
                if (n == CBN_DROPDOWN) return false;
            }

            return base.PreProcessMessage(ref m);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // A left press toggles the drop-down and returns without the base call, so the base
            // control never sees this press.
            if (m.Msg == WM_LBUTTONDOWN)
            {
                AutoDropDown();
                return;
            }
            else if (m.Msg == (int)((WM_REFLECT + WM_COMMAND)))
            {
                switch (HIWORD((int)m.WParam))
                {
                    case CBN_DROPDOWN:
                        AutoDropDown();
                        return;

                    case CBN_CLOSEUP:
                        if ((DateTime.Now - m_sShowTime).TotalSeconds > 1) HideDropDown();
                        return;
                }
            }

            base.WndProc(ref m);
        }

        #region Public Methods
        /// <summary>
        /// Hides an open drop-down. Otherwise it opens one, unless the last close or focus loss was
        /// 50 ms ago or less. It repaints either way.
        /// </summary>
        public void AutoDropDown()
        {
            if (m_dropDown != null && m_dropDown.Visible)
                HideDropDown();
            else
            {

                if ((DateTime.Now - m_lastHideTime).TotalMilliseconds > 50) ShowDropDown();
            }
            this.Invalidate();
        }
        /// <summary>
        /// Lets subclasses wrap the assigned control; the result becomes the hosted container. A
        /// wrapper returned here that differs from the control is disposed whenever
        /// UpdateDropDownHost rebuilds the host.
        /// </summary>
        protected virtual System.Windows.Forms.Control PrepareDropDown(Control control)
        {
            return control;
        }

        /// <summary>
        /// Needs a hosted control and a closed drop-down. It sizes the container, copies Value into
        /// the built-in view and shows the drop-down at the control's bottom-left. It then starts a
        /// 10 ms timer that moves focus into the hosted control once the control is on the
        /// drop-down.
        /// </summary>
        public virtual void ShowDropDown()
        {
            if (DropDownContainer != null && m_dropDownHost != null && !IsDroppedDown)
            {
                AutoSizeDropDown();
                if (dateTimeView != null) dateTimeView.Value = value;
                m_dropDown.Show(this, 0, this.Height);
                m_bDroppedDown = true;

                if (m_timerAutoFocus == null)
                {
                    m_timerAutoFocus = new Timer();
                    m_timerAutoFocus.Interval = 10;
                    m_timerAutoFocus.Tick += new EventHandler(timerAutoFocus_Tick);
                }
                m_timerAutoFocus.Enabled = true;
                m_sShowTime = DateTime.Now;
            }
        }

        public virtual void HideDropDown()
        {
            if (DropDownContainer != null && m_dropDownHost != null && IsDroppedDown)
            {
                m_dropDown.Hide();
                m_bDroppedDown = false;
                if (m_timerAutoFocus != null && m_timerAutoFocus.Enabled)
                    m_timerAutoFocus.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Clears host margin and padding, then sizes the container by mode. Example with Width 150
        /// and m_sizeOriginal 200 × 180: UseComboSize gives 148 × 180, UseControlSize gives 200 ×
        /// 180, and UseDropDownSize gives m_sizeCombo, 120 × 60 by default.
        /// </summary>
        protected void AutoSizeDropDown()
        {
            if (m_dropDownHost != null)
            {
                m_dropDownHost.Margin = m_dropDownHost.Padding = new Padding(0);
                switch (DropDownSizeMode)
                {
                    case SizeMode.UseComboSize:
                        DropDownContainer.Size = new Size(this.Width - 2, m_sizeOriginal.Height);
                        break;

                    case SizeMode.UseControlSize:
                        DropDownContainer.Size = new Size(m_sizeOriginal.Width, m_sizeOriginal.Height);
                        break;

                    case SizeMode.UseDropDownSize:
                        DropDownContainer.Size = m_sizeCombo;
                        break;
                }
            }
        }

        /// <summary>
        /// Only a different control triggers hosting; assigning the same control again does
        /// nothing.
        /// </summary>
        protected virtual void AssignControl(System.Windows.Forms.Control control)
        {
            if (control != DropDownControl)
            {
                m_sizeOriginal = control.Size;
                m_dropDownCtrl = control;
                UpdateDropDownHost(control);
            }
        }

        protected void UpdateDropDownHost(System.Windows.Forms.Control control)
        {
            // Removes the previous host from the drop-down first. The control's size is captured
            // for the size calculation below.
            m_dropDown.Items.Clear();
            Size size = control.Size;
            // Disposes the current container unless it is the control now assigned. After
            // AssignControl switches controls, this disposes the earlier control or its wrapper.
            if (DropDownContainer != null && DropDownContainer != DropDownControl)
            {
                m_dropDownCnt.Dispose();
                m_dropDownCnt = null;
            }
            m_dropDownCnt = PrepareDropDown(control);

            // Disposing a host disposes its control too, so the host of a container that is
            // hosted again is dropped without being disposed.
            if (m_dropDownHost != null && m_dropDownHost.Control != DropDownContainer)
            {
                m_dropDownHost.Dispose();
                m_dropDownHost = null;
            }
            m_dropDownHost = new ToolStripControlHost(DropDownContainer);
            m_dropDownHost.LostFocus += new EventHandler(m_dropDown_LostFocus);
            m_dropDownHost.AutoSize = false;
            m_dropDown.Items.Add(m_dropDownHost);

            // A container that implements IDropDownContainer decides the size from the control's
            // size; otherwise the control's own size is used.
            IDropDownContainer dropContainer = DropDownContainer as IDropDownContainer;
            if (dropContainer != null)
                m_sizeOriginal = dropContainer.CalculateContainerSize(size);
            else
                m_sizeOriginal = size;
            
            AutoSizeDropDown();
        }

        /// <summary>
        /// Polls every 10 ms until the host is on the drop-down and the control lacks focus, then
        /// focuses it once and stops.
        /// </summary>
        private void timerAutoFocus_Tick(object sender, EventArgs e)
        {
            if (m_dropDownHost.IsOnDropDown && !DropDownControl.Focused)
            {
                DropDownControl.Focus();
                m_timerAutoFocus.Enabled = false;
            }
        }

        /// <summary>
        /// Counts as a hide for the 50 ms reopen check in AutoDropDown.
        /// </summary>
        private void m_dropDown_LostFocus(object sender, EventArgs e)
        {
            m_lastHideTime = DateTime.Now;
        }
        #endregion

    }


}
