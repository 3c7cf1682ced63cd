/*
 * Makes one object act as both a Windows Forms control and a generic dictionary by holding one of
 * each and forwarding every member to it. Control-style properties, events and methods go to the
 * wrapped control; dictionary members and the collection interfaces go to the wrapped dictionary.
 * The class keeps no state of its own beyond these two references, so both must be supplied
 * through the constructor before any member is used. Neither side ever calls the other, and
 * nothing here copies data between them, so the two halves can be changed independently. Calls
 * made through IDictionary, ICollection or IEnumerable reach the dictionary through the explicit
 * implementations at the end of the class rather than through the public dictionary members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sample2
{
    /// <summary>
    /// The first entry in the base list is an interface, so the base class is object, not Control.
    /// The wrapper can therefore not be added to a Controls collection or passed where a Control is
    /// expected; such code needs the wrapped control itself. ICollection and IEnumerable are
    /// already implied by IDictionary, so listing them adds no members. The public dictionary
    /// members satisfy some interface members directly, and the explicit implementations fill the
    /// rest.
    /// </summary>
    public class ControlDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ICollection<KeyValuePair<TKey, TValue>>, IEnumerable<KeyValuePair<TKey, TValue>>, System.Collections.IEnumerable, IControlDic<TKey, TValue>, IControl, IDic<TKey, TValue>
    {
        /// <summary>
        /// Every control-side property, event accessor and method in this class forwards to this
        /// object. Only the constructor assigns it, so all forwarding members see the same control
        /// for the wrapper's whole life.
        /// </summary>
        private PublicControl ctl;
        /// <summary>
        /// Dictionary is a reference type, so this field refers to the caller's dictionary and does
        /// not hold a copy. Entries added or removed through the wrapper show up for any other
        /// holder of that dictionary, and the reverse is also true.
        /// </summary>
        private Dictionary<TKey, TValue> dic;

        /// <summary>
        /// Neither argument is checked. A null dictionary still lets every control-side member
        /// work, but the first dictionary member used throws NullReferenceException; the same holds
        /// for the control side if the control argument is null.
        /// </summary>
        public ControlDictionary(PublicControl ctl, Dictionary<TKey, TValue> dic)
            : base()
        {
            this.ctl = ctl;
            this.dic = dic;
        }

        #region IControl プロパティ

        /// <summary>
        /// Each property in this region reads and writes straight through to the wrapped control
        /// and caches nothing. A value set here is read back from the control, so a change made on
        /// the control directly is also what the wrapper reports.
        /// </summary>
        public string AccessibleDefaultActionDescription
        {
            get { return this.ctl.AccessibleDefaultActionDescription; }
            set { this.ctl.AccessibleDefaultActionDescription = value; }
        }

        public string AccessibleDescription
        {
            get { return this.ctl.AccessibleDescription; }
            set { this.ctl.AccessibleDescription = value; }
        }

        public string AccessibleName
        {
            get { return this.ctl.AccessibleName; }
            set { this.ctl.AccessibleName = value; }
        }

        public AccessibleRole AccessibleRole
        {
            get { return this.ctl.AccessibleRole; }
            set { this.ctl.AccessibleRole = value; }
        }

        /// <summary>
        /// This property and the other virtual members are virtual so that a subclass can intercept
        /// calls made through the wrapper. Because nothing here hands the wrapper to the control,
        /// an override changes only what wrapper callers see, not what the control reports when it
        /// is used directly.
        /// </summary>
        public virtual bool AllowDrop
        {
            get
            {
                return this.ctl.AllowDrop;
            }
            set
            {
                this.ctl.AllowDrop = value;
            }
        }

        public virtual AnchorStyles Anchor
        {
            get
            {
                return this.ctl.Anchor;
            }
            set
            {
                this.ctl.Anchor = value;
            }
        }

        public virtual bool AutoSize
        {
            get
            {
                return this.ctl.AutoSize;
            }
            set
            {
                this.ctl.AutoSize = value;
            }
        }

        public virtual Point AutoScrollOffset
        {
            get
            {
                return this.ctl.AutoScrollOffset;
            }
            set
            {
                this.ctl.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// Read-only. It returns whatever layout engine object the control currently uses, so
        /// layout behaviour can only be changed on the control side.
        /// </summary>
        public virtual System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return this.ctl.LayoutEngine; }
        }

        public virtual Color BackColor
        {
            get
            {
                return this.ctl.BackColor;
            }
            set
            {
                this.ctl.BackColor = value;
            }
        }

        public virtual Image BackgroundImage
        {
            get
            {
                return this.ctl.BackgroundImage;
            }
            set
            {
                this.ctl.BackgroundImage = value;
            }
        }

        public virtual ImageLayout BackgroundImageLayout
        {
            get
            {
                return this.ctl.BackgroundImageLayout;
            }
            set
            {
                this.ctl.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Setting this replaces the control's binding context. Bindings later read through
        /// DataBindings resolve their data sources against this context.
        /// </summary>
        public virtual System.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return this.ctl.BindingContext;
            }
            set
            {
                this.ctl.BindingContext = value;
            }
        }

        /// <summary>
        /// Read-only, because the control derives it from Top plus Height. A control with Top 10
        /// and Height 30 reports 40 here, and changing either Top or Height changes this value.
        /// </summary>
        public int Bottom
        {
            get { return this.ctl.Bottom; }
        }

        /// <summary>
        /// Setting Bounds moves and resizes the control in a single assignment, so a handler
        /// attached to Move or Resize through this wrapper may see both changes at once.
        /// </summary>
        public virtual Rectangle Bounds
        {
            get
            {
                return this.ctl.Bounds;
            }
            set
            {
                this.ctl.Bounds = value;
            }
        }

        public bool CanFocus
        {
            get { return this.ctl.CanFocus; }
        }

        /// <summary>
        /// This is protected, so only subclasses of ControlDictionary can read it. It compiles only
        /// because the wrapped control's type makes a member of the same name reachable from here;
        /// the same holds for every protected member below.
        /// </summary>
        protected virtual bool CanRaiseEvents
        {
            get { return this.ctl.CanRaiseEvents; }
        }

        public bool CanSelect
        {
            get { return this.ctl.CanSelect; }
        }

        public bool Capture
        {
            get
            {
                return this.ctl.Capture;
            }
            set
            {
                this.ctl.Capture = value;
            }
        }

        public bool CausesValidation
        {
            get
            {
                return this.ctl.CausesValidation;
            }
            set
            {
                this.ctl.CausesValidation = value;
            }
        }

        /// <summary>
        /// Read-only. This is the control's client area in its own coordinates, so the location
        /// part is the origin and the size matches ClientSize.
        /// </summary>
        public Rectangle ClientRectangle
        {
            get { return this.ctl.ClientRectangle; }
        }

        /// <summary>
        /// Setting ClientSize makes the control work out its outer Size from the requested client
        /// area, so Size and Bounds change as well.
        /// </summary>
        public Size ClientSize
        {
            get
            {
                return this.ctl.ClientSize;
            }
            set
            {
                this.ctl.ClientSize = value;
            }
        }

        public string CompanyName
        {
            get { return this.ctl.CompanyName; }
        }

        public bool ContainsFocus
        {
            get { return this.ctl.ContainsFocus; }
        }

        public virtual System.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return this.ctl.ContextMenu;
            }
            set
            {
                this.ctl.ContextMenu = value;
            }
        }

        public virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return this.ctl.ContextMenuStrip;
            }
            set
            {
                this.ctl.ContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Returns the control's live child collection itself. Children added here are parented to
        /// the wrapped control, and the ControlAdded event below fires on that control.
        /// </summary>
        public Control.ControlCollection Controls
        {
            get { return this.ctl.Controls; }
        }

        public bool Created
        {
            get { return this.ctl.Created; }
        }

        /// <summary>
        /// Protected and read-only. The window-creation parameters come from the control, so a
        /// subclass of this wrapper cannot change how the control's handle is created by overriding
        /// this property.
        /// </summary>
        protected virtual CreateParams CreateParams
        {
            get { return this.ctl.CreateParams; }
        }

        public virtual Cursor Cursor
        {
            get
            {
                return this.ctl.Cursor;
            }
            set
            {
                this.ctl.Cursor = value;
            }
        }

        /// <summary>
        /// Read-only, but the returned collection is the control's own. Bindings added through it
        /// are attached to the wrapped control, not to the dictionary.
        /// </summary>
        public virtual ControlBindingsCollection DataBindings
        {
            get { return this.ctl.DataBindings; }
        }

        /// <summary>
        /// These Default* properties are protected and read-only. They only report the control's
        /// defaults, and changing them would take a change on the control's type, not here.
        /// </summary>
        protected virtual Cursor DefaultCursor
        {
            get { return this.ctl.DefaultCursor; }
        }

        protected virtual Padding DefaultMargin
        {
            get { return this.ctl.DefaultMargin; }
        }

        protected virtual Size DefaultMaximumSize
        {
            get { return this.ctl.DefaultMaximumSize; }
        }

        protected virtual Size DefaultMinimumSize
        {
            get { return this.ctl.DefaultMinimumSize; }
        }

        protected virtual Padding DefaultPadding
        {
            get { return this.ctl.DefaultPadding; }
        }

        protected virtual Size DefaultSize
        {
            get { return this.ctl.DefaultSize; }
        }

        public virtual Rectangle DisplayRectangle
        {
            get { return this.ctl.DisplayRectangle; }
        }

        /// <summary>
        /// This reports the control's state only. After Dispose the dictionary half of the wrapper
        /// keeps working, because disposing never touches the dictionary.
        /// </summary>
        public bool IsDisposed
        {
            get { return this.ctl.IsDisposed; }
        }

        public bool Disposing
        {
            get { return this.ctl.Disposing; }
        }

        public virtual DockStyle Dock
        {
            get
            {
                return this.ctl.Dock;
            }
            set
            {
                this.ctl.Dock = value;
            }
        }

        /// <summary>
        /// Protected, so only subclasses can toggle the control's double buffering. The new setting
        /// takes effect on the control the moment it is assigned here.
        /// </summary>
        protected virtual bool DoubleBuffered
        {
            get
            {
                return this.ctl.DoubleBuffered;
            }
            set
            {
                this.ctl.DoubleBuffered = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this.ctl.Enabled;
            }
            set
            {
                this.ctl.Enabled = value;
            }
        }

        public virtual bool Focused
        {
            get { return this.ctl.Focused; }
        }

        public virtual Font Font
        {
            get
            {
                return this.ctl.Font;
            }
            set
            {
                this.ctl.Font = value;
            }
        }

        /// <summary>
        /// Protected. Reads and writes the control's font height value, which is separate from
        /// Font, the property below that holds the Font object itself.
        /// </summary>
        protected int FontHeight
        {
            get
            {
                return this.ctl.FontHeight;
            }
            set
            {
                this.ctl.FontHeight = value;
            }
        }

        public virtual Color ForeColor
        {
            get
            {
                return this.ctl.ForeColor;
            }
            set
            {
                this.ctl.ForeColor = value;
            }
        }

        /// <summary>
        /// Reading Handle forces the control to create its window handle if it has none yet. Code
        /// that only wants to check for a handle should use IsHandleCreated instead.
        /// </summary>
        public virtual IntPtr Handle
        {
            get { return this.ctl.Handle; }
        }

        public bool HasChildren
        {
            get { return this.ctl.HasChildren; }
        }

        public int Height
        {
            get
            {
                return this.ctl.Height;
            }
            set
            {
                this.ctl.Height = value;
            }
        }

        public bool IsHandleCreated
        {
            get { return this.ctl.IsHandleCreated; }
        }

        /// <summary>
        /// Reports whether the calling thread differs from the thread that owns the control's
        /// handle. When it is true, control work should be passed through Invoke or BeginInvoke.
        /// </summary>
        public virtual bool InvokeRequired
        {
            get { return this.ctl.InvokeRequired; }
        }

        public bool IsAccessible
        {
            get
            {
                return this.ctl.IsAccessible;
            }
            set
            {
                this.ctl.IsAccessible = value;
            }
        }

        public bool IsMirrored
        {
            get { return this.ctl.IsMirrored; }
        }

        public int Left
        {
            get
            {
                return this.ctl.Left;
            }
            set
            {
                this.ctl.Left = value;
            }
        }

        public Point Location
        {
            get
            {
                return this.ctl.Location;
            }
            set
            {
                this.ctl.Location = value;
            }
        }

        public Padding Margin
        {
            get
            {
                return this.ctl.Margin;
            }
            set
            {
                this.ctl.Margin = value;
            }
        }

        public virtual Size MaximumSize
        {
            get
            {
                return this.ctl.MaximumSize;
            }
            set
            {
                this.ctl.MaximumSize = value;
            }
        }

        public virtual Size MinimumSize
        {
            get
            {
                return this.ctl.MinimumSize;
            }
            set
            {
                this.ctl.MinimumSize = value;
            }
        }

        public string Name
        {
            get
            {
                return this.ctl.Name;
            }
            set
            {
                this.ctl.Name = value;
            }
        }

        /// <summary>
        /// The wrapper is not itself a Control, so putting the UI on a form goes through this
        /// setter or through the control directly. Assigning null detaches the control from its
        /// current parent.
        /// </summary>
        public Control Parent
        {
            get
            {
                return this.ctl.Parent;
            }
            set
            {
                this.ctl.Parent = value;
            }
        }

        public string ProductName
        {
            get { return this.ctl.ProductName; }
        }

        public string ProductVersion
        {
            get { return this.ctl.ProductVersion; }
        }

        public bool RecreatingHandle
        {
            get { return this.ctl.RecreatingHandle; }
        }

        public Region Region
        {
            get
            {
                return this.ctl.Region;
            }
            set
            {
                this.ctl.Region = value;
            }
        }

        protected bool ResizeRedraw
        {
            get
            {
                return this.ctl.ResizeRedraw;
            }
            set
            {
                this.ctl.ResizeRedraw = value;
            }
        }

        public int Right
        {
            get { return this.ctl.Right; }
        }

        public virtual RightToLeft RightToLeft
        {
            get
            {
                return this.ctl.RightToLeft;
            }
            set
            {
                this.ctl.RightToLeft = value;
            }
        }

        protected virtual bool ScaleChildren
        {
            get { return this.ctl.ScaleChildren; }
        }

        /// <summary>
        /// Setting Site attaches the control, not the wrapper, to a designer or container site, and
        /// DesignMode further down is read from that same control.
        /// </summary>
        public virtual ISite Site
        {
            get
            {
                return this.ctl.Site;
            }
            set
            {
                this.ctl.Site = value;
            }
        }

        public Size Size
        {
            get
            {
                return this.ctl.Size;
            }
            set
            {
                this.ctl.Size = value;
            }
        }

        public int TabIndex
        {
            get
            {
                return this.ctl.TabIndex;
            }
            set
            {
                this.ctl.TabIndex = value;
            }
        }

        public bool TabStop
        {
            get
            {
                return this.ctl.TabStop;
            }
            set
            {
                this.ctl.TabStop = value;
            }
        }

        /// <summary>
        /// Tag is the control's free-form object slot. It is stored on the control and has no
        /// connection to the dictionary entries this wrapper also exposes.
        /// </summary>
        public object Tag
        {
            get
            {
                return this.ctl.Tag;
            }
            set
            {
                this.ctl.Tag = value;
            }
        }

        public virtual string Text
        {
            get
            {
                return this.ctl.Text;
            }
            set
            {
                this.ctl.Text = value;
            }
        }

        public int Top
        {
            get
            {
                return this.ctl.Top;
            }
            set
            {
                this.ctl.Top = value;
            }
        }

        public Control TopLevelControl
        {
            get { return this.ctl.TopLevelControl; }
        }

        /// <summary>
        /// Protected internal, so code in the same assembly can also read these focus and keyboard
        /// cue flags. The values are whatever the control currently reports.
        /// </summary>
        protected internal virtual bool ShowKeyboardCues
        {
            get { return this.ctl.ShowKeyboardCues; }
        }

        protected internal virtual bool ShowFocusCues
        {
            get { return this.ctl.ShowFocusCues; }
        }

        public bool UseWaitCursor
        {
            get
            {
                return this.ctl.UseWaitCursor;
            }
            set
            {
                this.ctl.UseWaitCursor = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.ctl.Visible;
            }
            set
            {
                this.ctl.Visible = value;
            }
        }

        public int Width
        {
            get
            {
                return this.ctl.Width;
            }
            set
            {
                this.ctl.Width = value;
            }
        }

        /// <summary>
        /// Replacing the window target redirects how the control's window messages are delivered.
        /// The wrapper passes the object through unchanged and holds no copy.
        /// </summary>
        public IWindowTarget WindowTarget
        {
            get
            {
                return this.ctl.WindowTarget;
            }
            set
            {
                this.ctl.WindowTarget = value;
            }
        }

        /// <summary>
        /// Read-only. It is the size the control asks for when laid out, and the same as calling
        /// GetPreferredSize with an empty proposed size.
        /// </summary>
        public Size PreferredSize
        {
            get { return this.ctl.PreferredSize; }
        }

        public Padding Padding
        {
            get
            {
                return this.ctl.Padding;
            }
            set
            {
                this.ctl.Padding = value;
            }
        }

        /// <summary>
        /// These IME members are forwarded like the others. ImeModeBase is protected and
        /// read-write, so only subclasses can change the underlying mode through it.
        /// </summary>
        protected virtual bool CanEnableIme
        {
            get { return this.ctl.CanEnableIme; }
        }

        protected virtual ImeMode DefaultImeMode
        {
            get { return this.ctl.DefaultImeMode; }
        }

        public ImeMode ImeMode
        {
            get
            {
                return this.ctl.ImeMode;
            }
            set
            {
                this.ctl.ImeMode = value;
            }
        }

        protected virtual ImeMode ImeModeBase
        {
            get
            {
                return this.ctl.ImeModeBase;
            }
            set
            {
                this.ctl.ImeModeBase = value;
            }
        }

        /// <summary>
        /// Protected. Returns the control's own list of event delegates, which holds the handlers
        /// subscribed through the event accessors in the next region.
        /// </summary>
        protected EventHandlerList Events
        {
            get { return this.ctl.Events; }
        }

        /// <summary>
        /// This is the control's container, which is null unless the control was added to a
        /// container; the wrapper keeps none of its own.
        /// </summary>
        public System.ComponentModel.IContainer Container
        {
            get { return this.ctl.Container; }
        }

        /// <summary>
        /// Reads the control's DesignMode value, which depends on the Site set through the Site
        /// property above.
        /// </summary>
        protected bool DesignMode
        {
            get { return this.ctl.DesignMode; }
        }

        #endregion

        #region IControl イベント

        /// <summary>
        /// Every event accessor in this region adds or removes the handler on the control's event
        /// of the same name and stores nothing here. Handlers therefore receive whatever sender the
        /// control passes. Removing a handler needs the same delegate that was added, and
        /// subscribing the same handler twice makes it run twice.
        /// </summary>
        public event EventHandler AutoSizeChanged
        {
            add
            {
                this.ctl.AutoSizeChanged += value;
            }
            remove
            {
                this.ctl.AutoSizeChanged -= value;
            }
        }


        public event EventHandler BackColorChanged
        {
            add
            {
                this.ctl.BackColorChanged += value;
            }
            remove
            {
                this.ctl.BackColorChanged -= value;
            }
        }


        public event EventHandler BackgroundImageChanged
        {
            add
            {
                this.ctl.BackgroundImageChanged += value;
            }
            remove
            {
                this.ctl.BackgroundImageChanged -= value;
            }
        }


        public event EventHandler BackgroundImageLayoutChanged
        {
            add
            {
                this.ctl.BackgroundImageLayoutChanged += value;
            }
            remove
            {
                this.ctl.BackgroundImageLayoutChanged -= value;
            }
        }


        public event EventHandler BindingContextChanged
        {
            add
            {
                this.ctl.BindingContextChanged += value;
            }
            remove
            {
                this.ctl.BindingContextChanged -= value;
            }
        }


        public event EventHandler CausesValidationChanged
        {
            add
            {
                this.ctl.CausesValidationChanged += value;
            }
            remove
            {
                this.ctl.CausesValidationChanged -= value;
            }
        }


        public event EventHandler ClientSizeChanged
        {
            add
            {
                this.ctl.ClientSizeChanged += value;
            }
            remove
            {
                this.ctl.ClientSizeChanged -= value;
            }
        }


        public event EventHandler ContextMenuChanged
        {
            add
            {
                this.ctl.ContextMenuChanged += value;
            }
            remove
            {
                this.ctl.ContextMenuChanged -= value;
            }
        }


        public event EventHandler ContextMenuStripChanged
        {
            add
            {
                this.ctl.ContextMenuStripChanged += value;
            }
            remove
            {
                this.ctl.ContextMenuStripChanged -= value;
            }
        }


        public event EventHandler CursorChanged
        {
            add
            {
                this.ctl.CursorChanged += value;
            }
            remove
            {
                this.ctl.CursorChanged -= value;
            }
        }


        public event EventHandler DockChanged
        {
            add
            {
                this.ctl.DockChanged += value;
            }
            remove
            {
                this.ctl.DockChanged -= value;
            }
        }


        public event EventHandler EnabledChanged
        {
            add
            {
                this.ctl.EnabledChanged += value;
            }
            remove
            {
                this.ctl.EnabledChanged -= value;
            }
        }


        public event EventHandler FontChanged
        {
            add
            {
                this.ctl.FontChanged += value;
            }
            remove
            {
                this.ctl.FontChanged -= value;
            }
        }


        public event EventHandler ForeColorChanged
        {
            add
            {
                this.ctl.ForeColorChanged += value;
            }
            remove
            {
                this.ctl.ForeColorChanged -= value;
            }
        }


        public event EventHandler LocationChanged
        {
            add
            {
                this.ctl.LocationChanged += value;
            }
            remove
            {
                this.ctl.LocationChanged -= value;
            }
        }


        public event EventHandler MarginChanged
        {
            add
            {
                this.ctl.MarginChanged += value;
            }
            remove
            {
                this.ctl.MarginChanged -= value;
            }
        }


        public event EventHandler RegionChanged
        {
            add
            {
                this.ctl.RegionChanged += value;
            }
            remove
            {
                this.ctl.RegionChanged -= value;
            }
        }


        public event EventHandler RightToLeftChanged
        {
            add
            {
                this.ctl.RightToLeftChanged += value;
            }
            remove
            {
                this.ctl.RightToLeftChanged -= value;
            }
        }


        public event EventHandler SizeChanged
        {
            add
            {
                this.ctl.SizeChanged += value;
            }
            remove
            {
                this.ctl.SizeChanged -= value;
            }
        }


        public event EventHandler TabIndexChanged
        {
            add
            {
                this.ctl.TabIndexChanged += value;
            }
            remove
            {
                this.ctl.TabIndexChanged -= value;
            }
        }


        public event EventHandler TabStopChanged
        {
            add
            {
                this.ctl.TabStopChanged += value;
            }
            remove
            {
                this.ctl.TabStopChanged -= value;
            }
        }


        public event EventHandler TextChanged
        {
            add
            {
                this.ctl.TextChanged += value;
            }
            remove
            {
                this.ctl.TextChanged -= value;
            }
        }


        public event EventHandler VisibleChanged
        {
            add
            {
                this.ctl.VisibleChanged += value;
            }
            remove
            {
                this.ctl.VisibleChanged -= value;
            }
        }


        public event EventHandler Click
        {
            add
            {
                this.ctl.Click += value;
            }
            remove
            {
                this.ctl.Click -= value;
            }
        }


        /// <summary>
        /// This fires when a child is added to the control's Controls collection, including
        /// additions made through the Controls property above.
        /// </summary>
        public event ControlEventHandler ControlAdded
        {
            add
            {
                this.ctl.ControlAdded += value;
            }
            remove
            {
                this.ctl.ControlAdded -= value;
            }
        }


        public event ControlEventHandler ControlRemoved
        {
            add
            {
                this.ctl.ControlRemoved += value;
            }
            remove
            {
                this.ctl.ControlRemoved -= value;
            }
        }


        /// <summary>
        /// The drag events fire only while the control's AllowDrop is true, and that value can be
        /// set through the AllowDrop property of this wrapper.
        /// </summary>
        public event DragEventHandler DragDrop
        {
            add
            {
                this.ctl.DragDrop += value;
            }
            remove
            {
                this.ctl.DragDrop -= value;
            }
        }


        public event DragEventHandler DragEnter
        {
            add
            {
                this.ctl.DragEnter += value;
            }
            remove
            {
                this.ctl.DragEnter -= value;
            }
        }


        public event DragEventHandler DragOver
        {
            add
            {
                this.ctl.DragOver += value;
            }
            remove
            {
                this.ctl.DragOver -= value;
            }
        }


        public event EventHandler DragLeave
        {
            add
            {
                this.ctl.DragLeave += value;
            }
            remove
            {
                this.ctl.DragLeave -= value;
            }
        }


        public event GiveFeedbackEventHandler GiveFeedback
        {
            add
            {
                this.ctl.GiveFeedback += value;
            }
            remove
            {
                this.ctl.GiveFeedback -= value;
            }
        }


        /// <summary>
        /// Handlers added here run when the control creates its handle. That can happen as a side
        /// effect of reading Handle or calling CreateControl through the wrapper.
        /// </summary>
        public event EventHandler HandleCreated
        {
            add
            {
                this.ctl.HandleCreated += value;
            }
            remove
            {
                this.ctl.HandleCreated -= value;
            }
        }


        public event EventHandler HandleDestroyed
        {
            add
            {
                this.ctl.HandleDestroyed += value;
            }
            remove
            {
                this.ctl.HandleDestroyed -= value;
            }
        }


        public event HelpEventHandler HelpRequested
        {
            add
            {
                this.ctl.HelpRequested += value;
            }
            remove
            {
                this.ctl.HelpRequested -= value;
            }
        }


        public event InvalidateEventHandler Invalidated
        {
            add
            {
                this.ctl.Invalidated += value;
            }
            remove
            {
                this.ctl.Invalidated -= value;
            }
        }


        public event EventHandler PaddingChanged
        {
            add
            {
                this.ctl.PaddingChanged += value;
            }
            remove
            {
                this.ctl.PaddingChanged -= value;
            }
        }


        /// <summary>
        /// The handler is attached to the control's Paint event, so it draws on the control's
        /// surface using the Graphics passed in the event arguments.
        /// </summary>
        public event PaintEventHandler Paint
        {
            add
            {
                this.ctl.Paint += value;
            }
            remove
            {
                this.ctl.Paint -= value;
            }
        }


        public event QueryContinueDragEventHandler QueryContinueDrag
        {
            add
            {
                this.ctl.QueryContinueDrag += value;
            }
            remove
            {
                this.ctl.QueryContinueDrag -= value;
            }
        }


        public event QueryAccessibilityHelpEventHandler QueryAccessibilityHelp
        {
            add
            {
                this.ctl.QueryAccessibilityHelp += value;
            }
            remove
            {
                this.ctl.QueryAccessibilityHelp -= value;
            }
        }


        public event EventHandler DoubleClick
        {
            add
            {
                this.ctl.DoubleClick += value;
            }
            remove
            {
                this.ctl.DoubleClick -= value;
            }
        }


        public event EventHandler Enter
        {
            add
            {
                this.ctl.Enter += value;
            }
            remove
            {
                this.ctl.Enter -= value;
            }
        }


        public event EventHandler GotFocus
        {
            add
            {
                this.ctl.GotFocus += value;
            }
            remove
            {
                this.ctl.GotFocus -= value;
            }
        }


        public event KeyEventHandler KeyDown
        {
            add
            {
                this.ctl.KeyDown += value;
            }
            remove
            {
                this.ctl.KeyDown -= value;
            }
        }


        public event KeyPressEventHandler KeyPress
        {
            add
            {
                this.ctl.KeyPress += value;
            }
            remove
            {
                this.ctl.KeyPress -= value;
            }
        }


        public event KeyEventHandler KeyUp
        {
            add
            {
                this.ctl.KeyUp += value;
            }
            remove
            {
                this.ctl.KeyUp -= value;
            }
        }


        public event LayoutEventHandler Layout
        {
            add
            {
                this.ctl.Layout += value;
            }
            remove
            {
                this.ctl.Layout -= value;
            }
        }


        public event EventHandler Leave
        {
            add
            {
                this.ctl.Leave += value;
            }
            remove
            {
                this.ctl.Leave -= value;
            }
        }


        public event EventHandler LostFocus
        {
            add
            {
                this.ctl.LostFocus += value;
            }
            remove
            {
                this.ctl.LostFocus -= value;
            }
        }


        public event MouseEventHandler MouseClick
        {
            add
            {
                this.ctl.MouseClick += value;
            }
            remove
            {
                this.ctl.MouseClick -= value;
            }
        }


        public event MouseEventHandler MouseDoubleClick
        {
            add
            {
                this.ctl.MouseDoubleClick += value;
            }
            remove
            {
                this.ctl.MouseDoubleClick -= value;
            }
        }


        public event EventHandler MouseCaptureChanged
        {
            add
            {
                this.ctl.MouseCaptureChanged += value;
            }
            remove
            {
                this.ctl.MouseCaptureChanged -= value;
            }
        }


        public event MouseEventHandler MouseDown
        {
            add
            {
                this.ctl.MouseDown += value;
            }
            remove
            {
                this.ctl.MouseDown -= value;
            }
        }


        public event EventHandler MouseEnter
        {
            add
            {
                this.ctl.MouseEnter += value;
            }
            remove
            {
                this.ctl.MouseEnter -= value;
            }
        }


        public event EventHandler MouseLeave
        {
            add
            {
                this.ctl.MouseLeave += value;
            }
            remove
            {
                this.ctl.MouseLeave -= value;
            }
        }


        public event EventHandler MouseHover
        {
            add
            {
                this.ctl.MouseHover += value;
            }
            remove
            {
                this.ctl.MouseHover -= value;
            }
        }


        public event MouseEventHandler MouseMove
        {
            add
            {
                this.ctl.MouseMove += value;
            }
            remove
            {
                this.ctl.MouseMove -= value;
            }
        }


        public event MouseEventHandler MouseUp
        {
            add
            {
                this.ctl.MouseUp += value;
            }
            remove
            {
                this.ctl.MouseUp -= value;
            }
        }


        public event MouseEventHandler MouseWheel
        {
            add
            {
                this.ctl.MouseWheel += value;
            }
            remove
            {
                this.ctl.MouseWheel -= value;
            }
        }


        public event EventHandler Move
        {
            add
            {
                this.ctl.Move += value;
            }
            remove
            {
                this.ctl.Move -= value;
            }
        }


        public event PreviewKeyDownEventHandler PreviewKeyDown
        {
            add
            {
                this.ctl.PreviewKeyDown += value;
            }
            remove
            {
                this.ctl.PreviewKeyDown -= value;
            }
        }


        public event EventHandler Resize
        {
            add
            {
                this.ctl.Resize += value;
            }
            remove
            {
                this.ctl.Resize -= value;
            }
        }


        public event UICuesEventHandler ChangeUICues
        {
            add
            {
                this.ctl.ChangeUICues += value;
            }
            remove
            {
                this.ctl.ChangeUICues -= value;
            }
        }


        public event EventHandler StyleChanged
        {
            add
            {
                this.ctl.StyleChanged += value;
            }
            remove
            {
                this.ctl.StyleChanged -= value;
            }
        }


        public event EventHandler SystemColorsChanged
        {
            add
            {
                this.ctl.SystemColorsChanged += value;
            }
            remove
            {
                this.ctl.SystemColorsChanged -= value;
            }
        }


        /// <summary>
        /// A handler can set Cancel on the CancelEventArgs it receives. Because the handler is
        /// attached to the control, the cancellation is seen by the control's own validation logic.
        /// </summary>
        public event CancelEventHandler Validating
        {
            add
            {
                this.ctl.Validating += value;
            }
            remove
            {
                this.ctl.Validating -= value;
            }
        }


        public event EventHandler Validated
        {
            add
            {
                this.ctl.Validated += value;
            }
            remove
            {
                this.ctl.Validated -= value;
            }
        }


        public event EventHandler ParentChanged
        {
            add
            {
                this.ctl.ParentChanged += value;
            }
            remove
            {
                this.ctl.ParentChanged -= value;
            }
        }


        public event EventHandler ImeModeChanged
        {
            add
            {
                this.ctl.ImeModeChanged += value;
            }
            remove
            {
                this.ctl.ImeModeChanged -= value;
            }
        }


        /// <summary>
        /// This accessor is virtual, unlike the others, so a subclass can override how Disposed
        /// subscriptions are forwarded. The event itself still belongs to the control.
        /// </summary>
        public virtual event EventHandler Disposed
        {
            add
            {
                this.ctl.Disposed += value;
            }
            remove
            {
                this.ctl.Disposed -= value;
            }
        }


        #endregion

        #region IControl メソッド

        /// <summary>
        /// Protected methods in this region can be called only from subclasses of
        /// ControlDictionary. Each one calls the control's member of the same name and returns its
        /// result unchanged.
        /// </summary>
        protected void SetAutoSizeMode(AutoSizeMode mode)
        {
            this.ctl.SetAutoSizeMode(mode);
        }

        protected AutoSizeMode GetAutoSizeMode()
        {
            return this.ctl.GetAutoSizeMode();
        }

        /// <summary>
        /// Forwards ResetBindings to the control. The dictionary is not involved in this call.
        /// </summary>
        public void ResetBindings()
        {
            this.ctl.ResetBindings();
        }

        /// <summary>
        /// Returns the size the control computes for the given proposed size. A subclass override
        /// here affects only callers that go through the wrapper.
        /// </summary>
        public virtual Size GetPreferredSize(Size proposedSize)
        {
            return this.ctl.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// Protected internal, so other code in the same assembly can also raise accessibility
        /// notifications for the control through the wrapper.
        /// </summary>
        protected internal void AccessibilityNotifyClients(AccessibleEvents accEvent, int childID)
        {
            this.ctl.AccessibilityNotifyClients(accEvent, childID);
        }

        protected void AccessibilityNotifyClients(AccessibleEvents accEvent, int objectID, int childID)
        {
            this.ctl.AccessibilityNotifyClients(accEvent, objectID, childID);
        }

        /// <summary>
        /// This queues the delegate to run on the control's owning thread and returns at once. Pass
        /// the returned IAsyncResult to EndInvoke to wait for the result or to see an exception the
        /// delegate threw.
        /// </summary>
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return this.ctl.BeginInvoke(method);
        }

        public virtual IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            return this.ctl.BeginInvoke(method, args);
        }

        public void BringToFront()
        {
            this.ctl.BringToFront();
        }

        /// <summary>
        /// The parameter has the same name as the field, so the this. qualifier is what selects the
        /// wrapped control. Without it the call would become the argument's Contains applied to
        /// itself.
        /// </summary>
        public bool Contains(Control ctl)
        {
            return this.ctl.Contains(ctl);
        }

        /// <summary>
        /// Protected. Returns a new child collection created by the control, not the live
        /// collection exposed by Controls.
        /// </summary>
        protected virtual Control.ControlCollection CreateControlsInstance()
        {
            return this.ctl.CreateControlsInstance();
        }

        /// <summary>
        /// The caller owns the returned Graphics and should dispose it. It draws on the control's
        /// surface for this one use, outside of a Paint handler.
        /// </summary>
        public Graphics CreateGraphics()
        {
            return this.ctl.CreateGraphics();
        }

        /// <summary>
        /// CreateHandle and DestroyHandle act on the control's window handle directly. Calling them
        /// in the wrong order leaves IsHandleCreated reporting the control's real state, not what
        /// the wrapper expects.
        /// </summary>
        protected virtual void CreateHandle()
        {
            this.ctl.CreateHandle();
        }

        public void CreateControl()
        {
            this.ctl.CreateControl();
        }

        /// <summary>
        /// The message is passed by ref, so any change the control's default processing makes, such
        /// as to the result, is visible to the caller afterwards.
        /// </summary>
        protected virtual void DefWndProc(ref System.Windows.Forms.Message m)
        {
            this.ctl.DefWndProc(ref m);
        }

        protected virtual void DestroyHandle()
        {
            this.ctl.DestroyHandle();
        }

        /// <summary>
        /// Only the control is disposed. The dictionary and its entries stay intact and still
        /// usable.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.ctl.Dispose(disposing);
        }

        /// <summary>
        /// This call does not return until the drag operation ends, and it then returns the effect
        /// that was actually applied.
        /// </summary>
        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            return this.ctl.DoDragDrop(data, allowedEffects);
        }

        /// <summary>
        /// Renders the control into the caller's bitmap at the given target rectangle. The caller
        /// still owns the bitmap and is responsible for disposing it.
        /// </summary>
        public void DrawToBitmap(System.Drawing.Bitmap bitmap, System.Drawing.Rectangle targetBounds)
        {
            this.ctl.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// Blocks until the work started by BeginInvoke has finished and returns the delegate's
        /// return value, or null for a void delegate.
        /// </summary>
        public virtual object EndInvoke(IAsyncResult asyncResult)
        {
            return this.ctl.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Returns the form the control sits on, or null when the control has no form among its
        /// ancestors.
        /// </summary>
        public Form FindForm()
        {
            return this.ctl.FindForm();
        }

        protected bool GetTopLevel()
        {
            return this.ctl.GetTopLevel();
        }

        /// <summary>
        /// Protected. These raise-helpers use the control's event keys, so only handlers registered
        /// on the control run.
        /// </summary>
        protected void RaiseKeyEvent(object key, KeyEventArgs e)
        {
            this.ctl.RaiseKeyEvent(key, e);
        }

        protected void RaiseMouseEvent(object key, MouseEventArgs e)
        {
            this.ctl.RaiseMouseEvent(key, e);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        public bool Focus()
        {
            return this.ctl.Focus();
        }

        /// <summary>
        /// The point is in the control's client coordinates. The overload with a skip value can
        /// ignore children that are invisible, disabled or transparent.
        /// </summary>
        public Control GetChildAtPoint(Point pt, GetChildAtPointSkip skipValue)
        {
            return this.ctl.GetChildAtPoint(pt, skipValue);
        }

        public Control GetChildAtPoint(Point pt)
        {
            return this.ctl.GetChildAtPoint(pt);
        }

        public IContainerControl GetContainerControl()
        {
            return this.ctl.GetContainerControl();
        }

        /// <summary>
        /// Protected. The control computes the bounds scaled by the factor, applying only the parts
        /// named in the specified flags.
        /// </summary>
        protected virtual Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified)
        {
            return this.ctl.GetScaledBounds(bounds, factor, specified);
        }

        /// <summary>
        /// As with Contains, the parameter shadows the field. The search runs through the wrapped
        /// control's tab order starting after the given child.
        /// </summary>
        public Control GetNextControl(Control ctl, bool forward)
        {
            return this.ctl.GetNextControl(ctl, forward);
        }

        protected bool GetStyle(ControlStyles flag)
        {
            return this.ctl.GetStyle(flag);
        }

        public void Hide()
        {
            this.ctl.Hide();
        }

        protected virtual void InitLayout()
        {
            this.ctl.InitLayout();
        }

        /// <summary>
        /// Each Invalidate overload marks an area of the control for repainting and returns at
        /// once. Painting happens later unless Update or Refresh is called.
        /// </summary>
        public void Invalidate(Region region)
        {
            this.ctl.Invalidate(region);
        }

        public void Invalidate(Region region, bool invalidateChildren)
        {
            this.ctl.Invalidate(region, invalidateChildren);
        }

        public void Invalidate()
        {
            this.ctl.Invalidate();
        }

        public void Invalidate(bool invalidateChildren)
        {
            this.ctl.Invalidate(invalidateChildren);
        }

        public void Invalidate(Rectangle rc)
        {
            this.ctl.Invalidate(rc);
        }

        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            this.ctl.Invalidate(rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate on the control's owning thread and waits for it to finish. An
        /// exception thrown by the delegate comes back to the caller.
        /// </summary>
        public object Invoke(Delegate method)
        {
            return this.ctl.Invoke(method);
        }

        public virtual object Invoke(Delegate method, object[] args)
        {
            return this.ctl.Invoke(method, args);
        }

        /// <summary>
        /// Protected. These paint the given control with the supplied arguments through the wrapped
        /// control's helpers.
        /// </summary>
        protected void InvokePaint(Control c, PaintEventArgs e)
        {
            this.ctl.InvokePaint(c, e);
        }

        protected void InvokePaintBackground(Control c, PaintEventArgs e)
        {
            this.ctl.InvokePaintBackground(c, e);
        }

        /// <summary>
        /// Protected. These report the control's answer for whether a key or character should reach
        /// it as normal input.
        /// </summary>
        protected virtual bool IsInputChar(char charCode)
        {
            return this.ctl.IsInputChar(charCode);
        }

        protected virtual bool IsInputKey(Keys keyData)
        {
            return this.ctl.IsInputKey(keyData);
        }

        /// <summary>
        /// Protected. Forwards the invalidated area to the control's NotifyInvalidate.
        /// </summary>
        protected virtual void NotifyInvalidate(Rectangle invalidatedArea)
        {
            this.ctl.NotifyInvalidate(invalidatedArea);
        }

        protected void InvokeOnClick(Control toInvoke, EventArgs e)
        {
            this.ctl.InvokeOnClick(toInvoke, e);
        }

        /// <summary>
        /// Each On* method makes the control raise its event, so handlers added through this
        /// wrapper's events run. The control's own event pipeline never calls back into these
        /// methods, so overriding one in a subclass changes only calls made through the wrapper.
        /// </summary>
        protected virtual void OnAutoSizeChanged(EventArgs e)
        {
            this.ctl.OnAutoSizeChanged(e);
        }

        protected virtual void OnBackColorChanged(EventArgs e)
        {
            this.ctl.OnBackColorChanged(e);
        }

        protected virtual void OnBackgroundImageChanged(EventArgs e)
        {
            this.ctl.OnBackgroundImageChanged(e);
        }

        protected virtual void OnBackgroundImageLayoutChanged(EventArgs e)
        {
            this.ctl.OnBackgroundImageLayoutChanged(e);
        }

        protected virtual void OnBindingContextChanged(EventArgs e)
        {
            this.ctl.OnBindingContextChanged(e);
        }

        protected virtual void OnCausesValidationChanged(EventArgs e)
        {
            this.ctl.OnCausesValidationChanged(e);
        }

        protected virtual void OnContextMenuChanged(EventArgs e)
        {
            this.ctl.OnContextMenuChanged(e);
        }

        protected virtual void OnContextMenuStripChanged(EventArgs e)
        {
            this.ctl.OnContextMenuStripChanged(e);
        }

        protected virtual void OnCursorChanged(EventArgs e)
        {
            this.ctl.OnCursorChanged(e);
        }

        protected virtual void OnDockChanged(EventArgs e)
        {
            this.ctl.OnDockChanged(e);
        }

        protected virtual void OnEnabledChanged(EventArgs e)
        {
            this.ctl.OnEnabledChanged(e);
        }

        protected virtual void OnFontChanged(EventArgs e)
        {
            this.ctl.OnFontChanged(e);
        }

        protected virtual void OnForeColorChanged(EventArgs e)
        {
            this.ctl.OnForeColorChanged(e);
        }

        protected virtual void OnRightToLeftChanged(EventArgs e)
        {
            this.ctl.OnRightToLeftChanged(e);
        }

        /// <summary>
        /// Message is a struct and is passed by value here, so changes the control makes to it are
        /// not seen by the caller.
        /// </summary>
        protected virtual void OnNotifyMessage(Message m)
        {
            this.ctl.OnNotifyMessage(m);
        }

        /// <summary>
        /// The OnParent* methods make the control react as if its parent's property had changed.
        /// They raise the matching *Changed events on the control when its value is inherited from
        /// the parent.
        /// </summary>
        protected virtual void OnParentBackColorChanged(EventArgs e)
        {
            this.ctl.OnParentBackColorChanged(e);
        }

        protected virtual void OnParentBackgroundImageChanged(EventArgs e)
        {
            this.ctl.OnParentBackgroundImageChanged(e);
        }

        protected virtual void OnParentBindingContextChanged(EventArgs e)
        {
            this.ctl.OnParentBindingContextChanged(e);
        }

        protected virtual void OnParentCursorChanged(EventArgs e)
        {
            this.ctl.OnParentCursorChanged(e);
        }

        protected virtual void OnParentEnabledChanged(EventArgs e)
        {
            this.ctl.OnParentEnabledChanged(e);
        }

        protected virtual void OnParentFontChanged(EventArgs e)
        {
            this.ctl.OnParentFontChanged(e);
        }

        protected virtual void OnParentForeColorChanged(EventArgs e)
        {
            this.ctl.OnParentForeColorChanged(e);
        }

        protected virtual void OnParentRightToLeftChanged(EventArgs e)
        {
            this.ctl.OnParentRightToLeftChanged(e);
        }

        protected virtual void OnParentVisibleChanged(EventArgs e)
        {
            this.ctl.OnParentVisibleChanged(e);
        }

        /// <summary>
        /// Protected. Forwards the print request and its paint arguments to the control.
        /// </summary>
        protected virtual void OnPrint(PaintEventArgs e)
        {
            this.ctl.OnPrint(e);
        }

        protected virtual void OnTabIndexChanged(EventArgs e)
        {
            this.ctl.OnTabIndexChanged(e);
        }

        protected virtual void OnTabStopChanged(EventArgs e)
        {
            this.ctl.OnTabStopChanged(e);
        }

        protected virtual void OnTextChanged(EventArgs e)
        {
            this.ctl.OnTextChanged(e);
        }

        protected virtual void OnVisibleChanged(EventArgs e)
        {
            this.ctl.OnVisibleChanged(e);
        }

        protected virtual void OnParentChanged(EventArgs e)
        {
            this.ctl.OnParentChanged(e);
        }



        /// <summary>
        /// Raises the control's Click event directly, without any mouse input taking place.
        /// </summary>
        protected virtual void OnClick(EventArgs e)
        {
            this.ctl.OnClick(e);
        }


        protected virtual void OnClientSizeChanged(EventArgs e)
        {
            this.ctl.OnClientSizeChanged(e);
        }


        protected virtual void OnControlAdded(ControlEventArgs e)
        {
            this.ctl.OnControlAdded(e);
        }


        protected virtual void OnControlRemoved(ControlEventArgs e)
        {
            this.ctl.OnControlRemoved(e);
        }


        /// <summary>
        /// Protected. Forwards the control-creation notification to the control.
        /// </summary>
        protected virtual void OnCreateControl()
        {
            this.ctl.OnCreateControl();
        }


        protected virtual void OnHandleCreated(EventArgs e)
        {
            this.ctl.OnHandleCreated(e);
        }


        protected virtual void OnLocationChanged(EventArgs e)
        {
            this.ctl.OnLocationChanged(e);
        }


        protected virtual void OnHandleDestroyed(EventArgs e)
        {
            this.ctl.OnHandleDestroyed(e);
        }

        protected virtual void OnDoubleClick(EventArgs e)
        {
            this.ctl.OnDoubleClick(e);
        }


        protected virtual void OnDragEnter(DragEventArgs drgevent)
        {
            this.ctl.OnDragEnter(drgevent);
        }


        protected virtual void OnDragOver(DragEventArgs drgevent)
        {
            this.ctl.OnDragOver(drgevent);
        }


        protected virtual void OnDragLeave(EventArgs e)
        {
            this.ctl.OnDragLeave(e);
        }


        protected virtual void OnDragDrop(DragEventArgs drgevent)
        {
            this.ctl.OnDragDrop(drgevent);
        }


        protected virtual void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            this.ctl.OnGiveFeedback(gfbevent);
        }

        protected virtual void OnEnter(EventArgs e)
        {
            this.ctl.OnEnter(e);
        }


        /// <summary>
        /// InvokeGotFocus and InvokeLostFocus raise the focus events on the given control, which
        /// need not be the wrapped one.
        /// </summary>
        protected void InvokeGotFocus(Control toInvoke, EventArgs e)
        {
            this.ctl.InvokeGotFocus(toInvoke, e);
        }


        protected virtual void OnGotFocus(EventArgs e)
        {
            this.ctl.OnGotFocus(e);
        }


        protected virtual void OnHelpRequested(HelpEventArgs hevent)
        {
            this.ctl.OnHelpRequested(hevent);
        }


        protected virtual void OnInvalidated(InvalidateEventArgs e)
        {
            this.ctl.OnInvalidated(e);
        }


        protected virtual void OnKeyDown(KeyEventArgs e)
        {
            this.ctl.OnKeyDown(e);
        }


        protected virtual void OnKeyPress(KeyPressEventArgs e)
        {
            this.ctl.OnKeyPress(e);
        }


        protected virtual void OnKeyUp(KeyEventArgs e)
        {
            this.ctl.OnKeyUp(e);
        }


        /// <summary>
        /// Runs the control's layout logic with the given arguments, and that raises the Layout
        /// event on the control.
        /// </summary>
        protected virtual void OnLayout(LayoutEventArgs levent)
        {
            this.ctl.OnLayout(levent);
        }

        protected virtual void OnLeave(EventArgs e)
        {
            this.ctl.OnLeave(e);
        }


        protected void InvokeLostFocus(Control toInvoke, EventArgs e)
        {
            this.ctl.InvokeLostFocus(toInvoke, e);
        }


        protected virtual void OnLostFocus(EventArgs e)
        {
            this.ctl.OnLostFocus(e);
        }


        protected virtual void OnMarginChanged(EventArgs e)
        {
            this.ctl.OnMarginChanged(e);
        }


        protected virtual void OnMouseDoubleClick(MouseEventArgs e)
        {
            this.ctl.OnMouseDoubleClick(e);
        }


        protected virtual void OnMouseClick(MouseEventArgs e)
        {
            this.ctl.OnMouseClick(e);
        }


        protected virtual void OnMouseCaptureChanged(EventArgs e)
        {
            this.ctl.OnMouseCaptureChanged(e);
        }


        protected virtual void OnMouseDown(MouseEventArgs e)
        {
            this.ctl.OnMouseDown(e);
        }


        protected virtual void OnMouseEnter(EventArgs e)
        {
            this.ctl.OnMouseEnter(e);
        }


        protected virtual void OnMouseLeave(EventArgs e)
        {
            this.ctl.OnMouseLeave(e);
        }


        protected virtual void OnMouseHover(EventArgs e)
        {
            this.ctl.OnMouseHover(e);
        }


        protected virtual void OnMouseMove(MouseEventArgs e)
        {
            this.ctl.OnMouseMove(e);
        }


        protected virtual void OnMouseUp(MouseEventArgs e)
        {
            this.ctl.OnMouseUp(e);
        }


        protected virtual void OnMouseWheel(MouseEventArgs e)
        {
            this.ctl.OnMouseWheel(e);
        }


        protected virtual void OnMove(EventArgs e)
        {
            this.ctl.OnMove(e);
        }


        /// <summary>
        /// OnPaint and OnPaintBackground draw with the control's logic onto the Graphics in the
        /// arguments. This wrapper adds no drawing of its own.
        /// </summary>
        protected virtual void OnPaint(PaintEventArgs e)
        {
            this.ctl.OnPaint(e);
        }


        protected virtual void OnPaddingChanged(EventArgs e)
        {
            this.ctl.OnPaddingChanged(e);
        }


        protected virtual void OnPaintBackground(PaintEventArgs pevent)
        {
            this.ctl.OnPaintBackground(pevent);
        }


        protected virtual void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
        {
            this.ctl.OnQueryContinueDrag(qcdevent);
        }


        protected virtual void OnRegionChanged(EventArgs e)
        {
            this.ctl.OnRegionChanged(e);
        }


        protected virtual void OnResize(EventArgs e)
        {
            this.ctl.OnResize(e);
        }


        protected virtual void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            this.ctl.OnPreviewKeyDown(e);
        }


        protected virtual void OnSizeChanged(EventArgs e)
        {
            this.ctl.OnSizeChanged(e);
        }


        protected virtual void OnChangeUICues(UICuesEventArgs e)
        {
            this.ctl.OnChangeUICues(e);
        }


        protected virtual void OnStyleChanged(EventArgs e)
        {
            this.ctl.OnStyleChanged(e);
        }


        protected virtual void OnSystemColorsChanged(EventArgs e)
        {
            this.ctl.OnSystemColorsChanged(e);
        }


        /// <summary>
        /// CancelEventArgs is a class, so if a handler sets Cancel while this runs, the caller sees
        /// it on the same object afterwards.
        /// </summary>
        protected virtual void OnValidating(CancelEventArgs e)
        {
            this.ctl.OnValidating(e);
        }


        protected virtual void OnValidated(EventArgs e)
        {
            this.ctl.OnValidated(e);

        }

        /// <summary>
        /// Forces the control's layout to run now. The overload names the child and property that
        /// changed so the layout logic can take them into account.
        /// </summary>
        public void PerformLayout()
        {
            this.ctl.PerformLayout();
        }

        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            this.ctl.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts a screen point to the control's client coordinates. With the client origin at
        /// screen (100, 50), the screen point (130, 70) becomes (30, 20); PointToScreen does the
        /// reverse.
        /// </summary>
        public Point PointToClient(Point p)
        {
            return this.ctl.PointToClient(p);
        }

        public Point PointToScreen(Point p)
        {
            return this.ctl.PointToScreen(p);
        }

        /// <summary>
        /// The message goes by ref, so changes the control makes during preprocessing reach the
        /// caller. A true result means the control consumed the message.
        /// </summary>
        public virtual bool PreProcessMessage(ref Message msg)
        {
            return this.ctl.PreProcessMessage(ref msg);
        }

        public PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            return this.ctl.PreProcessControlMessage(ref msg);
        }

        /// <summary>
        /// Protected. These Process* methods return the control's answer; true means the key or
        /// message was handled and should not be processed any further.
        /// </summary>
        protected virtual bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return this.ctl.ProcessCmdKey(ref msg, keyData);
        }

        protected virtual bool ProcessDialogChar(char charCode)
        {
            return this.ctl.ProcessDialogChar(charCode);
        }

        protected virtual bool ProcessDialogKey(Keys keyData)
        {
            return this.ctl.ProcessDialogKey(keyData);
        }

        protected virtual bool ProcessKeyEventArgs(ref Message m)
        {
            return this.ctl.ProcessKeyEventArgs(ref m);
        }

        /// <summary>
        /// Protected internal, so code in the same assembly can also pass key messages to the
        /// control through the wrapper.
        /// </summary>
        protected internal virtual bool ProcessKeyMessage(ref Message m)
        {
            return this.ctl.ProcessKeyMessage(ref m);
        }


        protected virtual bool ProcessKeyPreview(ref Message m)
        {
            return this.ctl.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Protected internal. Returns whether the control handled the mnemonic character.
        /// </summary>
        protected internal virtual bool ProcessMnemonic(char charCode)
        {
            return this.ctl.ProcessMnemonic(charCode);
        }

        /// <summary>
        /// Protected. These raise drag and paint events stored under the given key in the control's
        /// event list.
        /// </summary>
        protected void RaiseDragEvent(object key, DragEventArgs e)
        {
            this.ctl.RaiseDragEvent(key, e);
        }

        protected void RaisePaintEvent(object key, PaintEventArgs e)
        {
            this.ctl.RaisePaintEvent(key, e);
        }

        /// <summary>
        /// The Reset* methods return a property to its default on the control, so it can again be
        /// inherited from the parent where the property supports that.
        /// </summary>
        public virtual void ResetBackColor()
        {
            this.ctl.ResetBackColor();
        }

        public virtual void ResetCursor()
        {
            this.ctl.ResetCursor();
        }

        public virtual void ResetFont()
        {
            this.ctl.ResetFont();
        }

        public virtual void ResetForeColor()
        {
            this.ctl.ResetForeColor();
        }

        public virtual void ResetRightToLeft()
        {
            this.ctl.ResetRightToLeft();
        }

        /// <summary>
        /// Protected. Destroys and recreates the control's handle; RecreatingHandle reports true
        /// while this is in progress.
        /// </summary>
        protected void RecreateHandle()
        {
            this.ctl.RecreateHandle();
        }

        /// <summary>
        /// Rectangle version of PointToClient and PointToScreen: the location is converted and the
        /// size stays the same.
        /// </summary>
        public Rectangle RectangleToClient(Rectangle r)
        {
            return this.ctl.RectangleToClient(r);
        }

        public Rectangle RectangleToScreen(Rectangle r)
        {
            return this.ctl.RectangleToScreen(r);
        }

        /// <summary>
        /// Invalidates the control and its children and then paints them straight away, unlike
        /// Invalidate alone.
        /// </summary>
        public virtual void Refresh()
        {
            this.ctl.Refresh();
        }

        protected void ResetMouseEventArgs()
        {
            this.ctl.ResetMouseEventArgs();
        }

        public virtual void ResetText()
        {
            this.ctl.ResetText();
        }

        /// <summary>
        /// Pairs with SuspendLayout. The parameterless form runs any pending layout, while
        /// ResumeLayout(false) lifts the suspension without laying out.
        /// </summary>
        public void ResumeLayout()
        {
            this.ctl.ResumeLayout();
        }

        public void ResumeLayout(bool performLayout)
        {
            this.ctl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Protected. These scale the control by the factor, limited by the specified flags where
        /// they are given.
        /// </summary>
        protected virtual void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            this.ctl.ScaleControl(factor, specified);
        }

        protected virtual void ScaleCore(float dx, float dy)
        {
            this.ctl.ScaleCore(dx, dy);
        }

        /// <summary>
        /// Selects the control. The protected overload lets a subclass say whether the selection
        /// comes from tab navigation and in which direction.
        /// </summary>
        public void Select()
        {
            this.ctl.Select();
        }

        protected virtual void Select(bool directed, bool forward)
        {
            this.ctl.Select(directed, forward);
        }

        /// <summary>
        /// The parameter shadows the field here as well. The search starts after the given child
        /// within the wrapped control, and wrap lets it go round to the first control.
        /// </summary>
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return this.ctl.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        public void SendToBack()
        {
            this.ctl.SendToBack();
        }

        /// <summary>
        /// The overload with BoundsSpecified applies only the flagged parts. Calling it with (10,
        /// 20, 0, 0) and Location moves the control to (10, 20) and keeps its size.
        /// </summary>
        public void SetBounds(int x, int y, int width, int height)
        {
            this.ctl.SetBounds(x, y, width, height);
        }

        public void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
        {
            this.ctl.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Protected. These are the low-level bounds and client-size setters; the wrapper passes
        /// the values through without checking them.
        /// </summary>
        protected virtual void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            this.ctl.SetBoundsCore(x, y, width, height, specified);
        }

        protected virtual void SetClientSizeCore(int x, int y)
        {
            this.ctl.SetClientSizeCore(x, y);
        }

        /// <summary>
        /// Protected. Returns the outer size the control would need for the given client size.
        /// </summary>
        protected virtual Size SizeFromClientSize(Size clientSize)
        {
            return this.ctl.SizeFromClientSize(clientSize);
        }

        /// <summary>
        /// Protected. Changes a style flag on the control. Styles that affect the window may also
        /// need UpdateStyles to take effect.
        /// </summary>
        protected void SetStyle(ControlStyles flag, bool value)
        {
            this.ctl.SetStyle(flag, value);
        }

        protected void SetTopLevel(bool value)
        {
            this.ctl.SetTopLevel(value);
        }

        protected virtual void SetVisibleCore(bool value)
        {
            this.ctl.SetVisibleCore(value);
        }

        /// <summary>
        /// These return the alignment mirrored for the control's RightToLeft setting. With
        /// RightToLeft set to Yes, Left becomes Right, and otherwise the value is returned
        /// unchanged.
        /// </summary>
        protected HorizontalAlignment RtlTranslateAlignment(HorizontalAlignment align)
        {
            return this.ctl.RtlTranslateAlignment(align);
        }

        protected LeftRightAlignment RtlTranslateAlignment(LeftRightAlignment align)
        {
            return this.ctl.RtlTranslateAlignment(align);
        }

        protected ContentAlignment RtlTranslateAlignment(ContentAlignment align)
        {
            return this.ctl.RtlTranslateAlignment(align);
        }

        protected HorizontalAlignment RtlTranslateHorizontal(HorizontalAlignment align)
        {
            return this.ctl.RtlTranslateHorizontal(align);
        }

        protected LeftRightAlignment RtlTranslateLeftRight(LeftRightAlignment align)
        {
            return this.ctl.RtlTranslateLeftRight(align);
        }

        protected internal ContentAlignment RtlTranslateContent(ContentAlignment align)
        {
            return this.ctl.RtlTranslateContent(align);
        }

        /// <summary>
        /// Show, Hide and Visible all act on the same visibility flag of the control.
        /// </summary>
        public void Show()
        {
            this.ctl.Show();
        }

        public void SuspendLayout()
        {
            this.ctl.SuspendLayout();
        }

        /// <summary>
        /// Paints any invalidated area of the control straight away, and paints nothing when no
        /// area is invalid.
        /// </summary>
        public void Update()
        {
            this.ctl.Update();
        }

        /// <summary>
        /// Protected internal. The overloads without values re-read the bounds from the window,
        /// while the others record the given values on the control.
        /// </summary>
        protected internal void UpdateBounds()
        {
            this.ctl.UpdateBounds();
        }

        protected void UpdateBounds(int x, int y, int width, int height)
        {
            this.ctl.UpdateBounds(x, y, width, height);
        }

        protected void UpdateBounds(int x, int y, int width, int height, int clientWidth, int clientHeight)
        {
            this.ctl.UpdateBounds(x, y, width, height, clientWidth, clientHeight);
        }

        /// <summary>
        /// Protected. Forwards to the control's UpdateZOrder.
        /// </summary>
        protected void UpdateZOrder()
        {
            this.ctl.UpdateZOrder();
        }

        protected void UpdateStyles()
        {
            this.ctl.UpdateStyles();
        }

        /// <summary>
        /// The message goes by ref, so results the control sets while processing it are passed back
        /// to the caller.
        /// </summary>
        protected virtual void WndProc(ref Message m)
        {
            this.ctl.WndProc(ref m);
        }


        protected virtual void OnImeModeChanged(EventArgs e)
        {
            this.ctl.OnImeModeChanged(e);
        }

        /// <summary>
        /// Returns the control's IME mode to its default; ImeModeChanged fires on the control if
        /// the mode changes.
        /// </summary>
        public void ResetImeMode()
        {
            this.ctl.ResetImeMode();
        }

        /// <summary>
        /// Disposes only the control, and not the dictionary. After this, control-side members
        /// report the disposed state while dictionary members keep working.
        /// </summary>
        public virtual void Dispose()
        {
            this.ctl.Dispose();
        }

        /// <summary>
        /// Protected. Asks the control for a service; the control answers through its own site.
        /// </summary>
        protected virtual object GetService(Type service)
        {
            return this.ctl.GetService(service);
        }

        /// <summary>
        /// Protected. Returns a clone of the control object, not of the wrapper, so it does not
        /// carry the dictionary reference.
        /// </summary>
        protected MarshalByRefObject MemberwiseClone(bool cloneIdentity)
        {
            return this.ctl.MemberwiseClone(cloneIdentity);
        }

        /// <summary>
        /// These lifetime and remoting members describe the control object. The wrapper itself
        /// derives from object, so they say nothing about the wrapper.
        /// </summary>
        public virtual object GetLifetimeService()
        {
            return this.ctl.GetLifetimeService();
        }

        public virtual object InitializeLifetimeService()
        {
            return this.ctl.InitializeLifetimeService();
        }

        public virtual System.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return this.ctl.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Scales the control's location and size by the factor, for example 2 by 2 doubles both.
        /// </summary>
        public void Scale(SizeF factor)
        {
            this.ctl.Scale(factor);
        }

        #endregion

        #region 直接移動したメソッドとプロパティ

        /// <summary>
        /// Returns the key comparer the dictionary was built with, which decides key equality. For
        /// string keys built with StringComparer.OrdinalIgnoreCase, "A" and "a" are the same key.
        /// </summary>
        public IEqualityComparer<TKey> Comparer
        {
            get { return this.dic.Comparer; }
        }

        /// <summary>
        /// Same value as the explicit ICollection Count further down, because both read the same
        /// dictionary.
        /// </summary>
        public int Count
        {
            get { return this.dic.Count; }
        }

        /// <summary>
        /// Keys and Values are live views of the dictionary, so later additions show up in them.
        /// Their types differ from the IDictionary ones, which is why explicit versions are also
        /// needed.
        /// </summary>
        public Dictionary<TKey, TValue>.KeyCollection Keys
        {
            get { return this.dic.Keys; }
        }

        public Dictionary<TKey, TValue>.ValueCollection Values
        {
            get { return this.dic.Values; }
        }

        /// <summary>
        /// The getter throws KeyNotFoundException for a missing key. The setter adds the key if it
        /// is new or overwrites its value, and a null key throws ArgumentNullException.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                return this.dic[key];
            }
            set
            {
                this.dic[key] = value;
            }
        }

        /// <summary>
        /// A duplicate key throws ArgumentException. After Add(1, "x"), calling Add(1, "y") throws,
        /// while this[1] = "y" replaces the value.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            dic.Add(key, value);
        }

        /// <summary>
        /// Removes every entry so Count becomes 0; the dictionary keeps its key comparer.
        /// </summary>
        public void Clear()
        {
            dic.Clear();
        }

        /// <summary>
        /// The lookup uses the dictionary's key comparer, and a null key throws
        /// ArgumentNullException.
        /// </summary>
        public bool ContainsKey(TKey key)
        {
            return dic.ContainsKey(key);
        }

        /// <summary>
        /// Scans every value with the default equality comparer for TValue, so its cost grows with
        /// Count, unlike ContainsKey.
        /// </summary>
        public bool ContainsValue(TValue value)
        {
            return dic.ContainsValue(value);
        }

        /// <summary>
        /// A foreach over the wrapper binds to this method and uses the dictionary's struct
        /// enumerator. Adding an entry while the loop runs makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        public Dictionary<TKey, TValue>.Enumerator GetEnumerator()
        {
            return dic.GetEnumerator();
        }

        /// <summary>
        /// Writes the dictionary's serialization data, such as its entries and comparer, into the
        /// given info.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            dic.GetObjectData(info, context);
        }

        /// <summary>
        /// Rebuilds the dictionary after deserialization from the data stored by GetObjectData.
        /// </summary>
        public void OnDeserialization(object sender)
        {
            dic.OnDeserialization(sender);
        }

        /// <summary>
        /// Returns false, changing nothing, when the key is absent.
        /// </summary>
        public bool Remove(TKey key)
        {
            return dic.Remove(key);
        }

        /// <summary>
        /// On a miss this returns false and sets value to default(TValue), so a hit whose value is
        /// the default can only be told apart by the return value.
        /// </summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            return dic.TryGetValue(key, out value);
        }

        #endregion

        #region インタフェースコンポーネントを取り入れることによって空いてしまったカラのメソッド、プロパティ、イベントの実装

        /// <summary>
        /// These run only when the wrapper is used through IDictionary, ICollection or IEnumerable.
        /// Where a public member has the same signature, the explicit one takes over interface
        /// calls, and both reach the same dictionary, so results match. The cast selects
        /// Dictionary's own interface implementation.
        /// </summary>
        TValue System.Collections.Generic.IDictionary<TKey, TValue>.this[TKey key]
        {
            get
            {
                return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic)[key];
            }
            set
            {
                ((System.Collections.Generic.IDictionary<TKey, TValue>)dic)[key] = value;
            }
        }

        /// <summary>
        /// This explicit version exists because the public Keys returns Dictionary's KeyCollection,
        /// not ICollection&lt;TKey&gt;, and an implicit implementation must match the return type
        /// exactly.
        /// </summary>
        System.Collections.Generic.ICollection<TKey> System.Collections.Generic.IDictionary<TKey, TValue>.Keys
        {
            get { return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).Keys; }
        }

        bool System.Collections.Generic.IDictionary<TKey, TValue>.ContainsKey(TKey key)
        {
            return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).ContainsKey(key);
        }

        /// <summary>
        /// Behaves like the public Add: a duplicate key throws ArgumentException.
        /// </summary>
        void System.Collections.Generic.IDictionary<TKey, TValue>.Add(TKey key, TValue value)
        {
            ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).Add(key, value);
        }

        bool System.Collections.Generic.IDictionary<TKey, TValue>.Remove(TKey key)
        {
            return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).Remove(key);
        }

        bool System.Collections.Generic.IDictionary<TKey, TValue>.TryGetValue(TKey key, out TValue value)
        {
            return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).TryGetValue(key, out value);
        }

        /// <summary>
        /// Needed for the same reason as Keys: the public Values has a different return type.
        /// </summary>
        System.Collections.Generic.ICollection<TValue> System.Collections.Generic.IDictionary<TKey, TValue>.Values
        {
            get { return ((System.Collections.Generic.IDictionary<TKey, TValue>)dic).Values; }
        }

        /// <summary>
        /// Always equals the public Count, since both read the same dictionary.
        /// </summary>
        int System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.Count
        {
            get { return ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).Count; }
        }

        /// <summary>
        /// A Dictionary reports false here, so generic collection code may add and remove through
        /// the wrapper.
        /// </summary>
        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.IsReadOnly
        {
            get { return ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).IsReadOnly; }
        }

        /// <summary>
        /// The pair's key goes through the same duplicate check as Add(key, value), so an existing
        /// key throws ArgumentException.
        /// </summary>
        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.Add(System.Collections.Generic.KeyValuePair<TKey, TValue> item)
        {
            ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).Add(item);
        }

        /// <summary>
        /// Same effect as the public Clear.
        /// </summary>
        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.Clear()
        {
            ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).Clear();
        }

        /// <summary>
        /// Both key and value must match. For the entries {1: "a"}, the pair (1, "a") is found and
        /// (1, "b") is not.
        /// </summary>
        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.Contains(System.Collections.Generic.KeyValuePair<TKey, TValue> item)
        {
            return ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).Contains(item);
        }

        /// <summary>
        /// Copies Count pairs into the array starting at arrayIndex. An array of length 5 with
        /// arrayIndex 3 and a Count of 3 lacks room and throws ArgumentException.
        /// </summary>
        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.CopyTo(System.Collections.Generic.KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes the entry only when the stored value also equals the pair's value. Removing (1,
        /// "b") from {1: "a"} returns false and keeps the entry.
        /// </summary>
        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>.Remove(System.Collections.Generic.KeyValuePair<TKey, TValue> item)
        {
            return ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).Remove(item);
        }

        /// <summary>
        /// Code that sees the wrapper as IEnumerable of pairs, such as LINQ, enumerates through
        /// here and gets the dictionary's enumerator as an interface.
        /// </summary>
        System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<TKey, TValue>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<TKey, TValue>>.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<TKey, TValue>>)dic).GetEnumerator();
        }

        /// <summary>
        /// Non-generic enumeration yields the same pairs as objects, in the same order as the
        /// generic enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)dic).GetEnumerator();
        }

        #endregion
    }
}
