// Stand-in for DevExpress.Utils.LookAndFeelMenu: a menu strip on a form to pick the look and feel style or skin, with an About item.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace DevExpress.Utils
{
    /// <summary>Adds a "Look and Feel" menu (styles, skins, About) to a form; the checks follow the chosen style.</summary>
    public class LookAndFeelMenu
    {
        private readonly Form form;
        private readonly UserLookAndFeel lookAndFeel;
        private readonly string about;
        private readonly MenuStrip menu = new MenuStrip();
        private readonly ToolStripMenuItem lookAndFeelItem = new ToolStripMenuItem("Look and Feel");
        private readonly ToolStripMenuItem skinsItem = new ToolStripMenuItem("Skins");

        public LookAndFeelMenu(Form form, DefaultLookAndFeel lookAndFeel, string about)
        {
            this.form = form;
            this.lookAndFeel = lookAndFeel != null ? lookAndFeel.LookAndFeel : UserLookAndFeel.Default;
            this.about = about;
            AddStyle("Flat", LookAndFeelStyle.Flat);
            AddStyle("Ultra Flat", LookAndFeelStyle.UltraFlat);
            AddStyle("Style 3D", LookAndFeelStyle.Style3D);
            AddStyle("Office 2003", LookAndFeelStyle.Office2003);
            AddStyle("Windows XP", LookAndFeelStyle.WindowsXP);
            lookAndFeelItem.DropDownItems.Add(skinsItem);
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                string skinName = skin.SkinName;
                ToolStripMenuItem item = new ToolStripMenuItem(skinName);
                item.Tag = skinName;
                item.Click += delegate { this.lookAndFeel.SetSkinStyle(skinName); };
                skinsItem.DropDownItems.Add(item);
            }
            menu.Items.Add(lookAndFeelItem);
            if (!string.IsNullOrEmpty(about))
            {
                ToolStripMenuItem aboutItem = new ToolStripMenuItem("About");
                aboutItem.Click += delegate { MessageBox.Show(form, this.about, form != null ? form.Text : string.Empty); };
                menu.Items.Add(aboutItem);
            }
            this.lookAndFeel.StyleChanged += delegate { UpdateChecks(); };
            UpdateChecks();
            if (form != null)
            {
                form.Controls.Add(menu);
                if (form.MainMenuStrip == null) form.MainMenuStrip = menu;
            }
        }

        /// <summary>The menu strip added to the form.</summary>
        public MenuStrip MainMenu
        {
            get { return menu; }
        }

        private void AddStyle(string caption, LookAndFeelStyle style)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            item.Tag = style;
            item.Click += delegate
            {
                if (style == LookAndFeelStyle.WindowsXP) lookAndFeel.SetWindowsXPStyle();
                else lookAndFeel.SetStyle(style, false, false);
            };
            lookAndFeelItem.DropDownItems.Add(item);
        }

        private void UpdateChecks()
        {
            LookAndFeelStyle active = lookAndFeel.ActiveStyle;
            foreach (ToolStripItem item in lookAndFeelItem.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null && menuItem.Tag is LookAndFeelStyle) menuItem.Checked = (LookAndFeelStyle)menuItem.Tag == active;
            }
            foreach (ToolStripItem item in skinsItem.DropDownItems)
            {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                menuItem.Checked = active == LookAndFeelStyle.Skin && (string)menuItem.Tag == lookAndFeel.ActiveSkinName;
            }
        }
    }
}
