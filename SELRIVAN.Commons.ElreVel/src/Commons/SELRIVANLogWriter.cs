/*
 * Wraps a System.Diagnostics TraceSource that writes timestamped lines, tagged with the sender's
 * class, to any number of log files and console listeners. Log file paths are kept by name so a
 * view event can be raised for them later. OnSwitch is raised for a path when it is added, and for
 * every stored path when a trace call falls on a different calendar day from the previous one.
 * Callers add listeners after construction, trace with TraceEvent, use Close to flush and close
 * file writers, and use Dispose to drop all listeners.
 */
using System;
using System.Diagnostics;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Settings;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    // MBCトレースロギングの仕組みです
    public class SELRIVANLogWriter : IDisposable
    {
        public event SELRIVANEventHandler OnSwitch;
        public event SELRIVANEventHandler OnViewLogFile;

        public const string DEFAULT_LOG_NAME = "SELRIVANLogWriter";

        private TraceSource _TraceSource;
        /// <summary>
        /// Maps listener name to file path and is written only by AddLogFile; a repeated name
        /// overwrites the stored path while the earlier listener stays in the source.
        /// </summary>
        private System.Collections.Hashtable _LogFiles = new System.Collections.Hashtable();
        /// <summary>
        /// Starts as DateTime.MinValue, so the first TraceEvent always sees a date change.
        /// </summary>
        private DateTime _LastWriteDate;

        public TraceSource TraceSource
        {
            get { return _TraceSource; }
        }

        public System.Collections.Hashtable LogFiles
        {
            get { return _LogFiles; }
        }

        #region 各種コンストラクタ
        public SELRIVANLogWriter()
        {
            string name = DEFAULT_LOG_NAME;
            // The short name becomes the TraceSource name, which is what a <source> entry in the
            // application configuration matches; a null settings object or an empty name falls
            // back to DEFAULT_LOG_NAME.
            SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
            if (settings != null && !string.IsNullOrEmpty(settings.ApplicationShortName))
            {
                name = settings.ApplicationShortName;
            }

            _TraceSource = new TraceSource(name);
        }

        public SELRIVANLogWriter(string name)
        {
            _TraceSource = new TraceSource(name);
        }
        #endregion

        #region ログファイルの追加
        // ログファイルのリンクを追加します
        public void AddLogFile(string logFile)
        {
            string name = DEFAULT_LOG_NAME;
            AddLogFile(name, logFile);
        }

        // ログファイルの名前とログファイルのリンクを追加します
        // 切り替わりイベントを発生させます
        public void AddLogFile(string name, string logFile)
        {
            AddLogFile(name, logFile, true);
        }

        // ログファイルの名前とログファイルのリンクを追加します
        // switchFile は切り替わりイベントを発生させるかどうかのフラグです
        public void AddLogFile(string name, string logFile, bool switchFile)
        {
            // Handlers run before the listener for this path is created.
            if (switchFile && OnSwitch != null)
            { OnSwitch(this, new SELRIVANEventArgs(logFile)); }

            TextWriterTraceListener listener = new TextWriterTraceListener(logFile, name);
            this.TraceSource.Listeners.Add(listener);

            _LogFiles[name] = logFile;
        }

        // ログファイルではないコンソールなどの別のリスナーを追加します
        public void AddConsoleListner(bool useErrorStream)
        {
            ConsoleTraceListener consoleTraceListener = new ConsoleTraceListener(useErrorStream);
            this.TraceSource.Listeners.Add(consoleTraceListener);
        }

        // 登録されているリスナーをクリアします
        // 自動登録されているリスナーもクリアされるので注意してください
        public void ClearListeners()
        {
            TraceSource traceSource = _TraceSource;
            traceSource.Listeners.Clear();
        }
        #endregion

        #region ログレベルの調整
        public void Indent()
        {
            TraceSource traceSource = _TraceSource;
            foreach (TraceListener listener in traceSource.Listeners)
            {
                listener.IndentLevel += 1;
            }
        }

        public void UnIndent()
        {
            TraceSource traceSource = _TraceSource;
            foreach (TraceListener listener in traceSource.Listeners)
            {
                // Guarding at zero keeps an extra UnIndent from making a level negative.
                if (listener.IndentLevel > 0)
                { listener.IndentLevel -= 1; }
            }
        }
        #endregion

        /// <summary>
        /// Returns the global Trace.Listeners collection, not this writer's TraceSource listeners,
        /// so changes made through it do not affect TraceEvent output.
        /// </summary>
        public TraceListenerCollection Listeners
        {
            get { return System.Diagnostics.Trace.Listeners; }
        }

        // トレースをします
        public void TraceEvent(object sender, TraceEventType eventType, int no, string message)
        {
            TraceSource traceSource = _TraceSource;

            DateTime now = DateTime.Now;
            // A date change re-raises OnSwitch for every stored file; e.g. a write at 23:59
            // followed by one at 00:01 compares two different dates and triggers it, while two
            // writes on the same day do not.
            if (_LastWriteDate.Date != now.Date && OnSwitch != null)
            {
                foreach (System.Collections.DictionaryEntry item in LogFiles)
                {
                    string logFile = (string)item.Value;
                    OnSwitch(this, new SELRIVANEventArgs(logFile));
                }
            }
            _LastWriteDate = now;

            string className = sender != null ? sender.GetType().Name : string.Empty;

            string output = string.Format(SELRIVANMessage.LOG_TRACELINE, now, className, message);

            // Normalizes line breaks to CRLF: CR is stripped first so an existing CRLF does not
            // become CR CR LF, then each LF is widened, e.g. a\r\nb becomes a\nb and then a\r\nb.
            output = output.Replace("\r", "");
            output = output.Replace("\n", "\r\n");

            traceSource.TraceEvent(eventType, no, output);
            traceSource.Flush();
        }

        #region ログファイルを開く
        // 現在のログファイルの表示イベントを発生させます
        public void RaiseViewLogFile()
        {
            string name = DEFAULT_LOG_NAME;
            RaiseViewLogFile(name);
        }

        // 指定したログファイルの表示イベントを発生させます
        public void RaiseViewLogFile(string name)
        {
            // Does nothing when nobody subscribes or when the name was never added.
            if (OnViewLogFile != null && LogFiles.Contains(name))
            {
                string logFile = (string)LogFiles[name];
                OnViewLogFile(this, new SELRIVANEventArgs(logFile));
            }
        }
        #endregion

        // ログファイルを閉じます
        public void Close()
        {
            TraceSource traceSource = _TraceSource;
            foreach (TraceListener listener in traceSource.Listeners)
            {
                // ConsoleTraceListener derives from TextWriterTraceListener, so console listeners
                // also pass this test; all listeners stay in the collection after closing.
                if (listener is TextWriterTraceListener)
                {
                    listener.Flush();
                    listener.Close();
                }
            }
        }

        #region Disposeの実装
        public void Dispose()
        {
            TraceSource traceSource = _TraceSource;
            // Removes the listeners without flushing them; flushing and closing file writers is
            // done by Close.
            traceSource.Listeners.Clear();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
