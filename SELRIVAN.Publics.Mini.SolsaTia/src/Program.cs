/*
 * Starts the application by preparing the log file and the log writer's handlers, registering
 * skins and loading the saved look and feel. It then reads registry values to decide whether to
 * show InitApplicationForm before opening MainForm, which receives the codes table through
 * SELRIVANFormControlParams. The look and feel is saved only after the main message loop ends
 * normally, and a startup failure is logged, shown and closed with a stop record. The static
 * handlers rotate numbered log files, open a log file on request and show the about box.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

using Microsoft.Win32;

using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using SELRIVAN.Publics.Mini.SolsaTia.Properties;
using SELRIVAN.Publics.Mini.SolsaTia.Forms;

using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Events;

using SELRIVAN.Commons.BraveLix.Commons;

namespace SELRIVAN.Publics.Mini.SolsaTia
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            string logWriteProcessString = "Main";

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault( false );

                // ログファイル名を絶対パスへ変換「

                string logFileName = Settings.Default.LogFileName;
                logFileName = SELRIVANCommon.GetFullPath( logFileName );

                // ログファイル保存先のディレクトリなけりゃ作る「ファイル操作系はこっち…」

                string logFileDirectory = SELRIVANFileCommon.GetDirectoryName( logFileName );
                // The log directory has to exist before AddLogFile below is given the path.
                if ( ! SELRIVANFileCommon.ExistDirectory( logFileDirectory ) )
                {
                    SELRIVANFileCommon.CreateDirectory( logFileDirectory );
                }

                // ログライターのテキスト設定(元の用意を捨てて)

                SELRIVANLogWriter logWriter = SELRIVANCommon.LogWriter;
                logWriter.OnSwitch += new SELRIVANEventHandler( logWriter_OnSwitch );
                logWriter.OnViewLogFile += new SELRIVANEventHandler( logWriter_OnViewLogFile );

                logWriter.AddConsoleListner( false );
                logWriter.AddLogFile( logFileName );

                // LogLevel must name a SourceLevels member such as Warning or All; Enum.Parse is
                // case-sensitive here, so any other text throws and sends startup to the catch
                // block.
                SELRIVANCommon.LogChangeSourceLevel( (SourceLevels) Enum.Parse( typeof( SourceLevels ), Settings.Default.LogLevel ) );

                // 処理の開始を記録

                SELRIVANCommon.LogWriteStartProcess( null, logWriteProcessString );

                // ＾﹏＾ MBCERP.Sales.Program.MainProcess.csより、WindowsXP系の見た目をスキンファイルで上書きする。

                // DevExpress.UserSkins.BonusSkinsを宣言

                OfficeSkins.Register();
                BonusSkins.Register();

                // これを付けないとだめ

                SkinManager.EnableFormSkins();
                LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                SkinManager.EnableMdiFormSkins();

                // ルックアンドフィールの設定を読み込む

                SELRIVANFormCommon.LoadLookAndFeel( Application.UserAppDataRegistry );

                // ＾﹏＾ MBCERP.Sales.Form.InitApplicationFormとMainFormをここで呼び出し

                Hashtable codes = new Hashtable();
                bool skipInitApplication = false;
                string appDataFolder = null;

                // XmlMappingInitAppFormでスキップ前提で保存している情報を読み込む「

                RegistryKey regCommon = Registry.CurrentUser.OpenSubKey( SELRIVANFormCommon.GetCommonUserAppRegistryPath() );
                // A missing registry key or value leaves the object null, so the defaults above
                // (no skip, no folder) apply.
                object objSkipInitApp = regCommon != null ? regCommon.GetValue( "SkipInitApplication" ) : null;
                object objAppDataFolder = regCommon != null ? regCommon.GetValue( "AppDataFolder" ) : null;

                if ( objSkipInitApp != null )
                {
                    skipInitApplication = Convert.ToBoolean( objSkipInitApp );
                }
                if ( objAppDataFolder != null )
                {
                    appDataFolder = Convert.ToString( objAppDataFolder );
                }

                // 初期化フォームの表示「

                if ( !skipInitApplication || ( skipInitApplication && ( String.IsNullOrEmpty( appDataFolder ) ) ) )
                {
                    InitApplicationForm form = new InitApplicationForm();
                    DialogResult iRet = form.ShowDialog();

                    // Any result other than OK ends the program here, before MainForm is created,
                    // and leaves a stop record in the log.
                    if ( iRet != DialogResult.OK )
                    {
                        SELRIVANCommon.LogWriteStopProcess( null, logWriteProcessString );
                        Application.Exit();
                        return;
                    }

                    // Codes passes through SetCodes only on this path; when the init form is
                    // skipped, it reaches MainForm empty.
                    form.SetCodes( codes );
                }

                // メインフォームを開く「

                MainForm mainForm = new MainForm();
                mainForm.OnAbout += new EventHandler( form_OnAbout );

                // 起動モード及び親フォームなどの情報を取得
                SELRIVANFormControlParams formControlParams = new SELRIVANFormControlParams( SELRIVANCommon.FormModeEnum.Edit, codes );

                if ( mainForm.OpenForm( formControlParams ) )
                {
                    // Run blocks until the main form closes, and saving follows it, so a false
                    // OpenForm or an exception skips saving the look and feel.
                    Application.Run( mainForm );

                    // ルックアンドフィールの設定を保存する

                    SELRIVANFormCommon.SaveLookAndFeel( Application.UserAppDataRegistry );
                }
                else
                {
                    SELRIVANCommon.LogWriteStopProcess( null, logWriteProcessString );
                    Application.Exit();
                    return;
                }

            }
            catch ( Exception ex )
            {
                // The error is logged before the message box appears, and the stop record follows
                // it.
                SELRIVANCommon.LogWriteErrorMessage( null, ex );
                MessageBox.Show( ex.Message );

                // 処理の停止を記録

                SELRIVANCommon.LogWriteStopProcess( null, logWriteProcessString );
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens the about box modally when MainForm raises OnAbout; any exception from creating or
        /// showing it is discarded, so the main form keeps running.
        /// </summary>
        static void form_OnAbout( object sender, EventArgs e )
        {
            try
            {
                // アバウトボックスを開く(モーダル)「

                AboutForm form = new AboutForm();
                form.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログの切り替え時に起動します。
        /// </summary> 
        static void logWriter_OnSwitch( object sender, SELRIVANEventArgs e )
        {
            try
            {
                SELRIVANLogWriter logWriter = SELRIVANCommon.LogWriter;
                // The writer is closed first so that the current log file can be renamed in the
                // loop below.
                logWriter.Close();

                // e.EventObjectにセットされているのはファイル名。
                string filename = ( string )e.EventObject;

                int switchCounts = Settings.Default.LogSwitchCounts;

                // The loop walks from the highest suffix down, so each file moves into a slot
                // already emptied. With LogSwitchCounts 3 and log.txt, i=3 deletes log.txt.2 and
                // log.txt.3, i=2 moves log.txt.1 to log.txt.2, and i=1 moves log.txt to log.txt.1.
                // A count of zero or less rotates nothing, and a count of 1 deletes the current
                // file.
                for ( int i = switchCounts; i > 0; i-- )
                {
                    int curr = i - 1;

                    string destFilename = string.Format( "{0}.{1}", filename, i );

                    string currFilename;

                    if ( curr == 0 )
                    {
                        currFilename = filename;
                    }
                    else
                    {
                        currFilename = string.Format( "{0}.{1}", filename, curr );
                    }

                    // On the first pass the oldest kept file is deleted rather than moved, so at
                    // most LogSwitchCounts minus one numbered files remain.
                    if ( i == switchCounts && SELRIVANFileCommon.ExistFile( currFilename ) )
                    {
                        SELRIVANFileCommon.DeleteFile( currFilename );
                    }
                    if ( SELRIVANFileCommon.ExistFile( destFilename ) )
                    {
                        SELRIVANFileCommon.DeleteFile( destFilename );
                    }
                    if ( SELRIVANFileCommon.ExistFile( currFilename ) )
                    {
                        SELRIVANFileCommon.MoveFile( currFilename, destFilename );
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログファイルの表示要求時に起動します。
        /// </summary> 
        static void logWriter_OnViewLogFile( object sender, SELRIVANEventArgs e )
        {
            try
            {
                // e.EventObjectにセットされているのはファイル名。

                string selectedFilename = ( string )e.EventObject;

                // Process.Start hands the file name to the shell, which opens it with its
                // associated program; any failure, including a non-string EventObject, is ignored.
                Process.Start( selectedFilename );
            }
            catch
            {
            }
        }
    }
}
