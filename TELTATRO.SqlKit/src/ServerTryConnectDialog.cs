/*
 * Shows a modal "connecting" dialog while a background task tries to connect the given server
 * wrapper. OnLoad marks the attempt as in progress and starts a one-second timer that advances the
 * progress bar. The background task calls TryConnect and reports any failure. The finish handler
 * stops the timer and either closes the dialog with OK or shows a failure message.
 */
namespace TELTATRO.SqlKit {
    using System;
    using System.Text;
    using System.Threading;
    
    using TELTATRO.AppKit;
    
    
    public partial class ServerTryConnectDialog : Dialog {
        #region Data Members
        ServerRawSqlWrapper mServerWrapper;
        /// <summary>
        /// Set by the background task and read by the finish handler, which runs after it.
        /// </summary>
        bool mConnected = false;
        /// <summary>
        /// Stays true from OnLoad until the finish handler runs, so both handlers act only on an
        /// attempt that OnLoad started.
        /// </summary>
        bool mConnecting = false;
        System.Windows.Forms.Timer mTimer;
        #endregion
        #region Constructors
        /// <summary>
        /// With this constructor, ServerWrapper must be assigned before the dialog loads, because
        /// OnLoad and the background task read it.
        /// </summary>
        public ServerTryConnectDialog() : 
                this(null) {
        }
        
        /// <summary>
        /// @localizable
        /// </summary>
        public override void InitLocalizedStrings() {
            base.InitLocalizedStrings();
            this.Text = LocalizedStrings.Get(50, "Server Login");
            mCancel.Text = SharedStrings.DialogCancel;
        }
        
        public ServerTryConnectDialog(ServerRawSqlWrapper serverWrapper) {
            mServerWrapper = serverWrapper;
            this.EnableBackgroundThread = true;
            InitializeComponent();
        }
        #endregion
        public ServerRawSqlWrapper ServerWrapper {
            get {
                return mServerWrapper;
            }
            set {
                mServerWrapper = value;
            }
        }
        
        protected override void OnBackgroundThreadFinished(EventArgs e) {
            // Cancel is the default result; only a successful connection below replaces it with
            // OK.
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            if ((mConnecting == true)) {
                mConnecting = false;
                mTimer.Stop();
                mProgress.Value = 0;
                if ((mConnected == true)) {
                    mMessage.Text = "";
                    mMessage.Update();
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                    base.Close();
                    return;
                }
                mMessage.Text = LocalizedStrings.Get(46, "Failed to connect");
            }
        }
        
        protected override void OnDoBackgroundThreadTask(EventArgs e) {
            if ((mConnecting == true)) {
                mConnected = mServerWrapper.TryConnect();
                if ((mConnected == false)) {
                    StringBuilder sb = new StringBuilder(250);
                    sb.AppendFormat(LocalizedStrings.Get(47, "Unable to connect to server {0}."), mServerWrapper.ServerName);
                    sb.AppendLine();
                    sb.AppendLine(LocalizedStrings.Get(48, "Please check the server status and permissions settings."));
                    // The report ends with the wrapper's last exception text.
                    sb.AppendLine(mServerWrapper.ExecContext.LastExceptionString);
                    UA.ReportException(sb.ToString());
                }
            }
        }
        
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            mConnected = false;
            mConnecting = true;
            if ((this.PreviewMode == false)) {
                mMessage.Text = string.Format(LocalizedStrings.Get(14, "Connecting to {0}..."), mServerWrapper.ServerName);
                // Timeout 5 gives a maximum of 5, so the bar fills after five one-second ticks.
                mProgress.Maximum = mServerWrapper.Timeout;
            }
            mProgress.Step = 1;
            mProgress.Value = 0;
            // Passing components registers the timer with the container that the designer's
            // Dispose(bool) disposes.
            mTimer = new System.Windows.Forms.Timer(this.components);
            mTimer.Interval = 1000;
            mTimer.Tick += new EventHandler(OnTick);
            mTimer.Start();
        }
        
        protected void OnTick(object o, EventArgs e) {
            mProgress.Increment(1);
            mProgress.Update();
        }
    }
}
