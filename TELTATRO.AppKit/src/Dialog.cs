using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELTATRO.AppKit {
  /// <summary>
  /// Base of the kits' dialogs. Its strings are set in InitLocalizedStrings when it loads. With
  /// EnableBackgroundThread, OnDoBackgroundThreadTask runs off the UI thread once the dialog is
  /// shown, and OnBackgroundThreadFinished follows on the UI thread.
  /// </summary>
  public class Dialog : Form {
    private bool mEnableBackgroundThread;
    private bool mPreviewMode;

    public bool EnableBackgroundThread {
      get { return mEnableBackgroundThread; }
      set { mEnableBackgroundThread = value; }
    }

    /// <summary>
    /// Shown for a look only, with no data behind it.
    /// </summary>
    public bool PreviewMode {
      get { return mPreviewMode; }
      set { mPreviewMode = value; }
    }

    public virtual void InitLocalizedStrings() {
    }

    protected virtual void OnDoBackgroundThreadTask(EventArgs e) {
    }

    protected virtual void OnBackgroundThreadFinished(EventArgs e) {
    }

    protected override void OnLoad(EventArgs e) {
      InitLocalizedStrings();
      base.OnLoad(e);
    }

    protected override void OnShown(EventArgs e) {
      base.OnShown(e);
      if (!mEnableBackgroundThread)
        return;
      BackgroundWorker worker = new BackgroundWorker();
      worker.DoWork += delegate { OnDoBackgroundThreadTask(EventArgs.Empty); };
      // Started on the UI thread, so the worker raises this back on it.
      worker.RunWorkerCompleted += delegate { worker.Dispose(); OnBackgroundThreadFinished(EventArgs.Empty); };
      worker.RunWorkerAsync();
    }
  }
}
