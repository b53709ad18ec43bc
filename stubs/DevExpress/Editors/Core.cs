// Stand-in for the DevExpress.XtraEditors core: forms, the editor base (BaseEdit on a Windows Forms Control), TextEdit, repository items and editor registration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A component that gives editors their common look (a layout control, for one).</summary>
    public interface IStyleController
    {
    }

    /// <summary>A form that follows the application's look and feel.</summary>
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel;
        private LookAndFeelPainter painter;

        public XtraForm()
        {
            lookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (painter == null) painter = new LookAndFeelPainter(this, lookAndFeel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) lookAndFeel.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A user control that follows the application's look and feel.</summary>
    public class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel;
        private LookAndFeelPainter painter;

        public XtraUserControl()
        {
            lookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (painter == null) painter = new LookAndFeelPainter(this, lookAndFeel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) lookAndFeel.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Base of every editor: an EditValue (bindable by name, raising EditValueChanged), a repository
    /// item with the settings (Properties), and usually one inner Windows Forms control that shows the
    /// value and takes the focus and the keys.
    /// </summary>
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;
        private bool enterMoveNextControl;
        private Control innerControl;
        private string toolTip = string.Empty;
        private bool inPropertiesChanged;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        /// <summary>Registered name of the editor; picks its repository item class.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        /// <summary>The editor's settings, created on first use from the registration of EditorTypeName.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateRepositoryItem();
                    properties.SetOwnerEdit(this);
                    OnPropertiesChanged();
                }
                return properties;
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName, GetType());
        }

        [Bindable(true)]
        [DefaultValue(null)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }

        /// <summary>Sets the value (after EditValueChanging, which may cancel it), shows it and raises EditValueChanged.</summary>
        protected void SetEditValue(object value)
        {
            if (IsSameValue(editValue, value)) return;
            ChangingEventArgs args = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(args);
            if (args.Cancel)
            {
                RefreshDisplay();
                return;
            }
            editValue = args.NewValue;
            RefreshDisplay();
            OnEditValueChanged();
        }

        private static bool IsSameValue(object a, object b)
        {
            if (a == null || b == null) return a == b;
            return a.GetType() == b.GetType() && a.Equals(b);
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Sets the first value without showing it or raising events (used by constructors).</summary>
        protected void InitEditValue(object value)
        {
            editValue = value;
        }

        /// <summary>Nothing stored: null or DBNull.</summary>
        [Browsable(false)]
        public bool IsEditValueNull
        {
            get { return editValue == null || editValue is DBNull; }
        }

        /// <summary>The value as text, formatted by Properties.</summary>
        [Browsable(false)]
        public virtual string DisplayText
        {
            get { return Properties.GetDisplayText(EditValue); }
        }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        [DefaultValue(false)]
        public virtual bool EnterMoveNextControl
        {
            get { return enterMoveNextControl; }
            set { enterMoveNextControl = value; }
        }

        [DefaultValue(null)]
        public IStyleController StyleController { get; set; }

        /// <summary>The bar manager used for the editor's context menu.</summary>
        [DefaultValue(null)]
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        /// <summary>The tool tip shown over the editor.</summary>
        [DefaultValue("")]
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? string.Empty;
                ToolTipController controller = ToolTipController.DefaultController;
                controller.SetToolTip(this, toolTip);
                if (innerControl != null) controller.SetToolTip(innerControl, toolTip);
            }
        }

        /// <summary>The settings changed: apply them to the inner control and show the value again.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (inPropertiesChanged || properties == null) return;
            inPropertiesChanged = true;
            try
            {
                ApplyProperties();
                RefreshDisplay();
            }
            finally
            {
                inPropertiesChanged = false;
            }
        }

        /// <summary>Applies the settings of Properties to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void RefreshDisplay()
        {
            Invalidate();
        }

        /// <summary>Takes the text being typed as the value (for editors that check it when left).</summary>
        public virtual bool DoValidate()
        {
            return true;
        }

        #region inner control

        /// <summary>The Windows Forms control that shows the value and gets the focus.</summary>
        protected Control InnerControl
        {
            get { return innerControl; }
        }

        /// <summary>Puts the inner control in the editor and passes its keys, mouse and focus events on as the editor's own.</summary>
        protected void SetInnerControl(Control control)
        {
            innerControl = control;
            control.Dock = DockStyle.Fill;
            control.TabStop = TabStop;
            Controls.Add(control);
            control.BringToFront();
            control.KeyDown += delegate (object s, KeyEventArgs e) { OnInnerKeyDown(e); };
            control.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            control.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            control.Click += delegate (object s, EventArgs e) { OnClick(e); };
            control.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            control.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            control.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            control.GotFocus += delegate (object s, EventArgs e) { OnGotFocus(e); };
            control.LostFocus += delegate (object s, EventArgs e) { OnInnerLostFocus(e); };
            control.TextChanged += delegate (object s, EventArgs e) { OnInnerTextChanged(e); };
        }

        /// <summary>A key in the inner control: the editor's KeyDown first, then Enter moves on when EnterMoveNextControl is set.</summary>
        protected virtual void OnInnerKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Control parent = Parent;
                if (parent != null) parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected virtual void OnInnerLostFocus(EventArgs e)
        {
            if (!ContainsFocus) OnLostFocus(e);
        }

        /// <summary>The user changed the inner control's text.</summary>
        protected virtual void OnInnerTextChanged(EventArgs e)
        {
            OnTextChanged(e);
        }

        /// <summary>With Enter moving on, Enter is a key for the editor, not for the form's accept button.</summary>
        internal bool IsEditorInputKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) == Keys.Enter && (keyData & Keys.Modifiers) == Keys.None && EnterMoveNextControl;
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            if (innerControl != null) innerControl.TabStop = TabStop;
            base.OnTabStopChanged(e);
        }

        protected override void Select(bool directed, bool forward)
        {
            if (innerControl != null && innerControl.CanSelect && !innerControl.Focused) innerControl.Select();
            else base.Select(directed, forward);
        }

        /// <summary>Focus given to the editor itself goes on to the inner control.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_SETFOCUS = 0x0007;
            if (m.Msg == WM_SETFOCUS && innerControl != null && innerControl.CanSelect)
            {
                innerControl.Focus();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            RefreshDisplay();
        }

        #endregion

    }

    /// <summary>The TextBox inside a text editor.</summary>
    internal class EditorTextBox : TextBox
    {
        private readonly BaseEdit owner;

        public EditorTextBox(BaseEdit owner)
        {
            this.owner = owner;
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (owner.IsEditorInputKey(keyData)) return true;
            return base.IsInputKey(keyData);
        }
    }

    /// <summary>A one-line text editor on a TextBox; typing sets EditValue to the text.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox;
        private int updatingText;
        private bool textModified;

        public TextEdit()
        {
            textBox = CreateTextBox();
            SetInnerControl(textBox);
        }

        internal virtual TextBox CreateTextBox()
        {
            return new EditorTextBox(this);
        }

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>The inner TextBox.</summary>
        internal TextBox MaskBox
        {
            get { return textBox; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { EditValue = value; }
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get { return textBox.SelectionStart; }
            set { textBox.SelectionStart = value; }
        }

        [Browsable(false)]
        public int SelectionLength
        {
            get { return textBox.SelectionLength; }
            set { textBox.SelectionLength = value; }
        }

        [Browsable(false)]
        public string SelectedText
        {
            get { return textBox.SelectedText; }
            set { textBox.SelectedText = value; }
        }

        public void Select(int start, int length)
        {
            textBox.Select(start, length);
        }

        public void SelectAll()
        {
            textBox.SelectAll();
        }

        protected override void ApplyProperties()
        {
            RepositoryItemTextEdit p = Properties;
            textBox.ReadOnly = p.ReadOnly;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.PasswordChar = p.PasswordChar;
            textBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            textBox.CharacterCasing = p.CharacterCasing;
            textBox.TextAlign = ToHorizontalAlignment(p.Appearance.TextOptions.HAlignment);
            p.Appearance.ApplyTo(textBox);
            textBox.Cursor = p.TextEditStyle == TextEditStyles.Standard ? Cursors.IBeam : Cursors.Default;
            textBox.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
        }

        private static HorizontalAlignment ToHorizontalAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Left;
            }
        }

        /// <summary>The text shown for the value: the edit format while focused, else the display format.</summary>
        protected virtual string GetEditText(object value)
        {
            if (ContainsFocus && !Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(value);
            return Properties.GetDisplayText(value);
        }

        protected override void RefreshDisplay()
        {
            if (updatingText > 0) return;
            SetText(IsEditValueNull && !ContainsFocus && !string.IsNullOrEmpty(Properties.NullText) ? Properties.NullText : GetEditText(EditValue));
        }

        /// <summary>Shows a text without taking it as typed.</summary>
        protected void SetText(string text)
        {
            if (textBox.Text == text) return;
            updatingText++;
            try
            {
                textBox.Text = text;
            }
            finally
            {
                updatingText--;
            }
        }

        /// <summary>Whether typed text is taken as the value at once (else when the editor is left).</summary>
        protected virtual bool ParseWhileTyping
        {
            get { return true; }
        }

        /// <summary>Turns typed text into a value; false keeps the old value.</summary>
        protected virtual bool TryParseText(string text, out object value)
        {
            value = text;
            return true;
        }

        protected override void OnInnerTextChanged(EventArgs e)
        {
            if (updatingText == 0)
            {
                textModified = true;
                if (ParseWhileTyping) TakeText();
            }
            base.OnInnerTextChanged(e);
        }

        /// <summary>Takes the typed text as the value.</summary>
        protected void TakeText()
        {
            object value;
            if (!TryParseText(textBox.Text, out value)) return;
            updatingText++;
            try
            {
                EditValue = value;
            }
            finally
            {
                updatingText--;
            }
        }

        public override bool DoValidate()
        {
            if (textModified)
            {
                TakeText();
                textModified = false;
                RefreshDisplay();
            }
            return true;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!Properties.EditFormat.IsEmpty || IsEditValueNull) RefreshDisplay();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            DoValidate();
            base.OnValidating(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            DoValidate();
            base.OnLeave(e);
            RefreshDisplay();
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                if (updatingText == 0)
                {
                    textModified = false;
                    RefreshDisplay();
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. Given to an editor as its Properties, or kept by a grid or a bar
    /// that makes an editor from it with CreateEditor().
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        private BaseEdit ownerEdit;
        private int lockUpdate;
        private bool readOnly;
        private string nullText = string.Empty;
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            AutoHeight = true;
            AllowFocused = true;
            displayFormat.Changed += delegate { OnPropertiesChanged(); };
            editFormat.Changed += delegate { OnPropertiesChanged(); };
            appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>Registered name of the editor these settings are for.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        /// <summary>The editor that owns these settings (null for a kept repository item).</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit
        {
            get { return ownerEdit; }
        }

        internal void SetOwnerEdit(BaseEdit edit)
        {
            ownerEdit = edit;
        }

        public string Name { get; set; }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        [DefaultValue("")]
        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        [DefaultValue(true)]
        public bool AutoHeight { get; set; }

        [DefaultValue(true)]
        public bool AllowFocused { get; set; }

        [DefaultValue(BorderStyles.Default)]
        public BorderStyles BorderStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormatInfo DisplayFormat
        {
            get { return displayFormat; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormatInfo EditFormat
        {
            get { return editFormat; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>The text shown for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return displayFormat.GetDisplayText(editValue);
        }

        /// <summary>Makes an editor of the registered type with a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = EditorRegistrationInfo.Default.CreateEditor(EditorTypeName, GetType());
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Copies the settings (and the event handlers) of another repository item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                readOnly = item.readOnly;
                nullText = item.nullText;
                AutoHeight = item.AutoHeight;
                AllowFocused = item.AllowFocused;
                BorderStyle = item.BorderStyle;
                displayFormat.Assign(item.displayFormat);
                editFormat.Assign(item.editFormat);
                appearance.Assign(item.appearance);
            }
            finally
            {
                EndUpdate();
            }
        }

        public void BeginUpdate()
        {
            lockUpdate++;
        }

        public void EndUpdate()
        {
            if (--lockUpdate <= 0)
            {
                lockUpdate = 0;
                OnPropertiesChanged();
            }
        }

        public virtual void BeginInit()
        {
            BeginUpdate();
        }

        public virtual void EndInit()
        {
            EndUpdate();
        }

        /// <summary>A setting changed: the owner editor shows it.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (lockUpdate > 0) return;
            if (ownerEdit != null) ownerEdit.OnPropertiesChanged();
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Settings of a TextEdit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar = char.MinValue;
        private bool useSystemPasswordChar;
        private CharacterCasing characterCasing = CharacterCasing.Normal;
        private TextEditStyles textEditStyle = TextEditStyles.Standard;
        private readonly MaskProperties mask = new MaskProperties();

        public RepositoryItemTextEdit()
        {
            mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        /// <summary>The most characters that can be typed (0: no limit).</summary>
        [DefaultValue(0)]
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        [DefaultValue(char.MinValue)]
        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }

        /// <summary>Masks the text with the system's password character.</summary>
        [DefaultValue(false)]
        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; OnPropertiesChanged(); }
        }

        [DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; OnPropertiesChanged(); }
        }

        /// <summary>Standard lets the user type; the other styles only pick from buttons or a list.</summary>
        [DefaultValue(TextEditStyles.Standard)]
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MaskProperties Mask
        {
            get { return mask; }
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
                if (source == null) return;
                maxLength = source.maxLength;
                passwordChar = source.passwordChar;
                useSystemPasswordChar = source.useSystemPasswordChar;
                characterCasing = source.characterCasing;
                textEditStyle = source.textEditStyle;
                mask.Assign(source.mask);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Repository items kept by a grid, a bar manager or a persistent repository.</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index]
        {
            get { return (RepositoryItem)List[index]; }
        }

        public RepositoryItem this[string name]
        {
            get
            {
                foreach (RepositoryItem item in List)
                    if (item.Name == name) return item;
                return null;
            }
        }

        public int Add(RepositoryItem item)
        {
            return List.Add(item);
        }

        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }

        public bool Contains(RepositoryItem item)
        {
            return List.Contains(item);
        }

        public int IndexOf(RepositoryItem item)
        {
            return List.IndexOf(item);
        }

        public void Remove(RepositoryItem item)
        {
            List.Remove(item);
        }
    }

    /// <summary>A component that keeps repository items for several controls.</summary>
    public class PersistentRepository : Component
    {
        private readonly RepositoryItemCollection items = new RepositoryItemCollection();

        public PersistentRepository() { }

        public PersistentRepository(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCollection Items
        {
            get { return items; }
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Ties an editor name to its editor class and its repository item class.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            Image = image;
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }

        public BaseEdit CreateEditor()
        {
            return (BaseEdit)Activator.CreateInstance(EditorType);
        }

        public RepositoryItem CreateRepositoryItem()
        {
            return (RepositoryItem)Activator.CreateInstance(PropertiesType);
        }
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public EditorClassInfo this[int index]
        {
            get { return (EditorClassInfo)List[index]; }
        }

        /// <summary>The registration of a name (the latest one when registered more than once).</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = List.Count - 1; i >= 0; i--)
                {
                    EditorClassInfo info = (EditorClassInfo)List[i];
                    if (info.Name == name) return info;
                }
                return null;
            }
        }

        public int Add(EditorClassInfo info)
        {
            return List.Add(info);
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        internal EditorClassInfo FindByEditorType(Type editorType)
        {
            for (int i = List.Count - 1; i >= 0; i--)
            {
                EditorClassInfo info = (EditorClassInfo)List[i];
                if (info.EditorType == editorType) return info;
            }
            return null;
        }

        internal EditorClassInfo FindByPropertiesType(Type propertiesType)
        {
            for (int i = List.Count - 1; i >= 0; i--)
            {
                EditorClassInfo info = (EditorClassInfo)List[i];
                if (info.PropertiesType == propertiesType) return info;
            }
            return null;
        }
    }

    /// <summary>The registered editors: the built-in ones and those a program adds.</summary>
    public class EditorRegistrationInfo
    {
        private static EditorRegistrationInfo defaultInfo;
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        private EditorRegistrationInfo()
        {
            BuiltInEditors.Register(this);
        }

        public static EditorRegistrationInfo Default
        {
            get
            {
                if (defaultInfo == null) defaultInfo = new EditorRegistrationInfo();
                return defaultInfo;
            }
        }

        public EditorClassInfoCollection Editors
        {
            get { return editors; }
        }

        internal void Add(string name, Type editorType, Type propertiesType, Type viewInfoType)
        {
            editors.Add(new EditorClassInfo(name, editorType, propertiesType, viewInfoType, new BaseEditPainter(), true, null));
        }

        /// <summary>The repository item for an editor name, else for the nearest registered class of the editor.</summary>
        internal RepositoryItem CreateRepositoryItem(string editorTypeName, Type editorType)
        {
            EditorClassInfo info = editors[editorTypeName];
            for (Type t = editorType; info == null && t != null && t != typeof(object); t = t.BaseType)
                info = editors.FindByEditorType(t);
            return info != null ? info.CreateRepositoryItem() : new RepositoryItem();
        }

        /// <summary>The editor for an editor name, else for the nearest registered class of the repository item.</summary>
        internal BaseEdit CreateEditor(string editorTypeName, Type propertiesType)
        {
            EditorClassInfo info = editors[editorTypeName];
            for (Type t = propertiesType; info == null && t != null && t != typeof(object); t = t.BaseType)
                info = editors.FindByPropertiesType(t);
            return info != null ? info.CreateEditor() : new TextEdit();
        }
    }

    /// <summary>Marks a repository item class and names its static registration method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
            RegisterMethodName = registerMethodName;
        }

        public string RegisterMethodName { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws an editor (the stand-in's editors draw through their Windows Forms controls).</summary>
    public class BaseEditPainter
    {
    }

    public class TextEditPainter : BaseEditPainter
    {
    }

    public class ButtonEditPainter : TextEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of an editor (the stand-in's editors lay out through their Windows Forms controls).</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; private set; }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class LookUpEditBaseViewInfo : PopupBaseEditViewInfo
    {
        public LookUpEditBaseViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The input mask of a text editor: used here as the format of the text being edited.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MaskProperties
    {
        private string editMask = string.Empty;

        public event EventHandler Changed;

        [DefaultValue("")]
        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? string.Empty; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        public bool IsEmpty
        {
            get { return editMask.Length == 0; }
        }

        public void Assign(MaskProperties source)
        {
            EditMask = source.editMask;
        }
    }
}

namespace DevExpress.XtraEditors.Mask.Design
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class MaskDesignPlaceholder { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class DXErrorProviderPlaceholder { }
}

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class CalendarPlaceholder { }
}

namespace DevExpress.XtraEditors.Design
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class DesignPlaceholder { }
}
