// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins: the chosen style and skin are kept, reported back and shown as a colour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>
    /// Style, skin name and XP-theme flag of a control or of the whole application (Default).
    /// A look and feel that uses the default one reports the default's values.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class UserLookAndFeel : IDisposable
    {
        private static UserLookAndFeel defaultLookAndFeel;
        private readonly object owner;
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;
        private string skinName = DevExpress.Skins.SkinManager.DefaultSkinName;
        private bool useWindowsXPTheme;
        private bool useDefaultLookAndFeel = true;

        public event EventHandler StyleChanged;

        public UserLookAndFeel(object owner)
        {
            this.owner = owner;
            if (owner != null) Default.StyleChanged += OnDefaultStyleChanged;
        }

        /// <summary>The application-wide look and feel.</summary>
        public static UserLookAndFeel Default
        {
            get
            {
                if (defaultLookAndFeel == null) defaultLookAndFeel = new UserLookAndFeel(null);
                return defaultLookAndFeel;
            }
        }

        public bool IsDefaultLookAndFeel { get { return this == defaultLookAndFeel; } }

        private UserLookAndFeel Source
        {
            get { return useDefaultLookAndFeel && !IsDefaultLookAndFeel ? Default : this; }
        }

        public LookAndFeelStyle Style
        {
            get { return style; }
            set { if (style != value) { style = value; OnStyleChanged(); } }
        }

        public string SkinName
        {
            get { return skinName; }
            set { if (skinName != value) { skinName = value; OnStyleChanged(); } }
        }

        public bool UseWindowsXPTheme
        {
            get { return useWindowsXPTheme; }
            set { if (useWindowsXPTheme != value) { useWindowsXPTheme = value; OnStyleChanged(); } }
        }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { if (useDefaultLookAndFeel != value) { useDefaultLookAndFeel = value; OnStyleChanged(); } }
        }

        /// <summary>The style in effect (the default's when this one uses the default).</summary>
        public LookAndFeelStyle ActiveStyle
        {
            get
            {
                UserLookAndFeel source = Source;
                return source.useWindowsXPTheme ? LookAndFeelStyle.WindowsXP : source.style;
            }
        }

        public string ActiveSkinName { get { return Source.skinName; } }

        /// <summary>The plain colour that shows the style (and skin) in effect.</summary>
        public Color ActiveBackColor
        {
            get
            {
                switch (ActiveStyle)
                {
                    case LookAndFeelStyle.Flat: return SystemColors.Control;
                    case LookAndFeelStyle.UltraFlat: return Color.FromArgb(247, 247, 247);
                    case LookAndFeelStyle.Style3D: return Color.FromArgb(212, 208, 200);
                    case LookAndFeelStyle.Office2003: return Color.FromArgb(219, 232, 252);
                    case LookAndFeelStyle.WindowsXP: return Color.FromArgb(236, 233, 216);
                    // A skin is reduced here to one plain colour looked up by name; a name that is
                    // not registered gives SystemColors.Control.
                    default: return DevExpress.Skins.SkinManager.Default.GetSkinColor(ActiveSkinName);
                }
            }
        }

        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel)
        {
            SetStyle(style, useWindowsXPTheme, useDefaultLookAndFeel, skinName);
        }

        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel, string skinName)
        {
            this.style = style;
            this.useWindowsXPTheme = useWindowsXPTheme;
            this.useDefaultLookAndFeel = useDefaultLookAndFeel;
            this.skinName = skinName;
            OnStyleChanged();
        }

        public void SetFlatStyle() { SetStyle(LookAndFeelStyle.Flat, false, false); }

        public void SetUltraFlatStyle() { SetStyle(LookAndFeelStyle.UltraFlat, false, false); }

        public void SetStyle3D() { SetStyle(LookAndFeelStyle.Style3D, false, false); }

        public void SetOffice2003Style() { SetStyle(LookAndFeelStyle.Office2003, false, false); }

        public void SetWindowsXPStyle() { SetStyle(LookAndFeelStyle.WindowsXP, true, false); }

        public void SetSkinStyle(string skinName) { SetStyle(LookAndFeelStyle.Skin, false, false, skinName); }

        public void SetDefaultStyle() { SetStyle(LookAndFeelStyle.Skin, false, true, DevExpress.Skins.SkinManager.DefaultSkinName); }

        /// <summary>Back to the initial style and skin.</summary>
        public void Reset()
        {
            SetDefaultStyle();
        }

        internal void RaiseStyleChanged()
        {
            OnStyleChanged();
        }

        protected virtual void OnStyleChanged()
        {
            if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
        }

        private void OnDefaultStyleChanged(object sender, EventArgs e)
        {
            if (useDefaultLookAndFeel) OnStyleChanged();
        }

        public void Dispose()
        {
            if (owner != null) Default.StyleChanged -= OnDefaultStyleChanged;
        }

        public override string ToString()
        {
            return ActiveStyle == LookAndFeelStyle.Skin ? ActiveSkinName : ActiveStyle.ToString();
        }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Tells every look and feel that follows the default to repaint with it.</summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
            UserLookAndFeel.Default.RaiseStyleChanged();
        }
    }

    /// <summary>A component that gives access to the application's default look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }

    /// <summary>Keeps a control's colour in step with its look and feel.</summary>
    internal sealed class LookAndFeelPainter
    {
        private readonly Control control;
        private readonly UserLookAndFeel lookAndFeel;
        private Color applied = Color.Empty;

        internal LookAndFeelPainter(Control control, UserLookAndFeel lookAndFeel)
        {
            this.control = control;
            this.lookAndFeel = lookAndFeel;
            lookAndFeel.StyleChanged += delegate { Apply(); };
            Apply();
        }

        internal void Apply()
        {
            if (control.IsDisposed) return;
            // Only a colour that this painter set (or the default one) is replaced, so a colour set by the code stays.
            if (control.BackColor == applied || applied.IsEmpty && control.BackColor == SystemColors.Control)
            {
                applied = lookAndFeel.ActiveBackColor;
                control.BackColor = applied;
            }
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>One registered skin.</summary>
    public class SkinContainer
    {
        public SkinContainer(string skinName, Color color)
        {
            SkinName = skinName;
            Color = color;
        }

        public string SkinName { get; private set; }

        /// <summary>The plain colour that stands for the skin.</summary>
        public Color Color { get; private set; }

        public override string ToString()
        {
            return SkinName;
        }
    }

    public class SkinContainerCollection : IEnumerable
    {
        private readonly List<SkinContainer> skins = new List<SkinContainer>();

        public int Count { get { return skins.Count; } }

        public SkinContainer this[int index] { get { return skins[index]; } }

        public SkinContainer this[string skinName]
        {
            get { return skins.Find(s => string.Equals(s.SkinName, skinName, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(SkinContainer skin)
        {
            if (this[skin.SkinName] == null) skins.Add(skin);
        }

        public IEnumerator GetEnumerator()
        {
            return skins.GetEnumerator();
        }
    }

    /// <summary>The registered skins and whether forms are skinned.</summary>
    public class SkinManager
    {
        internal const string DefaultSkinName = "Caramel";
        private static SkinManager defaultManager;
        private readonly SkinContainerCollection skins = new SkinContainerCollection();

        private SkinManager()
        {
            RegisterSkin(DefaultSkinName, Color.FromArgb(239, 230, 210));
            RegisterSkin("Money Twins", Color.FromArgb(211, 228, 250));
            RegisterSkin("Lilian", Color.FromArgb(236, 236, 240));
            RegisterSkin("The Asphalt World", Color.FromArgb(200, 204, 210));
            RegisterSkin("Black", Color.FromArgb(110, 110, 110));
            RegisterSkin("Blue", Color.FromArgb(196, 218, 250));
        }

        public static SkinManager Default
        {
            get
            {
                if (defaultManager == null) defaultManager = new SkinManager();
                return defaultManager;
            }
        }

        public SkinContainerCollection Skins { get { return skins; } }

        public static bool AllowFormSkins { get; private set; }

        public static bool AllowMdiFormSkins { get; private set; }

        /// <summary>
        /// Only sets the flag read through AllowFormSkins in this stub, whereas in DevExpress this
        /// call makes XtraForm windows draw skinned borders and title bars.
        /// </summary>
        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        public static void EnableMdiFormSkins()
        {
            AllowMdiFormSkins = true;
        }

        public void RegisterSkin(string skinName, Color color)
        {
            skins.Add(new SkinContainer(skinName, color));
        }

        internal Color GetSkinColor(string skinName)
        {
            SkinContainer skin = skins[skinName];
            return skin != null ? skin.Color : SystemColors.Control;
        }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    /// <summary>Adds the Office skins to the registered skins.</summary>
    public static class OfficeSkins
    {
        /// <summary>
        /// In this stub each skin is only a name and one colour added to the skin list, whereas
        /// DevExpress registers the full skins so that its controls paint with them.
        /// </summary>
        public static void Register()
        {
            SkinManager.Default.RegisterSkin("Office 2007 Blue", Color.FromArgb(191, 219, 255));
            SkinManager.Default.RegisterSkin("Office 2007 Black", Color.FromArgb(83, 83, 83));
            SkinManager.Default.RegisterSkin("Office 2007 Silver", Color.FromArgb(208, 212, 221));
            SkinManager.Default.RegisterSkin("Office 2007 Green", Color.FromArgb(204, 228, 200));
            SkinManager.Default.RegisterSkin("Office 2007 Pink", Color.FromArgb(246, 214, 228));
        }
    }

    /// <summary>Adds the bonus skins to the registered skins.</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
            SkinManager.Default.RegisterSkin("Coffee", Color.FromArgb(222, 206, 180));
            SkinManager.Default.RegisterSkin("Liquid Sky", Color.FromArgb(200, 225, 245));
            SkinManager.Default.RegisterSkin("Glass Oceans", Color.FromArgb(180, 215, 225));
            SkinManager.Default.RegisterSkin("Stardust", Color.FromArgb(170, 175, 190));
            SkinManager.Default.RegisterSkin("Summer", Color.FromArgb(250, 240, 190));
            SkinManager.Default.RegisterSkin("Springtime", Color.FromArgb(215, 240, 200));
            SkinManager.Default.RegisterSkin("Dark Side", Color.FromArgb(70, 70, 75));
        }
    }
}
