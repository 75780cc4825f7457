/*
 * Unloads one document row on a BackgroundWorker. DoWork calls UnloadToFENTEBEX.UnloadDoc, turns
 * its step messages into progress reports and stores a ResultatAsyncWork in e.Result even when the
 * unload throws.
 */
using PObjects.CommonClass;
using System;
using System.ComponentModel;

namespace PObjects.blLoadUnload
{
    class UnloadDocumentBackground
    {
        private BackgroundWorker bw;

        private ResultatAsyncWork resWork;

        private DataSet1.OR_DOCUMENTRow rowDocument;
        private int proc = 0;
        public UnloadDocumentBackground(DataSet1.OR_DOCUMENTRow rowDocument)
        {
            this.rowDocument = rowDocument;
        }
        public void DoWork(object sender, DoWorkEventArgs e)
        {
            bw = sender as BackgroundWorker;
            resWork = new ResultatAsyncWork();
            proc = 0;
           
            try
            {
                UnloadToFENTEBEX unload = new UnloadToFENTEBEX();
                unload.onMessage += new UnloadToFENTEBEX.MethodMessage(unloadToFENTEBEX_onMessage);
                unload.UnloadDoc(rowDocument);
                
            }
            catch (Exception ex)
            {
                Logging.Logger.LogException(ex.Message, ex);
                resWork.setCancel(ex.Message);
                // The message is recorded in the result, then rethrown wrapped so the worker
                // completes with an error.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                e.Result = resWork;
            }
        }

        void unloadToFENTEBEX_onMessage(int step, string arg)
        {
            // Step 0 resets progress to 0 and each step 1 adds 20, so five step-1 messages reach
            // 100; other steps report nothing.
            if (step == 0)
            {
                proc = 0;
                bw.ReportProgress(proc, arg);
            }
            else if (step == 1)
            {
                proc += 20;
                bw.ReportProgress(proc, arg);
            }
 
        }

    }
}
