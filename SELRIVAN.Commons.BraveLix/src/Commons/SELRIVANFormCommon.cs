/*
 * Static helpers that keep per-user settings in the registry under
 * HKCU\Software\<CompanyName>\<ProductName> and move DevExpress layouts to and from strings.
 * IsSELRIVANAdmin reads a flag from that key. SaveLookAndFeel writes the application-wide default
 * look-and-feel as a tagged binary value, and LoadLookAndFeel reads it back and applies it, so the
 * two must write and read the same fields in the same order. The grid and layout-control helpers
 * turn layouts into UTF-8 XML strings through memory streams, and SetGridLayoutXML accepts what
 * GetGridLayoutXML returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Layout;
using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.BraveLix.Commons
{
    /// <summary>
    /// SELRIVAN Form共通クラス
    /// </summary>
    public class SELRIVANFormCommon
    {
        #region フィールド
        /// <summary>
        /// MBC管理者フラグ（ユーザーAppレジストリ）
        /// </summary>
        private const string MBCADMIN_REG = "SELRIVANAdmin";

        /// <summary>
        /// LookAndFeel設定の保存形式識別子
        /// </summary>
        private const string LOOKANDFEEL_FORMAT = "SELRIVANLookAndFeel1";

        #endregion

        #region ユーザーAppレジストリ関数
        /// <summary>
        /// MBC管理者のチェック
        /// </summary>
        /// <returns></returns>
        public static bool IsSELRIVANAdmin()
        {
            // Stays false when the key or value is missing or the value cannot be converted;
            // Convert.ToBoolean(null) gives false, a DWORD 1 or the string "True" gives true, and
            // the string "1" throws FormatException, which the empty catch swallows, leaving
            // false.
            bool ret = false;

            // ユーザーAppプロファイルを読み込む
            string commonUserAppRegPath = GetCommonUserAppRegistryPath();

            try
            {
                // OpenSubKey opens the key read-only and returns null when the path does not
                // exist, which the null check below handles.
                RegistryKey appBaseReg = Registry.CurrentUser.OpenSubKey(commonUserAppRegPath);

                if (appBaseReg != null)
                {
                    ret = Convert.ToBoolean(appBaseReg.GetValue(MBCADMIN_REG));
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// ユーザーAppプロファイルを保存しているレジストリパスを取得する
        /// </summary>
        /// <returns></returns>
        public static string GetCommonUserAppRegistryPath()
        {
            // Builds a path relative to a hive, e.g. CompanyName "X" and ProductName "Y" give
            // "Software\X\Y"; both come from the entry assembly's attributes, and IsSELRIVANAdmin
            // opens the path under HKEY_CURRENT_USER.
            string ret = @"Software";
            ret += "\\" + Application.CompanyName;
            ret += "\\" + Application.ProductName;

            return ret;
        }

        /// <summary>
        /// レジストリにMBCのLookAndFeel設定を保存する
        /// </summary>
        /// <param name="appBaseReg"></param>
        public static void SaveLookAndFeel(RegistryKey appBaseReg)
        {
            //LookAndFeel情報を取得
            SELRIVANLookAndFeelSettings lfSettings = new SELRIVANLookAndFeelSettings();
            // Takes a snapshot of UserLookAndFeel.Default, the application-wide setting, not the
            // look of any single form.
            lfSettings.SkinName = UserLookAndFeel.Default.SkinName;
            lfSettings.Style = UserLookAndFeel.Default.Style;
            lfSettings.UseWindowsXPTheme = UserLookAndFeel.Default.UseWindowsXPTheme;

            using (System.IO.MemoryStream mStream = new System.IO.MemoryStream())
            using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(mStream))
            {
                //byte形式に変換
                writer.Write(LOOKANDFEEL_FORMAT);
                // The blob holds the format tag, the skin name, the style as Int32 and the
                // XP-theme flag, strings length-prefixed; null becomes empty because
                // BinaryWriter.Write(string) throws on null.
                writer.Write(lfSettings.SkinName ?? String.Empty);
                writer.Write((int)lfSettings.Style);
                writer.Write(lfSettings.UseWindowsXPTheme);
                // Flushes before ToArray so every written byte is in the MemoryStream.
                writer.Flush();
                byte[] s = mStream.ToArray();

                //保存
                appBaseReg = appBaseReg.CreateSubKey("WindowSettings");
                // CreateSubKey opens or creates WindowSettings, so appBaseReg must be writable,
                // and SetValue stores the bytes as a binary value, replacing any earlier FormSkin.
                appBaseReg.SetValue("FormSkin", s);
            }
        }

        /// <summary>
        /// レジストリからMBCのLookAndFeel設定を読み込む
        /// </summary>
        /// <param name="appBaseReg"></param>
        public static void LoadLookAndFeel(RegistryKey appBaseReg)
        {
            // The empty catch hides every failure: a missing WindowSettings key makes the next
            // call fail on null, a missing FormSkin passes null to MemoryStream, and a non-byte or
            // truncated value throws on cast or read, all leaving the look unchanged.
            try
            {
                //LookAndFeelの設定有効化
                SkinManager.EnableFormSkins();
                // Skin support is switched on before the saved value is read, so form and MDI
                // skins stay enabled even when nothing has been saved.
                DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                SkinManager.EnableMdiFormSkins();

                //保存していた設定を読み込む
                appBaseReg = appBaseReg.OpenSubKey("WindowSettings");
                byte[] readByte = (byte[])appBaseReg.GetValue("FormSkin");
                using (System.IO.MemoryStream mStream = new System.IO.MemoryStream(readByte))
                using (System.IO.BinaryReader reader = new System.IO.BinaryReader(mStream))
                {
                    // LookAndFeelインスタンスを作成する
                    SELRIVANLookAndFeelSettings lfSettings = null;
                    // Reads the tag first; a blob whose first string differs is ignored and no
                    // style is applied.
                    if (reader.ReadString() == LOOKANDFEEL_FORMAT)
                    {
                        lfSettings = new SELRIVANLookAndFeelSettings();
                        lfSettings.SkinName = reader.ReadString();
                        lfSettings.Style = (LookAndFeelStyle)reader.ReadInt32();
                        // The XP-theme flag is read to keep the field order, but nothing below
                        // applies it.
                        lfSettings.UseWindowsXPTheme = reader.ReadBoolean();
                    }

                    //反映
                    if (lfSettings != null)
                    {
                        // Only these five styles are applied and SkinName is used only for Skin;
                        // any other style value leaves the current look as it is.
                        switch (lfSettings.Style)
                        {
                            case LookAndFeelStyle.Flat:
                                UserLookAndFeel.Default.SetFlatStyle();
                                break;
                            case LookAndFeelStyle.UltraFlat:
                                UserLookAndFeel.Default.SetUltraFlatStyle();
                                break;
                            case LookAndFeelStyle.Style3D:
                                UserLookAndFeel.Default.SetStyle3D();
                                break;
                            case LookAndFeelStyle.Office2003:
                                UserLookAndFeel.Default.SetOffice2003Style();
                                break;
                            case LookAndFeelStyle.Skin:
                                UserLookAndFeel.Default.SetSkinStyle(lfSettings.SkinName);
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// グリッドビューのレイアウト情報をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="gridViewObject"></param>
        /// <param name="xml"></param>
        public static void SetGridLayoutXML(object sender, object gridViewObject, string xml)
        {
            // Passes a null option, which makes the other overload call RestoreLayoutFromStream
            // without options.
            SetGridLayoutXML(sender, gridViewObject, xml, null);
        }

        /// <summary>
        /// グリッドビューのレイアウト情報をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="gridViewObject"></param>
        /// <param name="xml"></param>
        public static void SetGridLayoutXML(object sender, object gridViewObject, string xml, OptionsLayoutBase option)
        {
            // Objects that are not SELRIVANGridView are ignored, and so is null or empty xml.
            if (gridViewObject is SELRIVANGridView)
            {
                SELRIVANGridView gridView = (SELRIVANGridView)gridViewObject;

                if (!String.IsNullOrEmpty(xml))
                {
                    // Writes the XML as UTF-8 and rewinds to position 0, since without the Seek
                    // the restore would start reading at the end of the stream.
                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
                    byte[] byteArray1 = System.Text.Encoding.UTF8.GetBytes(xml);
                    ms1.Write(byteArray1, 0, byteArray1.Length);
                    ms1.Seek(0, System.IO.SeekOrigin.Begin);

                    if (option != null)
                    {
                        // The OptionsLayoutBase argument goes straight to the DevExpress restore
                        // call and narrows what is restored.
                        gridView.RestoreLayoutFromStream(ms1, option);
                    }
                    else
                    {
                        gridView.RestoreLayoutFromStream(ms1);
                    }
                }
            }
        }

        /// <summary>
        /// グリッドビューのレイアウト情報を取得する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="gridViewObject"></param>
        /// <returns></returns>
        public static string GetGridLayoutXML(object sender, object gridViewObject)
        {
            // Stays null when the object is not an SELRIVANGridView.
            string xml = null;

            if (gridViewObject is SELRIVANGridView)
            {
                SELRIVANGridView gridView = (SELRIVANGridView)gridViewObject;

                System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
                // Saves the view's layout into memory; the UTF-8 decode below gives the same
                // string form that SetGridLayoutXML expects.
                gridView.SaveLayoutToStream(ms1);

                // MemoryStream.ToArray never returns null, so the layout is always decoded here.
                byte[] byteArray1 = ms1.ToArray();
                if (byteArray1 != null)
                {
                    xml = System.Text.Encoding.UTF8.GetString(byteArray1, 0, byteArray1.Length);
                }
            }

            return xml;
        }

        /// <summary>
        /// レイアウトコントロールのレイアウト情報をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="layoutObject"></param>
        /// <param name="xml"></param>
        public static void SetLayoutXML(object sender, object layoutObject, string xml)
        {
            // Objects that are not a SELRIVANLayoutControl are skipped, and so is a null or empty
            // xml; unlike the grid overloads there is no option parameter.
            if (layoutObject is SELRIVANLayoutControl)
            {
                SELRIVANLayoutControl layoutControl1 = (SELRIVANLayoutControl)layoutObject;

                if (!String.IsNullOrEmpty(xml))
                {
                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
                    byte[] byteArray1 = System.Text.Encoding.UTF8.GetBytes(xml);
                    ms1.Write(byteArray1, 0, byteArray1.Length);
                    // Rewinds before the restore, for the same reason as in SetGridLayoutXML.
                    ms1.Seek(0, System.IO.SeekOrigin.Begin);

                    layoutControl1.RestoreLayoutFromStream(ms1);
                }
            }
        } 
        #endregion
    }

    #region LookAndFeel設定情報クラス
    /// <summary>
    /// LookAndFeelの設定情報クラス
    /// </summary>
    [Serializable]
    public class SELRIVANLookAndFeelSettings
    {
        #region フィールド
        //stringにしておかないと、レジストリ保存時に参照エラーになるので注意
        public string SkinName;
        /// <summary>
        /// Stored in the registry blob as an Int32 and cast back on load.
        /// </summary>
        public LookAndFeelStyle Style;
        /// <summary>
        /// Saved with the other settings, but LoadLookAndFeel does not apply it.
        /// </summary>
        public bool UseWindowsXPTheme; 
        #endregion
    } 
    #endregion
}
