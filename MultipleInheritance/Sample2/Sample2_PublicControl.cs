/*
 * Subclasses the WinForms Control and re-exports as public a large set of members from Control,
 * Component, MarshalByRefObject and Object, many of which the base keeps protected. Outside code
 * can then read internal state, raise notifications and drive handle, layout, painting and key
 * processing directly. Each property, event accessor and method forwards straight to the base
 * implementation and holds no state of its own, so all data lives in the inherited control. Every
 * member is declared without override, so it hides the inherited member rather than replacing it.
 * Calls made through a PublicControl-typed reference reach these members, while the framework's
 * own virtual dispatch and calls through a Control reference still go to the base. Ordering rules
 * such as handle creation, layout suspension and thread affinity are therefore exactly those of
 * Control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Runtime.Remoting;
using System.Drawing;

namespace Sample2
{

    /// <summary>
    /// Declares no fields. Every value read or written here is stored in Control or its bases, so
    /// the forwarding members and the inherited ones always see the same state for one instance.
    /// </summary>
    public class PublicControl : System.Windows.Forms.Control
    {

        /// <summary>
        /// The implicit base call runs Control's parameterless constructor, which sets the
        /// defaults. No window handle exists after this runs; one is made later, when Handle,
        /// CreateHandle or CreateControl asks for it.
        /// </summary>
        public PublicControl()
        {
        }

        /// <summary>
        /// Forwards to the base accessibility object's default-action text; the value is stored by
        /// the base and read back unchanged by the getter.
        /// </summary>
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return base.AccessibleDefaultActionDescription;
            }
            set
            {
                base.AccessibleDefaultActionDescription = value;
            }
        }

        public string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }

        public string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        /// <summary>
        /// Forwarding wrapper; the Default value leaves the choice of role to the base
        /// accessibility object.
        /// </summary>
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return base.AccessibleRole;
            }
            set
            {
                base.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Must be true before the DragEnter, DragOver, DragDrop and DragLeave events below are
        /// raised for this control; while false, dragged data is not offered to it.
        /// </summary>
        public bool AllowDrop
        {
            get
            {
                return base.AllowDrop;
            }
            set
            {
                base.AllowDrop = value;
            }
        }

        /// <summary>
        /// Keeps the chosen edges at a fixed distance from the parent's matching edges when the
        /// parent resizes. For example, with Top | Right and a parent that grows 50 pixels wider,
        /// the control moves 50 pixels right. Anchor and Dock exclude each other, so setting one
        /// resets the other in the base.
        /// </summary>
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }
            set
            {
                base.Anchor = value;
            }
        }

        /// <summary>
        /// When true, base layout sizes the control from GetPreferredSize instead of from Size, and
        /// AutoSizeChanged is raised on change.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// Forwarding wrapper; the base stores this offset, and the Point is copied both ways
        /// because it is a struct.
        /// </summary>
        public System.Drawing.Point AutoScrollOffset
        {
            get
            {
                return base.AutoScrollOffset;
            }
            set
            {
                base.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// Read-only: the engine the base runs during PerformLayout to place child controls.
        /// Replacing it would take an override, which this hiding member cannot provide.
        /// </summary>
        public System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return base.LayoutEngine;
            }
        }

        /// <summary>
        /// Exposes the base's protected setter; GetAutoSizeMode below reads the value back. The
        /// mode affects sizing only while AutoSize is true.
        /// </summary>
        public void SetAutoSizeMode(System.Windows.Forms.AutoSizeMode mode)
        {
            base.SetAutoSizeMode(mode);
        }

        /// <summary>
        /// Returns whatever mode the base currently holds, including one set earlier through
        /// SetAutoSizeMode.
        /// </summary>
        public System.Windows.Forms.AutoSizeMode GetAutoSizeMode()
        {
            return base.GetAutoSizeMode();
        }

        /// <summary>
        /// Ambient property: while no value has been set locally, the getter returns the Parent's
        /// color, and OnParentBackColorChanged carries parent changes down. The base rejects a
        /// transparent color unless the SupportsTransparentBackColor style was enabled through
        /// SetStyle.
        /// </summary>
        public System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Drawn by the base during OnPaintBackground, arranged according to BackgroundImageLayout.
        /// </summary>
        public System.Drawing.Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Chooses how OnPaintBackground arranges BackgroundImage (for example tiled, centered or
        /// stretched); it has no visible effect while no image is set.
        /// </summary>
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Ambient like BackColor: when not set locally, the getter returns the Parent's binding
        /// context, which DataBindings use to find currency managers.
        /// </summary>
        public System.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return base.BindingContext;
            }
            set
            {
                base.BindingContext = value;
            }
        }

        /// <summary>
        /// Derived and read-only: Top plus Height. For example, Top 20 and Height 30 give Bottom
        /// 50.
        /// </summary>
        public int Bottom
        {
            get
            {
                return base.Bottom;
            }
        }

        /// <summary>
        /// Location and size in the parent's client coordinates; setting it goes through the base
        /// SetBounds path, so LocationChanged and SizeChanged fire only for the parts that actually
        /// differ.
        /// </summary>
        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return base.Bounds;
            }
            set
            {
                base.Bounds = value;
            }
        }

        /// <summary>
        /// Reads true only when the handle exists and the control and its ancestors are visible and
        /// enabled; Focus below fails while this is false.
        /// </summary>
        public bool CanFocus
        {
            get
            {
                return base.CanFocus;
            }
        }

        /// <summary>
        /// Exposes a protected base flag; while false, the base does not raise events for this
        /// control.
        /// </summary>
        public bool CanRaiseEvents
        {
            get
            {
                return base.CanRaiseEvents;
            }
        }

        /// <summary>
        /// Requires the Selectable style (see GetStyle) together with the control and its ancestors
        /// being visible and enabled.
        /// </summary>
        public bool CanSelect
        {
            get
            {
                return base.CanSelect;
            }
        }

        /// <summary>
        /// Setting true routes all mouse input to this control until it is released; each change
        /// raises MouseCaptureChanged.
        /// </summary>
        public bool Capture
        {
            get
            {
                return base.Capture;
            }
            set
            {
                base.Capture = value;
            }
        }

        /// <summary>
        /// When the control receiving focus has this set to true, the control losing focus runs
        /// Validating and then Validated.
        /// </summary>
        public bool CausesValidation
        {
            get
            {
                return base.CausesValidation;
            }
            set
            {
                base.CausesValidation = value;
            }
        }

        /// <summary>
        /// Always starts at (0,0) and has the size of ClientSize; it excludes borders and other
        /// non-client parts.
        /// </summary>
        public System.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return base.ClientRectangle;
            }
        }

        /// <summary>
        /// Size of the area inside the borders; SizeFromClientSize converts it back to an outer
        /// Size, and setting it resizes the whole control to match.
        /// </summary>
        public System.Drawing.Size ClientSize
        {
            get
            {
                return base.ClientSize;
            }
            set
            {
                base.ClientSize = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return base.CompanyName;
            }
        }

        /// <summary>
        /// True when this control or any descendant has focus, unlike Focused, which checks this
        /// control only.
        /// </summary>
        public bool ContainsFocus
        {
            get
            {
                return base.ContainsFocus;
            }
        }

        /// <summary>
        /// Menu shown on right-click; ContextMenuStrip below is the strip-based alternative, and
        /// each raises its own changed event.
        /// </summary>
        public System.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                return base.ContextMenu;
            }
            set
            {
                base.ContextMenu = value;
            }
        }

        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return base.ContextMenuStrip;
            }
            set
            {
                base.ContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Child controls; the base creates this collection on first use through
        /// CreateControlsInstance and keeps returning that same instance.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection Controls
        {
            get
            {
                return base.Controls;
            }
        }

        /// <summary>
        /// Becomes true once CreateControl has finished, which is later than IsHandleCreated can
        /// become true.
        /// </summary>
        public bool Created
        {
            get
            {
                return base.Created;
            }
        }

        /// <summary>
        /// Reads the parameters the base would pass when creating the window. Because this property
        /// hides rather than overrides, the handle is still created from Control's own
        /// CreateParams.
        /// </summary>
        public System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                return base.CreateParams;
            }
        }

        /// <summary>
        /// Ambient: falls back to the Parent's cursor and then to DefaultCursor when not set
        /// locally; UseWaitCursor can show a wait cursor over it.
        /// </summary>
        public System.Windows.Forms.Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
            }
        }

        /// <summary>
        /// Bindings that tie properties of this control to data sources, resolved through
        /// BindingContext.
        /// </summary>
        public System.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get
            {
                return base.DataBindings;
            }
        }

        /// <summary>
        /// Read-only default from the base, used when Cursor was never set and there is no parent
        /// to inherit from.
        /// </summary>
        public System.Windows.Forms.Cursor DefaultCursor
        {
            get
            {
                return base.DefaultCursor;
            }
        }

        /// <summary>
        /// DefaultMargin, DefaultMaximumSize, DefaultMinimumSize, DefaultPadding and DefaultSize
        /// are the base's starting values; they are read-only here because only an override could
        /// change them.
        /// </summary>
        public System.Windows.Forms.Padding DefaultMargin
        {
            get
            {
                return base.DefaultMargin;
            }
        }

        public System.Drawing.Size DefaultMaximumSize
        {
            get
            {
                return base.DefaultMaximumSize;
            }
        }

        public System.Drawing.Size DefaultMinimumSize
        {
            get
            {
                return base.DefaultMinimumSize;
            }
        }

        public System.Windows.Forms.Padding DefaultPadding
        {
            get
            {
                return base.DefaultPadding;
            }
        }

        public System.Drawing.Size DefaultSize
        {
            get
            {
                return base.DefaultSize;
            }
        }

        /// <summary>
        /// Area children are laid out in; for a plain Control it equals ClientRectangle.
        /// </summary>
        public System.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return base.DisplayRectangle;
            }
        }

        /// <summary>
        /// True once disposal has completed; Disposing below is true only while disposal is in
        /// progress.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return base.IsDisposed;
            }
        }

        public bool Disposing
        {
            get
            {
                return base.Disposing;
            }
        }

        /// <summary>
        /// Docks the control to a parent edge or fills it; setting it clears Anchor in the base,
        /// mirroring Anchor's rule.
        /// </summary>
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }

        /// <summary>
        /// Protected in the base; when true, painting goes to an off-screen buffer first, which
        /// avoids flicker at the cost of memory.
        /// </summary>
        public bool DoubleBuffered
        {
            get
            {
                return base.DoubleBuffered;
            }
            set
            {
                base.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// The getter also reads false when any ancestor is disabled, even if this control's own
        /// value is true.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// True only while this control itself has keyboard focus; see ContainsFocus for the
        /// descendant-inclusive check.
        /// </summary>
        public bool Focused
        {
            get
            {
                return base.Focused;
            }
        }

        /// <summary>
        /// Ambient: inherits the Parent's font until set locally; a change raises FontChanged and
        /// usually affects layout.
        /// </summary>
        public System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// Protected in the base and used there for layout; the setter stores an override of the
        /// height the base derives from Font.
        /// </summary>
        public int FontHeight
        {
            get
            {
                return base.FontHeight;
            }
            set
            {
                base.FontHeight = value;
            }
        }

        public System.Drawing.Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Reading it creates the window if it does not exist yet, which binds the control to the
        /// calling thread; IsHandleCreated checks without that side effect.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return base.Handle;
            }
        }

        public bool HasChildren
        {
            get
            {
                return base.HasChildren;
            }
        }

        public int Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        /// <summary>
        /// Plain check that never creates the window.
        /// </summary>
        public bool IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }

        /// <summary>
        /// True when the caller runs on a thread other than the one that owns the handle; such
        /// callers must use Invoke or BeginInvoke.
        /// </summary>
        public bool InvokeRequired
        {
            get
            {
                return base.InvokeRequired;
            }
        }

        /// <summary>
        /// Protected in the base; marks whether the control is shown to accessibility clients.
        /// </summary>
        public bool IsAccessible
        {
            get
            {
                return base.IsAccessible;
            }
            set
            {
                base.IsAccessible = value;
            }
        }

        /// <summary>
        /// Read-only; true when the window layout is mirrored for right-to-left display.
        /// </summary>
        public bool IsMirrored
        {
            get
            {
                return base.IsMirrored;
            }
        }

        public int Left
        {
            get
            {
                return base.Left;
            }
            set
            {
                base.Left = value;
            }
        }

        /// <summary>
        /// Top-left corner in the parent's client coordinates; Left and Top are its separate parts.
        /// </summary>
        public System.Drawing.Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Space that layout engines keep outside the control; Padding is the matching space
        /// inside.
        /// </summary>
        public System.Windows.Forms.Padding Margin
        {
            get
            {
                return base.Margin;
            }
            set
            {
                base.Margin = value;
            }
        }

        /// <summary>
        /// A zero width or height means no limit on that side. The base clamps Size into the range
        /// set by MaximumSize and MinimumSize, so a MinimumSize larger than the current size grows
        /// the control.
        /// </summary>
        public System.Drawing.Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }

        public System.Drawing.Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        public string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// Setting it moves the control into the new parent's Controls collection and out of the
        /// old one; null detaches it.
        /// </summary>
        public System.Windows.Forms.Control Parent
        {
            get
            {
                return base.Parent;
            }
            set
            {
                base.Parent = value;
            }
        }

        /// <summary>
        /// ProductName and ProductVersion are read-only values from the base, which draws them from
        /// assembly metadata.
        /// </summary>
        public string ProductName
        {
            get
            {
                return base.ProductName;
            }
        }

        public string ProductVersion
        {
            get
            {
                return base.ProductVersion;
            }
        }

        /// <summary>
        /// True only while RecreateHandle is destroying and rebuilding the window.
        /// </summary>
        public bool RecreatingHandle
        {
            get
            {
                return base.RecreatingHandle;
            }
        }

        /// <summary>
        /// Restricts the window to a non-rectangular shape; painting and hit-testing outside the
        /// region are clipped.
        /// </summary>
        public System.Drawing.Region Region
        {
            get
            {
                return base.Region;
            }
            set
            {
                base.Region = value;
            }
        }

        /// <summary>
        /// Protected in the base; when true, any resize invalidates the whole control rather than
        /// only the newly exposed part.
        /// </summary>
        public bool ResizeRedraw
        {
            get
            {
                return base.ResizeRedraw;
            }
            set
            {
                base.ResizeRedraw = value;
            }
        }

        public int Right
        {
            get
            {
                return base.Right;
            }
        }

        /// <summary>
        /// Ambient with an Inherit value; the RtlTranslate methods below consult it when mapping
        /// alignments.
        /// </summary>
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        /// <summary>
        /// Read-only; tells the base whether Scale also scales child controls.
        /// </summary>
        public bool ScaleChildren
        {
            get
            {
                return base.ScaleChildren;
            }
        }

        /// <summary>
        /// Link to a design-time container; GetService below returns null while no site is set.
        /// </summary>
        public System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
            }
        }

        public System.Drawing.Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Order used by SelectNextControl and Tab navigation among siblings, used only when
        /// TabStop is true.
        /// </summary>
        public int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        public bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// Any object stored for the caller; the base never reads it.
        /// </summary>
        public object Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        /// <summary>
        /// Text of the control; a change raises TextChanged.
        /// </summary>
        public string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public int Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        /// <summary>
        /// Walks up the Parent chain to the topmost control; it is null when the control has no
        /// top-level ancestor.
        /// </summary>
        public System.Windows.Forms.Control TopLevelControl
        {
            get
            {
                return base.TopLevelControl;
            }
        }

        /// <summary>
        /// ShowKeyboardCues and ShowFocusCues report whether the system currently wants mnemonic
        /// underlines and focus rectangles drawn; ChangeUICues is raised when this changes.
        /// </summary>
        public bool ShowKeyboardCues
        {
            get
            {
                return base.ShowKeyboardCues;
            }
        }

        public bool ShowFocusCues
        {
            get
            {
                return base.ShowFocusCues;
            }
        }

        /// <summary>
        /// When true, the base shows the wait cursor for this control and its children regardless
        /// of Cursor.
        /// </summary>
        public bool UseWaitCursor
        {
            get
            {
                return base.UseWaitCursor;
            }
            set
            {
                base.UseWaitCursor = value;
            }
        }

        /// <summary>
        /// The getter reads false if any ancestor is hidden, even after setting true here; setting
        /// routes through the base SetVisibleCore.
        /// </summary>
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        public int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        /// <summary>
        /// Receives window messages before the base's normal handling.
        /// </summary>
        public System.Windows.Forms.IWindowTarget WindowTarget
        {
            get
            {
                return base.WindowTarget;
            }
            set
            {
                base.WindowTarget = value;
            }
        }

        /// <summary>
        /// Equals GetPreferredSize called with an empty proposed size.
        /// </summary>
        public System.Drawing.Size PreferredSize
        {
            get
            {
                return base.PreferredSize;
            }
        }

        public System.Windows.Forms.Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        /// <summary>
        /// CanEnableIme, DefaultImeMode, ImeMode and ImeModeBase expose the input-method settings
        /// the base applies when the control gets focus; ImeModeChanged fires on change.
        /// </summary>
        public bool CanEnableIme
        {
            get
            {
                return base.CanEnableIme;
            }
        }

        public System.Windows.Forms.ImeMode DefaultImeMode
        {
            get
            {
                return base.DefaultImeMode;
            }
        }

        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }

        public System.Windows.Forms.ImeMode ImeModeBase
        {
            get
            {
                return base.ImeModeBase;
            }
            set
            {
                base.ImeModeBase = value;
            }
        }

        /// <summary>
        /// Keyed list in which the base stores the handlers added through the event accessors
        /// below; RaiseKeyEvent and the other Raise methods look delegates up here by key.
        /// </summary>
        public System.ComponentModel.EventHandlerList Events
        {
            get
            {
                return base.Events;
            }
        }

        /// <summary>
        /// Container the component was added to, or null if none.
        /// </summary>
        public System.ComponentModel.IContainer Container
        {
            get
            {
                return base.Container;
            }
        }

        /// <summary>
        /// True only while the Site reports design mode.
        /// </summary>
        public bool DesignMode
        {
            get
            {
                return base.DesignMode;
            }
        }



        /// <summary>
        /// Each event from here on forwards add and remove to the base event of the same name, so
        /// handlers live in the base and can be removed through either the base name or this one.
        /// </summary>
        public event EventHandler AutoSizeChanged
        {
            add
            {
                base.AutoSizeChanged += value;
            }
            remove
            {
                base.AutoSizeChanged -= value;
            }
        }

        public event EventHandler BackColorChanged
        {
            add
            {
                base.BackColorChanged += value;
            }
            remove
            {
                base.BackColorChanged -= value;
            }
        }

        public event EventHandler BackgroundImageChanged
        {
            add
            {
                base.BackgroundImageChanged += value;
            }
            remove
            {
                base.BackgroundImageChanged -= value;
            }
        }

        public event EventHandler BackgroundImageLayoutChanged
        {
            add
            {
                base.BackgroundImageLayoutChanged += value;
            }
            remove
            {
                base.BackgroundImageLayoutChanged -= value;
            }
        }

        public event EventHandler BindingContextChanged
        {
            add
            {
                base.BindingContextChanged += value;
            }
            remove
            {
                base.BindingContextChanged -= value;
            }
        }

        public event EventHandler CausesValidationChanged
        {
            add
            {
                base.CausesValidationChanged += value;
            }
            remove
            {
                base.CausesValidationChanged -= value;
            }
        }

        public event EventHandler ClientSizeChanged
        {
            add
            {
                base.ClientSizeChanged += value;
            }
            remove
            {
                base.ClientSizeChanged -= value;
            }
        }

        /// <summary>
        /// ContextMenuChanged and ContextMenuStripChanged are raised when the matching property
        /// above is set to a different value.
        /// </summary>
        public event EventHandler ContextMenuChanged
        {
            add
            {
                base.ContextMenuChanged += value;
            }
            remove
            {
                base.ContextMenuChanged -= value;
            }
        }

        public event EventHandler ContextMenuStripChanged
        {
            add
            {
                base.ContextMenuStripChanged += value;
            }
            remove
            {
                base.ContextMenuStripChanged -= value;
            }
        }

        public event EventHandler CursorChanged
        {
            add
            {
                base.CursorChanged += value;
            }
            remove
            {
                base.CursorChanged -= value;
            }
        }

        public event EventHandler DockChanged
        {
            add
            {
                base.DockChanged += value;
            }
            remove
            {
                base.DockChanged -= value;
            }
        }

        public event EventHandler EnabledChanged
        {
            add
            {
                base.EnabledChanged += value;
            }
            remove
            {
                base.EnabledChanged -= value;
            }
        }

        public event EventHandler FontChanged
        {
            add
            {
                base.FontChanged += value;
            }
            remove
            {
                base.FontChanged -= value;
            }
        }

        public event EventHandler ForeColorChanged
        {
            add
            {
                base.ForeColorChanged += value;
            }
            remove
            {
                base.ForeColorChanged -= value;
            }
        }

        public event EventHandler LocationChanged
        {
            add
            {
                base.LocationChanged += value;
            }
            remove
            {
                base.LocationChanged -= value;
            }
        }

        public event EventHandler MarginChanged
        {
            add
            {
                base.MarginChanged += value;
            }
            remove
            {
                base.MarginChanged -= value;
            }
        }

        public event EventHandler RegionChanged
        {
            add
            {
                base.RegionChanged += value;
            }
            remove
            {
                base.RegionChanged -= value;
            }
        }

        public event EventHandler RightToLeftChanged
        {
            add
            {
                base.RightToLeftChanged += value;
            }
            remove
            {
                base.RightToLeftChanged -= value;
            }
        }

        public event EventHandler SizeChanged
        {
            add
            {
                base.SizeChanged += value;
            }
            remove
            {
                base.SizeChanged -= value;
            }
        }

        public event EventHandler TabIndexChanged
        {
            add
            {
                base.TabIndexChanged += value;
            }
            remove
            {
                base.TabIndexChanged -= value;
            }
        }

        public event EventHandler TabStopChanged
        {
            add
            {
                base.TabStopChanged += value;
            }
            remove
            {
                base.TabStopChanged -= value;
            }
        }

        public event EventHandler TextChanged
        {
            add
            {
                base.TextChanged += value;
            }
            remove
            {
                base.TextChanged -= value;
            }
        }

        public event EventHandler VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Click fires for both mouse and keyboard activation; MouseClick below fires only for the
        /// mouse and carries the button and coordinates.
        /// </summary>
        public event EventHandler Click
        {
            add
            {
                base.Click += value;
            }
            remove
            {
                base.Click -= value;
            }
        }

        public event ControlEventHandler ControlAdded
        {
            add
            {
                base.ControlAdded += value;
            }
            remove
            {
                base.ControlAdded -= value;
            }
        }

        public event ControlEventHandler ControlRemoved
        {
            add
            {
                base.ControlRemoved += value;
            }
            remove
            {
                base.ControlRemoved -= value;
            }
        }

        /// <summary>
        /// DragDrop, DragEnter and DragOver are raised only while AllowDrop is true; handlers set
        /// Effect on the arguments to accept or refuse the data.
        /// </summary>
        public event DragEventHandler DragDrop
        {
            add
            {
                base.DragDrop += value;
            }
            remove
            {
                base.DragDrop -= value;
            }
        }

        public event DragEventHandler DragEnter
        {
            add
            {
                base.DragEnter += value;
            }
            remove
            {
                base.DragEnter -= value;
            }
        }

        public event DragEventHandler DragOver
        {
            add
            {
                base.DragOver += value;
            }
            remove
            {
                base.DragOver -= value;
            }
        }

        public event EventHandler DragLeave
        {
            add
            {
                base.DragLeave += value;
            }
            remove
            {
                base.DragLeave -= value;
            }
        }

        /// <summary>
        /// Raised on the drag source during DoDragDrop so handlers can change the cursor feedback.
        /// </summary>
        public event GiveFeedbackEventHandler GiveFeedback
        {
            add
            {
                base.GiveFeedback += value;
            }
            remove
            {
                base.GiveFeedback -= value;
            }
        }

        /// <summary>
        /// Raised after the window exists; handlers may use Handle here without creating it again.
        /// </summary>
        public event EventHandler HandleCreated
        {
            add
            {
                base.HandleCreated += value;
            }
            remove
            {
                base.HandleCreated -= value;
            }
        }

        public event EventHandler HandleDestroyed
        {
            add
            {
                base.HandleDestroyed += value;
            }
            remove
            {
                base.HandleDestroyed -= value;
            }
        }

        public event HelpEventHandler HelpRequested
        {
            add
            {
                base.HelpRequested += value;
            }
            remove
            {
                base.HelpRequested -= value;
            }
        }

        public event InvalidateEventHandler Invalidated
        {
            add
            {
                base.Invalidated += value;
            }
            remove
            {
                base.Invalidated -= value;
            }
        }

        public event EventHandler PaddingChanged
        {
            add
            {
                base.PaddingChanged += value;
            }
            remove
            {
                base.PaddingChanged -= value;
            }
        }

        /// <summary>
        /// Handlers draw through e.Graphics and must stay within e.ClipRectangle for efficiency;
        /// the Graphics is owned by the base and must not be disposed.
        /// </summary>
        public event PaintEventHandler Paint
        {
            add
            {
                base.Paint += value;
            }
            remove
            {
                base.Paint -= value;
            }
        }

        /// <summary>
        /// Raised on the drag source during DoDragDrop; handlers set Action to continue, drop or
        /// cancel.
        /// </summary>
        public event QueryContinueDragEventHandler QueryContinueDrag
        {
            add
            {
                base.QueryContinueDrag += value;
            }
            remove
            {
                base.QueryContinueDrag -= value;
            }
        }

        public event QueryAccessibilityHelpEventHandler QueryAccessibilityHelp
        {
            add
            {
                base.QueryAccessibilityHelp += value;
            }
            remove
            {
                base.QueryAccessibilityHelp -= value;
            }
        }

        public event EventHandler DoubleClick
        {
            add
            {
                base.DoubleClick += value;
            }
            remove
            {
                base.DoubleClick -= value;
            }
        }

        public event EventHandler Enter
        {
            add
            {
                base.Enter += value;
            }
            remove
            {
                base.Enter -= value;
            }
        }

        public event EventHandler GotFocus
        {
            add
            {
                base.GotFocus += value;
            }
            remove
            {
                base.GotFocus -= value;
            }
        }

        /// <summary>
        /// KeyDown, KeyPress and KeyUp are raised by the base from ProcessKeyEventArgs, after
        /// PreviewKeyDown and only if earlier processing in ProcessCmdKey or ProcessDialogKey did
        /// not handle the key.
        /// </summary>
        public event KeyEventHandler KeyDown
        {
            add
            {
                base.KeyDown += value;
            }
            remove
            {
                base.KeyDown -= value;
            }
        }

        public event KeyPressEventHandler KeyPress
        {
            add
            {
                base.KeyPress += value;
            }
            remove
            {
                base.KeyPress -= value;
            }
        }

        public event KeyEventHandler KeyUp
        {
            add
            {
                base.KeyUp += value;
            }
            remove
            {
                base.KeyUp -= value;
            }
        }

        public event LayoutEventHandler Layout
        {
            add
            {
                base.Layout += value;
            }
            remove
            {
                base.Layout -= value;
            }
        }

        public event EventHandler Leave
        {
            add
            {
                base.Leave += value;
            }
            remove
            {
                base.Leave -= value;
            }
        }

        public event EventHandler LostFocus
        {
            add
            {
                base.LostFocus += value;
            }
            remove
            {
                base.LostFocus -= value;
            }
        }

        public event MouseEventHandler MouseClick
        {
            add
            {
                base.MouseClick += value;
            }
            remove
            {
                base.MouseClick -= value;
            }
        }

        public event MouseEventHandler MouseDoubleClick
        {
            add
            {
                base.MouseDoubleClick += value;
            }
            remove
            {
                base.MouseDoubleClick -= value;
            }
        }

        public event EventHandler MouseCaptureChanged
        {
            add
            {
                base.MouseCaptureChanged += value;
            }
            remove
            {
                base.MouseCaptureChanged -= value;
            }
        }

        public event MouseEventHandler MouseDown
        {
            add
            {
                base.MouseDown += value;
            }
            remove
            {
                base.MouseDown -= value;
            }
        }

        public event EventHandler MouseEnter
        {
            add
            {
                base.MouseEnter += value;
            }
            remove
            {
                base.MouseEnter -= value;
            }
        }

        public event EventHandler MouseLeave
        {
            add
            {
                base.MouseLeave += value;
            }
            remove
            {
                base.MouseLeave -= value;
            }
        }

        public event EventHandler MouseHover
        {
            add
            {
                base.MouseHover += value;
            }
            remove
            {
                base.MouseHover -= value;
            }
        }

        public event MouseEventHandler MouseMove
        {
            add
            {
                base.MouseMove += value;
            }
            remove
            {
                base.MouseMove -= value;
            }
        }

        public event MouseEventHandler MouseUp
        {
            add
            {
                base.MouseUp += value;
            }
            remove
            {
                base.MouseUp -= value;
            }
        }

        public event MouseEventHandler MouseWheel
        {
            add
            {
                base.MouseWheel += value;
            }
            remove
            {
                base.MouseWheel -= value;
            }
        }

        public event EventHandler Move
        {
            add
            {
                base.Move += value;
            }
            remove
            {
                base.Move -= value;
            }
        }

        /// <summary>
        /// Lets handlers set IsInputKey so keys such as arrows reach KeyDown instead of being used
        /// for dialog navigation.
        /// </summary>
        public event PreviewKeyDownEventHandler PreviewKeyDown
        {
            add
            {
                base.PreviewKeyDown += value;
            }
            remove
            {
                base.PreviewKeyDown -= value;
            }
        }

        public event EventHandler Resize
        {
            add
            {
                base.Resize += value;
            }
            remove
            {
                base.Resize -= value;
            }
        }

        public event UICuesEventHandler ChangeUICues
        {
            add
            {
                base.ChangeUICues += value;
            }
            remove
            {
                base.ChangeUICues -= value;
            }
        }

        public event EventHandler StyleChanged
        {
            add
            {
                base.StyleChanged += value;
            }
            remove
            {
                base.StyleChanged -= value;
            }
        }

        public event EventHandler SystemColorsChanged
        {
            add
            {
                base.SystemColorsChanged += value;
            }
            remove
            {
                base.SystemColorsChanged -= value;
            }
        }

        /// <summary>
        /// Setting Cancel to true on the arguments keeps focus on this control, and Validated is
        /// not raised for that attempt.
        /// </summary>
        public event CancelEventHandler Validating
        {
            add
            {
                base.Validating += value;
            }
            remove
            {
                base.Validating -= value;
            }
        }

        public event EventHandler Validated
        {
            add
            {
                base.Validated += value;
            }
            remove
            {
                base.Validated -= value;
            }
        }

        public event EventHandler ParentChanged
        {
            add
            {
                base.ParentChanged += value;
            }
            remove
            {
                base.ParentChanged -= value;
            }
        }

        public event EventHandler ImeModeChanged
        {
            add
            {
                base.ImeModeChanged += value;
            }
            remove
            {
                base.ImeModeChanged -= value;
            }
        }

        /// <summary>
        /// The cast selects Component's own Disposed event. Writing this.Disposed would bind to
        /// this event and recurse into this same accessor without end.
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                ((System.ComponentModel.Component)(this)).Disposed += value;
            }
            remove
            {
                ((System.ComponentModel.Component)(this)).Disposed -= value;
            }
        }

        /// <summary>
        /// Forwards to the base, which resets the data bindings held in DataBindings.
        /// </summary>
        public void ResetBindings()
        {
            base.ResetBindings();
        }

        /// <summary>
        /// Returns the size the control would like to have when fitted into proposedSize; AutoSize
        /// layout uses this result.
        /// </summary>
        public System.Drawing.Size GetPreferredSize(Size proposedSize)
        {
            return base.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// Tells accessibility clients that an event occurred on the given child; the
        /// three-argument form below also names the object identifier.
        /// </summary>
        public void AccessibilityNotifyClients(AccessibleEvents accEvent, int childID)
        {
            base.AccessibilityNotifyClients(accEvent, childID);
        }

        public void AccessibilityNotifyClients(AccessibleEvents accEvent, int objectID, int childID)
        {
            base.AccessibilityNotifyClients(accEvent, objectID, childID);
        }

        /// <summary>
        /// Queues the delegate to run on the handle's thread and returns at once; pass the returned
        /// IAsyncResult to EndInvoke to wait for completion and obtain the result.
        /// </summary>
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return base.BeginInvoke(method);
        }

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            return base.BeginInvoke(method, args);
        }

        public void BringToFront()
        {
            base.BringToFront();
        }

        /// <summary>
        /// True when ctl is this control's child or a deeper descendant.
        /// </summary>
        public bool Contains(System.Windows.Forms.Control ctl)
        {
            return base.Contains(ctl);
        }

        /// <summary>
        /// Returns a new collection from the base factory; calling it here does not replace the
        /// collection held by Controls.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection CreateControlsInstance()
        {
            return base.CreateControlsInstance();
        }

        /// <summary>
        /// Creates a handle if needed and returns a Graphics for the window; the caller owns it and
        /// must dispose it.
        /// </summary>
        public Graphics CreateGraphics()
        {
            return base.CreateGraphics();
        }

        /// <summary>
        /// Creates only the window, while CreateControl below also creates child controls and
        /// raises OnCreateControl once.
        /// </summary>
        public void CreateHandle()
        {
            base.CreateHandle();
        }

        public void CreateControl()
        {
            base.CreateControl();
        }

        /// <summary>
        /// Passes the message to the default window procedure; WndProc further down hands messages
        /// it does not handle here.
        /// </summary>
        public void DefWndProc(ref Message m)
        {
            base.DefWndProc(ref m);
        }

        /// <summary>
        /// Destroys the window but keeps the object usable; reading Handle afterwards creates a new
        /// window.
        /// </summary>
        public void DestroyHandle()
        {
            base.DestroyHandle();
        }

        /// <summary>
        /// With true, the base releases managed resources as well as the window. Dispose() further
        /// down reaches Control's override through the virtual call, not this hiding method.
        /// </summary>
        public void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts a drag from this control and blocks until the drop or cancel, then returns the
        /// effect that was applied, limited to allowedEffects.
        /// </summary>
        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            return base.DoDragDrop(data, allowedEffects);
        }

        public void DrawToBitmap(System.Drawing.Bitmap bitmap, Rectangle targetBounds)
        {
            base.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// Blocks until the BeginInvoke call behind asyncResult completes and returns the
        /// delegate's return value.
        /// </summary>
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return base.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Walks up the Parent chain and returns the first Form found, or null.
        /// </summary>
        public Form FindForm()
        {
            return base.FindForm();
        }

        public bool GetTopLevel()
        {
            return base.GetTopLevel();
        }

        /// <summary>
        /// RaiseKeyEvent, RaiseMouseEvent and the drag and paint versions further down invoke the
        /// handler stored under key in Events, with this control as sender; nothing runs if no
        /// handler is stored under that key.
        /// </summary>
        public void RaiseKeyEvent(object key, KeyEventArgs e)
        {
            base.RaiseKeyEvent(key, e);
        }

        public void RaiseMouseEvent(object key, MouseEventArgs e)
        {
            base.RaiseMouseEvent(key, e);
        }

        /// <summary>
        /// Returns false when the focus change did not happen, for example while CanFocus is false.
        /// </summary>
        public bool Focus()
        {
            return base.Focus();
        }

        /// <summary>
        /// Finds the child under pt, given in client coordinates, skipping children that match
        /// skipValue such as invisible or disabled ones; it returns null when no child is there.
        /// </summary>
        public System.Windows.Forms.Control GetChildAtPoint(System.Drawing.Point pt, GetChildAtPointSkip skipValue)
        {
            return base.GetChildAtPoint(pt, skipValue);
        }

        public System.Windows.Forms.Control GetChildAtPoint(System.Drawing.Point pt)
        {
            return base.GetChildAtPoint(pt);
        }

        public IContainerControl GetContainerControl()
        {
            return base.GetContainerControl();
        }

        /// <summary>
        /// Scales only the parts of bounds named in specified by factor. For example, width 100
        /// with factor 1.5 and Width specified gives 150, and the location stays unchanged.
        /// </summary>
        public Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified)
        {
            return base.GetScaledBounds(bounds, factor, specified);
        }

        /// <summary>
        /// Returns the next or previous control in tab order relative to ctl, or null at the end.
        /// </summary>
        public System.Windows.Forms.Control GetNextControl(System.Windows.Forms.Control ctl, bool forward)
        {
            return base.GetNextControl(ctl, forward);
        }

        /// <summary>
        /// Reads one ControlStyles flag; SetStyle changes it.
        /// </summary>
        public bool GetStyle(ControlStyles flag)
        {
            return base.GetStyle(flag);
        }

        /// <summary>
        /// Equivalent to setting Visible to false; Show further down sets it to true.
        /// </summary>
        public void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Protected in the base and called after the control is added to a container, so that
        /// anchoring is computed from its current position.
        /// </summary>
        public void InitLayout()
        {
            base.InitLayout();
        }

        /// <summary>
        /// The Invalidate overloads mark the given area, or the whole control, for repainting;
        /// painting happens later through OnPaint. The invalidateChildren forms also mark child
        /// windows.
        /// </summary>
        public void Invalidate(System.Drawing.Region region)
        {
            base.Invalidate(region);
        }

        public void Invalidate(System.Drawing.Region region, bool invalidateChildren)
        {
            base.Invalidate(region, invalidateChildren);
        }

        public void Invalidate()
        {
            base.Invalidate();
        }

        public void Invalidate(bool invalidateChildren)
        {
            base.Invalidate(invalidateChildren);
        }

        public void Invalidate(Rectangle rc)
        {
            base.Invalidate(rc);
        }

        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            base.Invalidate(rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate on the handle's thread and blocks until it returns; called from that
        /// same thread, it runs directly.
        /// </summary>
        public object Invoke(Delegate method)
        {
            return base.Invoke(method);
        }

        public object Invoke(Delegate method, object[] args)
        {
            return base.Invoke(method, args);
        }

        /// <summary>
        /// InvokePaint and InvokePaintBackground run painting for control c using the supplied
        /// arguments.
        /// </summary>
        public void InvokePaint(System.Windows.Forms.Control c, PaintEventArgs e)
        {
            base.InvokePaint(c, e);
        }

        public void InvokePaintBackground(System.Windows.Forms.Control c, PaintEventArgs e)
        {
            base.InvokePaintBackground(c, e);
        }

        /// <summary>
        /// Protected in the base; returning true makes a character go to the control instead of
        /// being used for dialog mnemonics.
        /// </summary>
        public bool IsInputChar(char charCode)
        {
            return base.IsInputChar(charCode);
        }

        /// <summary>
        /// Protected in the base; returning true makes a key such as an arrow or Tab reach KeyDown
        /// instead of dialog navigation.
        /// </summary>
        public bool IsInputKey(Keys keyData)
        {
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Raises Invalidated for the area without itself marking it for repaint.
        /// </summary>
        public void NotifyInvalidate(Rectangle invalidatedArea)
        {
            base.NotifyInvalidate(invalidatedArea);
        }

        /// <summary>
        /// Raises Click on toInvoke rather than on this control.
        /// </summary>
        public void InvokeOnClick(System.Windows.Forms.Control toInvoke, EventArgs e)
        {
            base.InvokeOnClick(toInvoke, e);
        }

        /// <summary>
        /// Each OnXxx method from here on calls the base handler, which raises the Xxx event to its
        /// subscribers. Calling one raises the event even though the value did not change. Because
        /// these methods hide rather than override, the framework's own calls go to Control's
        /// versions and never pass through them.
        /// </summary>
        public void OnAutoSizeChanged(System.EventArgs e)
        {
            base.OnAutoSizeChanged(e);
        }

        public void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
        }

        public void OnBackgroundImageChanged(System.EventArgs e)
        {
            base.OnBackgroundImageChanged(e);
        }

        public void OnBackgroundImageLayoutChanged(System.EventArgs e)
        {
            base.OnBackgroundImageLayoutChanged(e);
        }

        public void OnBindingContextChanged(System.EventArgs e)
        {
            base.OnBindingContextChanged(e);
        }

        public void OnCausesValidationChanged(System.EventArgs e)
        {
            base.OnCausesValidationChanged(e);
        }

        public void OnContextMenuChanged(System.EventArgs e)
        {
            base.OnContextMenuChanged(e);
        }

        public void OnContextMenuStripChanged(System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
        }

        public void OnCursorChanged(System.EventArgs e)
        {
            base.OnCursorChanged(e);
        }

        public void OnDockChanged(System.EventArgs e)
        {
            base.OnDockChanged(e);
        }

        public void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        public void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
        }

        public void OnForeColorChanged(System.EventArgs e)
        {
            base.OnForeColorChanged(e);
        }

        public void OnRightToLeftChanged(System.EventArgs e)
        {
            base.OnRightToLeftChanged(e);
        }

        /// <summary>
        /// Receives a copy of the message; the base calls this only when the EnableNotifyMessage
        /// style is set.
        /// </summary>
        public void OnNotifyMessage(System.Windows.Forms.Message m)
        {
            base.OnNotifyMessage(m);
        }

        /// <summary>
        /// The OnParentXxxChanged methods propagate an ambient change from the parent; for example,
        /// OnParentBackColorChanged raises BackColorChanged only when BackColor was not set
        /// locally.
        /// </summary>
        public void OnParentBackColorChanged(System.EventArgs e)
        {
            base.OnParentBackColorChanged(e);
        }

        public void OnParentBackgroundImageChanged(System.EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
        }

        public void OnParentBindingContextChanged(System.EventArgs e)
        {
            base.OnParentBindingContextChanged(e);
        }

        public void OnParentCursorChanged(System.EventArgs e)
        {
            base.OnParentCursorChanged(e);
        }

        public void OnParentEnabledChanged(System.EventArgs e)
        {
            base.OnParentEnabledChanged(e);
        }

        public void OnParentFontChanged(System.EventArgs e)
        {
            base.OnParentFontChanged(e);
        }

        public void OnParentForeColorChanged(System.EventArgs e)
        {
            base.OnParentForeColorChanged(e);
        }

        public void OnParentRightToLeftChanged(System.EventArgs e)
        {
            base.OnParentRightToLeftChanged(e);
        }

        public void OnParentVisibleChanged(System.EventArgs e)
        {
            base.OnParentVisibleChanged(e);
        }

        /// <summary>
        /// Raises Paint-style drawing for printing.
        /// </summary>
        public void OnPrint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPrint(e);
        }

        public void OnTabIndexChanged(System.EventArgs e)
        {
            base.OnTabIndexChanged(e);
        }

        public void OnTabStopChanged(System.EventArgs e)
        {
            base.OnTabStopChanged(e);
        }

        public void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
        }

        public void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        public void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
        }

        public void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }

        public void OnClientSizeChanged(System.EventArgs e)
        {
            base.OnClientSizeChanged(e);
        }

        public void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
        {
            base.OnControlAdded(e);
        }

        public void OnControlRemoved(System.Windows.Forms.ControlEventArgs e)
        {
            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Called once by the base at the end of CreateControl; calling it again repeats only the
        /// notification.
        /// </summary>
        public void OnCreateControl()
        {
            base.OnCreateControl();
        }

        public void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        public void OnLocationChanged(System.EventArgs e)
        {
            base.OnLocationChanged(e);
        }

        public void OnHandleDestroyed(System.EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        public void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        public void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
        }

        public void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
        }

        public void OnDragLeave(System.EventArgs e)
        {
            base.OnDragLeave(e);
        }

        public void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
        }

        public void OnGiveFeedback(System.Windows.Forms.GiveFeedbackEventArgs gfbevent)
        {
            base.OnGiveFeedback(gfbevent);
        }

        public void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
        }

        /// <summary>
        /// InvokeGotFocus and InvokeLostFocus raise the focus event on toInvoke, not on this
        /// control.
        /// </summary>
        public void InvokeGotFocus(System.Windows.Forms.Control toInvoke, System.EventArgs e)
        {
            base.InvokeGotFocus(toInvoke, e);
        }

        public void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
        }

        public void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
        }

        public void OnInvalidated(System.Windows.Forms.InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
        }

        public void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        public void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        public void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Performs base layout of the children with the given arguments and raises Layout;
        /// PerformLayout is the usual way to start it.
        /// </summary>
        public void OnLayout(System.Windows.Forms.LayoutEventArgs levent)
        {
            base.OnLayout(levent);
        }

        public void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
        }

        public void InvokeLostFocus(System.Windows.Forms.Control toInvoke, System.EventArgs e)
        {
            base.InvokeLostFocus(toInvoke, e);
        }

        public void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
        }

        public void OnMarginChanged(System.EventArgs e)
        {
            base.OnMarginChanged(e);
        }

        public void OnMouseDoubleClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
        }

        public void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        public void OnMouseCaptureChanged(System.EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
        }

        public void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        public void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        public void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        public void OnMouseHover(System.EventArgs e)
        {
            base.OnMouseHover(e);
        }

        public void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        public void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        public void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        public void OnMove(System.EventArgs e)
        {
            base.OnMove(e);
        }

        /// <summary>
        /// Raises Paint with the given arguments; the base draws nothing more for a plain Control.
        /// </summary>
        public void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public void OnPaddingChanged(System.EventArgs e)
        {
            base.OnPaddingChanged(e);
        }

        /// <summary>
        /// Fills the background using BackColor and BackgroundImage.
        /// </summary>
        public void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        public void OnQueryContinueDrag(System.Windows.Forms.QueryContinueDragEventArgs qcdevent)
        {
            base.OnQueryContinueDrag(qcdevent);
        }

        public void OnRegionChanged(System.EventArgs e)
        {
            base.OnRegionChanged(e);
        }

        public void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
        }

        public void OnPreviewKeyDown(System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        public void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        public void OnChangeUICues(System.Windows.Forms.UICuesEventArgs e)
        {
            base.OnChangeUICues(e);
        }

        public void OnStyleChanged(System.EventArgs e)
        {
            base.OnStyleChanged(e);
        }

        public void OnSystemColorsChanged(System.EventArgs e)
        {
            base.OnSystemColorsChanged(e);
        }

        /// <summary>
        /// Raises Validating; callers read e.Cancel afterwards to learn whether a handler rejected
        /// the value.
        /// </summary>
        public void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        public void OnValidated(System.EventArgs e)
        {
            base.OnValidated(e);
        }

        /// <summary>
        /// Runs layout now unless SuspendLayout is active, in which case the base defers it until
        /// ResumeLayout.
        /// </summary>
        public void PerformLayout()
        {
            base.PerformLayout();
        }

        public void PerformLayout(System.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            base.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// PointToClient and PointToScreen convert between screen and client coordinates. If the
        /// client origin is at screen (100,50), PointToScreen((10,10)) gives (110,60) and
        /// PointToClient turns it back into (10,10).
        /// </summary>
        public System.Drawing.Point PointToClient(System.Drawing.Point p)
        {
            return base.PointToClient(p);
        }

        public System.Drawing.Point PointToScreen(System.Drawing.Point p)
        {
            return base.PointToScreen(p);
        }

        /// <summary>
        /// Runs before dispatch in the message loop; true means the message was handled and will
        /// not be dispatched.
        /// </summary>
        public bool PreProcessMessage(ref Message msg)
        {
            return base.PreProcessMessage(ref msg);
        }

        public PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            return base.PreProcessControlMessage(ref msg);
        }

        /// <summary>
        /// A true return from ProcessCmdKey, ProcessDialogChar or ProcessDialogKey stops the key
        /// from going further, so KeyDown is not raised for it.
        /// </summary>
        public bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public bool ProcessDialogChar(char charCode)
        {
            return base.ProcessDialogChar(charCode);
        }

        public bool ProcessDialogKey(Keys keyData)
        {
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// ProcessKeyMessage first offers the key to the parent through ProcessKeyPreview, then
        /// calls ProcessKeyEventArgs, which raises KeyDown, KeyPress or KeyUp; each returns true
        /// when the key was consumed.
        /// </summary>
        public bool ProcessKeyEventArgs(ref Message m)
        {
            return base.ProcessKeyEventArgs(ref m);
        }

        public bool ProcessKeyMessage(ref Message m)
        {
            return base.ProcessKeyMessage(ref m);
        }

        public bool ProcessKeyPreview(ref Message m)
        {
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Returns true when charCode matched this control's mnemonic and was consumed.
        /// </summary>
        public bool ProcessMnemonic(char charCode)
        {
            return base.ProcessMnemonic(charCode);
        }

        public void RaiseDragEvent(object key, DragEventArgs e)
        {
            base.RaiseDragEvent(key, e);
        }

        public void RaisePaintEvent(object key, PaintEventArgs e)
        {
            base.RaisePaintEvent(key, e);
        }

        /// <summary>
        /// The Reset methods clear the local value, so an ambient property falls back to the parent
        /// or default value and raises its changed event if the result differs.
        /// </summary>
        public void ResetBackColor()
        {
            base.ResetBackColor();
        }

        public void ResetCursor()
        {
            base.ResetCursor();
        }

        public void ResetFont()
        {
            base.ResetFont();
        }

        public void ResetForeColor()
        {
            base.ResetForeColor();
        }

        public void ResetRightToLeft()
        {
            base.ResetRightToLeft();
        }

        /// <summary>
        /// Destroys and rebuilds the window; RecreatingHandle is true meanwhile, and handle-bound
        /// resources must be set up again in HandleCreated.
        /// </summary>
        public void RecreateHandle()
        {
            base.RecreateHandle();
        }

        /// <summary>
        /// RectangleToClient and RectangleToScreen convert the rectangle's location as the point
        /// methods do and leave its size unchanged.
        /// </summary>
        public Rectangle RectangleToClient(Rectangle r)
        {
            return base.RectangleToClient(r);
        }

        public Rectangle RectangleToScreen(Rectangle r)
        {
            return base.RectangleToScreen(r);
        }

        /// <summary>
        /// Invalidates the control and its children and then forces an immediate repaint through
        /// Update.
        /// </summary>
        public void Refresh()
        {
            base.Refresh();
        }

        public void ResetMouseEventArgs()
        {
            base.ResetMouseEventArgs();
        }

        /// <summary>
        /// Clears Text back to its default value.
        /// </summary>
        public void ResetText()
        {
            base.ResetText();
        }

        /// <summary>
        /// Must pair with an earlier SuspendLayout, since calls nest. ResumeLayout(false) lifts
        /// suspension without running the pending layout.
        /// </summary>
        public void ResumeLayout()
        {
            base.ResumeLayout();
        }

        public void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// ScaleControl scales the parts named in specified by factor; ScaleCore is the older form,
        /// taking separate x and y factors.
        /// </summary>
        public void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        public void ScaleCore(float dx, float dy)
        {
            base.ScaleCore(dx, dy);
        }

        /// <summary>
        /// Select() activates this control; the directed form lets a container choose the first or
        /// last child, depending on forward.
        /// </summary>
        public void Select()
        {
            base.Select();
        }

        public void Select(bool directed, bool forward)
        {
            base.Select(directed, forward);
        }

        /// <summary>
        /// Moves focus to the next control after ctl in tab order; wrap restarts at the beginning,
        /// and the result is false when nothing could be selected.
        /// </summary>
        public bool SelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return base.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        public void SendToBack()
        {
            base.SendToBack();
        }

        /// <summary>
        /// Sets position and size in one step; the five-argument forms apply only the parts named
        /// in specified. For example, SetBounds(0, 0, 200, 0, BoundsSpecified.Width) changes only
        /// the width to 200.
        /// </summary>
        public void SetBounds(int x, int y, int width, int height)
        {
            base.SetBounds(x, y, width, height);
        }

        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            base.SetBounds(x, y, width, height, specified);
        }

        public void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// Sets the client area size, letting the base add the border sizes to get the outer size.
        /// </summary>
        public void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x, y);
        }

        /// <summary>
        /// Adds the non-client border sizes to clientSize; a border-less control returns clientSize
        /// unchanged.
        /// </summary>
        public System.Drawing.Size SizeFromClientSize(System.Drawing.Size clientSize)
        {
            return base.SizeFromClientSize(clientSize);
        }

        /// <summary>
        /// Changes one ControlStyles flag; some flags take effect on the window only after
        /// UpdateStyles or handle recreation.
        /// </summary>
        public void SetStyle(System.Windows.Forms.ControlStyles flag, bool value)
        {
            base.SetStyle(flag, value);
        }

        public void SetTopLevel(bool value)
        {
            base.SetTopLevel(value);
        }

        /// <summary>
        /// Core of Visible and Show/Hide in the base.
        /// </summary>
        public void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
        }

        /// <summary>
        /// Each RtlTranslate method mirrors an alignment when RightToLeft resolves to Yes, for
        /// example Left becomes Right, and returns it unchanged otherwise.
        /// </summary>
        public System.Windows.Forms.HorizontalAlignment RtlTranslateAlignment(System.Windows.Forms.HorizontalAlignment align)
        {
            return base.RtlTranslateAlignment(align);
        }

        public System.Windows.Forms.LeftRightAlignment RtlTranslateAlignment(System.Windows.Forms.LeftRightAlignment align)
        {
            return base.RtlTranslateAlignment(align);
        }

        public System.Drawing.ContentAlignment RtlTranslateAlignment(System.Drawing.ContentAlignment align)
        {
            return base.RtlTranslateAlignment(align);
        }

        public System.Windows.Forms.HorizontalAlignment RtlTranslateHorizontal(System.Windows.Forms.HorizontalAlignment align)
        {
            return base.RtlTranslateHorizontal(align);
        }

        public System.Windows.Forms.LeftRightAlignment RtlTranslateLeftRight(System.Windows.Forms.LeftRightAlignment align)
        {
            return base.RtlTranslateLeftRight(align);
        }

        public System.Drawing.ContentAlignment RtlTranslateContent(System.Drawing.ContentAlignment align)
        {
            return base.RtlTranslateContent(align);
        }

        public void Show()
        {
            base.Show();
        }

        /// <summary>
        /// Stops layout until a matching ResumeLayout; calls nest, so each one needs its own
        /// ResumeLayout.
        /// </summary>
        public void SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// Paints any invalidated area now rather than waiting for the message loop; it does not
        /// invalidate anything itself.
        /// </summary>
        public void Update()
        {
            base.Update();
        }

        /// <summary>
        /// The UpdateBounds overloads record the given or current window bounds in the base without
        /// moving the window, raising change events where values differ.
        /// </summary>
        public void UpdateBounds()
        {
            base.UpdateBounds();
        }

        public void UpdateBounds(int x, int y, int width, int height)
        {
            base.UpdateBounds(x, y, width, height);
        }

        public void UpdateBounds(int x, int y, int width, int height, int clientWidth, int clientHeight)
        {
            base.UpdateBounds(x, y, width, height, clientWidth, clientHeight);
        }

        /// <summary>
        /// Brings the window's z-order into line with the control's position in its parent's
        /// Controls collection.
        /// </summary>
        public void UpdateZOrder()
        {
            base.UpdateZOrder();
        }

        /// <summary>
        /// Reapplies the control's style bits to the existing window after SetStyle or
        /// CreateParams-related changes.
        /// </summary>
        public void UpdateStyles()
        {
            base.UpdateStyles();
        }

        /// <summary>
        /// Hands a message straight to base processing; the window procedure itself still calls
        /// Control's WndProc, not this method.
        /// </summary>
        public void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }



        /// <summary>
        ///   Called when the ImeMode property has changed value.
        /// </summary>
        public void OnImeModeChanged(EventArgs e)
        {
            base.OnImeModeChanged(e);
        }

        /// <summary>
        /// Clears the local ImeMode so the inherited mode applies again.
        /// </summary>
        public void ResetImeMode()
        {
            base.ResetImeMode();
        }

        /// <summary>
        /// Disposes through Component, which calls the virtual Dispose(bool) with true; IsDisposed
        /// is true afterwards, and the Disposed event above is raised.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Asks Site for the service and returns null when no site is set.
        /// </summary>
        public object GetService(Type service)
        {
            return base.GetService(service);
        }

        /// <summary>
        /// Shallow copy from MarshalByRefObject; with cloneIdentity false, the copy does not share
        /// the original's remoting identity.
        /// </summary>
        public MarshalByRefObject MemberwiseClone(bool cloneIdentity)
        {
            return base.MemberwiseClone(cloneIdentity);
        }

        /// <summary>
        /// GetLifetimeService and InitializeLifetimeService return the remoting lifetime object for
        /// this instance, from MarshalByRefObject.
        /// </summary>
        public object GetLifetimeService()
        {
            return base.GetLifetimeService();
        }

        public object InitializeLifetimeService()
        {
            return base.InitializeLifetimeService();
        }

        /// <summary>
        /// Builds the remoting reference object for requestedType, from MarshalByRefObject.
        /// </summary>
        public ObjRef CreateObjRef(Type requestedType)
        {
            return base.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Shallow copy from Object: fields are copied as they are, so both objects refer to the
        /// same referenced instances.
        /// </summary>
        public object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Scales size and location by factor and, where ScaleChildren allows, the children too;
        /// for example, factor (2,2) turns a 50-by-20 control into 100-by-40.
        /// </summary>
        public void Scale(System.Drawing.SizeF factor)
        {
            base.Scale(factor);
        }
    }
}
