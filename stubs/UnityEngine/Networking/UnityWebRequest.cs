// Stand-in for Unity's UnityWebRequest (and the AsyncOperation hooks it needs): real HTTP through System.Net.Http, the exchange running in the background.
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : IDisposable
    {
        static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { PooledConnectionLifetime = TimeSpan.FromMinutes(1) })
        {
            Timeout = System.Threading.Timeout.InfiniteTimeSpan
        };

        // Operations finished in the background whose `completed` is still to be raised on the game's thread.
        static readonly ConcurrentQueue<UnityWebRequestAsyncOperation> finished = new ConcurrentQueue<UnityWebRequestAsyncOperation>();

        readonly string url;
        readonly byte[] form;
        UnityWebRequestAsyncOperation operation;
        CancellationTokenSource abort;

        UnityWebRequest(string url, byte[] form) { this.url = url; this.form = form; }

        /// <summary>Seconds; 0 = no timeout (as in Unity).</summary>
        public int timeout { get; set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }

        /// <summary>As Unity: the form's fields are sent as application/x-www-form-urlencoded.</summary>
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            byte[] data = formData != null ? formData.data : null;
            return new UnityWebRequest(uri, data != null && data.Length > 0 ? data : null);
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot begin a request more than once");
            operation = new UnityWebRequestAsyncOperation();
            abort = new CancellationTokenSource();
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
            {
                Finish(false, "Cannot resolve destination host");
                return operation;
            }
            var message = new HttpRequestMessage(HttpMethod.Post, uri);
            if (form != null)
            {
                message.Content = new ByteArrayContent(form);
                message.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
            }
            message.Headers.ExpectContinue = false;
            Task.Run(() => Exchange(message, abort.Token));
            return operation;
        }

        public void Dispose()
        {
            if (abort != null && !operation.isDone) abort.Cancel();
        }

        async Task Exchange(HttpRequestMessage message, CancellationToken cancel)
        {
            using (message)
            using (var limit = CancellationTokenSource.CreateLinkedTokenSource(cancel))
            {
                if (timeout > 0) limit.CancelAfter(TimeSpan.FromSeconds(timeout));
                try
                {
                    using (HttpResponseMessage response = await client.SendAsync(message, limit.Token).ConfigureAwait(false))
                    {
                        await response.Content.ReadAsByteArrayAsync(limit.Token).ConfigureAwait(false);
                        int code = (int)response.StatusCode;
                        if (code >= 400) Finish(true, "HTTP/1.1 " + code + " " + response.ReasonPhrase);
                        else Finish(false, null);
                    }
                }
                catch (OperationCanceledException)
                {
                    Finish(false, cancel.IsCancellationRequested ? "Request aborted" : "Request timeout");
                }
                catch (HttpRequestException e)
                {
                    Finish(false, e.InnerException != null ? e.InnerException.Message : e.Message);
                }
                catch (Exception e)
                {
                    Finish(false, e.Message);
                }
            }
        }

        // A failure with an HTTP status is an HTTP error; any other failure (error set) a network error.
        void Finish(bool httpError, string err)
        {
            isHttpError = httpError;
            isNetworkError = !httpError && err != null;
            error = err;
            operation.MarkDone();
            finished.Enqueue(operation);
        }

        // Raises `completed` of the requests that have finished, on the game's thread: the engine's frame calls it, as
        // Unity raises `completed` on the main thread.
        internal static void Deliver()
        {
            UnityWebRequestAsyncOperation op;
            while (finished.TryDequeue(out op)) op.RaiseCompleted();
        }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation { }
}

namespace UnityEngine
{
    public partial class AsyncOperation
    {
        // Marks the operation done from a background thread without raising `completed`, which Deliver raises later.
        internal void MarkDone() { Volatile.Write(ref m_Done, true); }
        internal void RaiseCompleted() { Action<AsyncOperation> c = completed; if (c != null) c(this); }
    }
}
