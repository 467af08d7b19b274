// Queues one text-to-speech task through IServiceLumenVoxTts over net.tcp on loopback.
// The service class here is the smallest one a server would write: it answers the
// call and reports the result back through the caller's IServiceLumenVoxTtsCallback.
using System;
using System.ServiceModel;
using System.Threading;
using vgServicesInterfaces;

class TtsService : IServiceLumenVoxTts
{
    public string QueTtsTask(int iLineId, int iPortId, int iTaskId, string strTaskInfo, int iParam1, int iParam2, int iParam3, int iParam4, int iParam5, string strTtsText, string strFilenameToSaveInto, string strLanguage, string strVoice, string strParam5)
    {
        // The callback channel comes from the current call's context, so it exists only while the
        // service is answering a call made over a duplex channel, and it reports error code 0 with
        // the requested file name.
        OperationContext.Current.GetCallbackChannel<IServiceLumenVoxTtsCallback>()
            .NotifyTtsGenerateResult(iLineId, iTaskId, 0, "OK", strFilenameToSaveInto);
        return "queued task " + iTaskId + ": " + strTtsText;
    }
}

class Callback : IServiceLumenVoxTtsCallback
{
    /// <summary>
    /// Starts unset; Main blocks on it until the callback sets it.
    /// </summary>
    public readonly ManualResetEvent Done = new ManualResetEvent(false);

    public void NotifyTtsGenerateResult(int iLineId, int iTaskID, int iErrCode, string sErrDescr, string sManaged_FilesOut)
    {
        Console.WriteLine("callback: line {0}, task {1}, error {2} ({3}), file {4}", iLineId, iTaskID, iErrCode, sErrDescr, sManaged_FilesOut);
        Done.Set();
    }
}

static class Program
{
    static int Main(string[] args)
    {
        string text = args.Length > 0 ? args[0] : "Hello there";
        string file = args.Length > 1 ? args[1] : "hello.wav";
        var address = "net.tcp://127.0.0.1:18090/tts";
        // One binding object serves both the host and the client, so their transport and security
        // settings match.
        var binding = new NetTcpBinding(SecurityMode.None);

        var host = new ServiceHost(typeof(TtsService));
        host.AddServiceEndpoint(typeof(IServiceLumenVoxTts), binding, address);
        // The host must be open before the client sends its call.
        host.Open();

        var callback = new Callback();
        // The InstanceContext wraps the Callback object so that calls the service makes on its
        // callback channel reach it.
        var factory = new DuplexChannelFactory<IServiceLumenVoxTts>(new InstanceContext(callback), binding, address);
        var tts = factory.CreateChannel();
        Console.WriteLine("answer: " + tts.QueTtsTask(1, 1, 7, "example", 0, 0, 0, 0, 0, text, file, "en-US", "default", ""));
        // Waits at most 10000 ms, which is 10 seconds.
        bool arrived = callback.Done.WaitOne(10000);

        factory.Close();
        host.Close();
        // The exit code is 0 when the callback arrived and 1 on timeout.
        return arrived ? 0 : 1;
    }
}
