/*
 * Hosts the TTS queue contract over net.tcp. QueTtsTask calls NotifyTtsGenerateResult on the
 * client before returning its own reply, and the test checks both the reply and the recorded
 * callback.
 */
using System.ServiceModel;
using System.Threading;
using Xunit;

namespace vgServicesInterfaces.Tests
{
    // The smallest TTS server: it answers the queued task and reports the result back.
    class TtsService : IServiceLumenVoxTts
    {
        public string QueTtsTask(int iLineId, int iPortId, int iTaskId, string strTaskInfo, int iParam1, int iParam2, int iParam3, int iParam4, int iParam5, string strTtsText, string strFilenameToSaveInto, string strLanguage, string strVoice, string strParam5)
        {
            // Passes error code 0 and puts the text in sErrDescr, so the callback echoes the text
            // and the file name back.
            OperationContext.Current.GetCallbackChannel<IServiceLumenVoxTtsCallback>().NotifyTtsGenerateResult(iLineId, iTaskId, 0, strTtsText, strFilenameToSaveInto);
            // Task 7 gives "queued 7".
            return "queued " + iTaskId;
        }
    }

    /// <summary>
    /// The callback runs on a WCF thread, not on a synchronization context of the thread that made
    /// the call.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    class TtsResults : IServiceLumenVoxTtsCallback
    {
        /// <summary>
        /// Result is written before Set, so the test reads it only after the wait succeeds.
        /// </summary>
        public readonly ManualResetEvent Arrived = new ManualResetEvent(false);
        public string Result;

        public void NotifyTtsGenerateResult(int iLineId, int iTaskID, int iErrCode, string sErrDescr, string sManaged_FilesOut)
        {
            Result = string.Join("|", iLineId, iTaskID, iErrCode, sErrDescr, sManaged_FilesOut);
            Arrived.Set();
        }
    }

    public class TtsTests
    {
        [Fact]
        public void TtsQueue_AnswersTheTaskAndNotifiesTheGeneratedFile()
        {
            var results = new TtsResults();
            using (Loopback.HostTcp<IServiceLumenVoxTts>(typeof(TtsService), 18106))
            using (var factory = Loopback.ConnectTcp<IServiceLumenVoxTts>(results, 18106))
            {
                var tts = factory.CreateChannel();
                Assert.Equal("queued 7", tts.QueTtsTask(3, 1, 7, "", 0, 0, 0, 0, 0, "Hello", "hello.wav", "en-US", "", ""));
                // The callback may land on another thread after the reply, so the test waits up to
                // WaitMs.
                Assert.True(results.Arrived.WaitOne(Loopback.WaitMs));
                Assert.Equal("3|7|0|Hello|hello.wav", results.Result);
            }
        }
    }
}
