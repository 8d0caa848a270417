using Aspose.Email.Storage.Pst;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RenbeRix
{
    public class HandleLogWarning : Aspose.Words.IWarningCallback
    {
        #region IWarningCallback Members
        /// <summary>
        /// Called when warning.
        /// </summary>
        /// <param name="info">Warning info.</param>
        public void Warning(Aspose.Words.WarningInfo info)
        {
            // The message box blocks the loading thread until the user closes it, once per
            // warning.
            MessageBox.Show(info.Description);
        }

        #endregion
    }

    public class TimeoutLoadingCallback : Aspose.Words.Loading.IDocumentLoadingCallback
    {
        #region Variable
        /// <summary>
        /// stopwatch
        /// </summary>
        private readonly Stopwatch _stopwatch;

        /// <summary>
        /// maxDuration
        /// </summary>
        private readonly double _maxDuration;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeoutLoadingCallback"/> class
        /// </summary>
        /// <param name="maxDurationSeconds">Duration</param>
        public TimeoutLoadingCallback(double maxDurationSeconds)
        {
            _maxDuration = maxDurationSeconds;
            // The clock starts here, not at the first Notify, so the limit covers time from
            // construction; create one instance per load, since a stopped or old instance never
            // resets.
            _stopwatch = Stopwatch.StartNew();
        }

        #endregion

        #region IDocumentLoadingCallback Members
        /// <summary>
        /// Notify
        /// </summary>
        /// <param name="args">Document args</param>
        public void Notify(Aspose.Words.Loading.DocumentLoadingArgs args)
        {
            // Checked only when the library calls Notify, so a load can run past the limit between
            // notifications.
            if (_stopwatch.Elapsed.TotalSeconds > _maxDuration)
            {
                _stopwatch.Stop();
                // Throwing aborts the load; callers must catch OperationCanceledException to tell
                // a timeout from other load failures.
                throw new OperationCanceledException("Loading Timed Out.");
            }
        }

        #endregion
    }

    public class HandleLogWarning1 : Aspose.Pdf.IWarningCallback
    {
        #region Public Methods

        /// <summary>
        /// The warning.
        /// </summary>
        /// <param name="warning">
        /// The warning.
        /// </param>
        /// <returns>
        /// The <see cref="Aspose.Pdf.ReturnAction"/>.
        /// </returns>
        public Aspose.Pdf.ReturnAction Warning(Aspose.Pdf.WarningInfo warning)
        {
            MessageBox.Show(warning.WarningMessage);
            // Ignore lets PDF processing continue after the user dismisses the box.
            return Aspose.Pdf.ReturnAction.Ignore;
        }

        #endregion
    }
}
