/*
 * BatchMerger keeps the progress reporter, process id and cancellation token it is constructed
 * with, and its Execute reports success without doing any work. Dispose is empty, so nothing needs
 * releasing after use.
 */
using System;
using System.Threading;
using CECommon.Interfaces;
using CECommon.Settings;
using CECommon.Structures;
using CEActBatchMerging.Settings;

namespace CEActBatchMerging
{
    public class BatchMerger : IActivity, IDisposable
    {
        #region Constructors

        /// <summary>
        /// The three arguments are only copied into fields here; no reporting or cancellation check
        /// happens at construction.
        /// </summary>
        public BatchMerger(IProgress<ProgressMessage> progress, int processId, CancellationToken ct) 
        {
            this.progress = progress;
            this.processId = processId;
            this.ct = ct;
        }

        #endregion

        #region Public Properties

        public bool IsTest { get; set; }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// execute the main body of this activity
        /// </summary>
        /// <param name="docProcess">an object that stores document per-process variables</param>
        /// <returns>whether the activity succeeded or failed</returns>
        public bool Execute(IDocumentProcess docProcess, SettingsProfile baseSettings, IFieldPopulator pop) 
        { 
            // Callers see success for any docProcess, baseSettings or pop, including null ones,
            // since none are read.
            return true;
        }

        /// <summary>
        /// There is nothing to clean up; the caller still owns the progress reporter.
        /// </summary>
        public void Dispose()
        {
        }
        
        #endregion

        #region Fields
        IProgress<ProgressMessage> progress;
        int processId;
        CancellationToken ct;
        #endregion
    }
}
