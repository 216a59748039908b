// Stand-in for Unity's UnityWebRequest: real HTTP through System.Net.Http, the exchange running in the background.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";
        public const string kHttpVerbPOST = "POST";
        public const string kHttpVerbPUT = "PUT";
        public const string kHttpVerbDELETE = "DELETE";

        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

        static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { PooledConnectionLifetime = TimeSpan.FromMinutes(1) })
        {
            Timeout = System.Threading.Timeout.InfiniteTimeSpan
        };

        // Operations finished in the background whose `completed` is still to be raised on the game's thread.
        static readonly ConcurrentQueue<UnityWebRequestAsyncOperation> finished = new ConcurrentQueue<UnityWebRequestAsyncOperation>();

        readonly Dictionary<string, string> requestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> responseHeaders;
        UnityWebRequestAsyncOperation operation;
        CancellationTokenSource abort;
        volatile bool done;

        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler;
        }

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;
        /// <summary>Seconds; 0 = no timeout (as in Unity).</summary>
        public int timeout { get; set; }
        public bool useHttpContinue { get; set; } = true;
        public int redirectLimit { get; set; } = 32;
        public bool chunkedTransfer { get; set; }

        public bool isDone { get { Deliver(); return done; } }
        public Result result { get; private set; } = Result.InProgress;
        public bool isNetworkError { get { return result == Result.ConnectionError; } }
        public bool isHttpError { get { return result == Result.ProtocolError; } }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public bool isModifiable { get { return operation == null; } }
        public float downloadProgress { get { return done ? 1f : 0f; } }
        public float uploadProgress { get { return done ? 1f : 0f; } }
        public ulong downloadedBytes { get { return downloadHandler != null && downloadHandler.data != null ? (ulong)downloadHandler.data.Length : 0UL; } }
        public ulong uploadedBytes { get { return done && uploadHandler != null && uploadHandler.data != null ? (ulong)uploadHandler.data.Length : 0UL; } }

        public void SetRequestHeader(string name, string value)
        {
            if (operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot modify the request headers");
            requestHeaders[name] = value;
        }
        public string GetRequestHeader(string name) { string v; return requestHeaders.TryGetValue(name, out v) ? v : null; }
        public string GetResponseHeader(string name) { string v; return responseHeaders != null && responseHeaders.TryGetValue(name, out v) ? v : null; }
        public Dictionary<string, string> GetResponseHeaders() { return responseHeaders; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            Deliver();
            if (operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot begin a request more than once");
            operation = new UnityWebRequestAsyncOperation { webRequest = this };
            abort = new CancellationTokenSource();
            HttpRequestMessage message;
            try { message = BuildMessage(); }
            catch (Exception e)
            {
                Finish(Result.ConnectionError, e.Message, 0, null, null);
                return operation;
            }
            Task.Run(() => Exchange(message, abort.Token));
            return operation;
        }

        [Obsolete("Use SendWebRequest. It returns a UnityWebRequestAsyncOperation.")]
        public AsyncOperation Send() { return SendWebRequest(); }

        public void Abort()
        {
            if (abort != null && !done) abort.Cancel();
        }

        public void Dispose()
        {
            Abort();
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && uploadHandler != null) uploadHandler.Dispose();
        }

        HttpRequestMessage BuildMessage()
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
                throw new ArgumentException("Cannot resolve destination host");
            var message = new HttpRequestMessage(new HttpMethod(string.IsNullOrEmpty(method) ? kHttpVerbGET : method), uri);
            if (uploadHandler != null && uploadHandler.data != null)
            {
                var content = new ByteArrayContent(uploadHandler.data);
                string type = GetRequestHeader("Content-Type") ?? uploadHandler.contentType;
                if (!string.IsNullOrEmpty(type)) content.Headers.TryAddWithoutValidation("Content-Type", type);
                message.Content = content;
            }
            foreach (var h in requestHeaders)
            {
                if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase) && message.Content != null) continue;
                if (!message.Headers.TryAddWithoutValidation(h.Key, h.Value) && message.Content != null)
                    message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
            message.Headers.ExpectContinue = false;
            return message;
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
                        byte[] body = await response.Content.ReadAsByteArrayAsync(limit.Token).ConfigureAwait(false);
                        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        foreach (var h in response.Headers) headers[h.Key] = string.Join(", ", h.Value);
                        foreach (var h in response.Content.Headers) headers[h.Key] = string.Join(", ", h.Value);
                        int code = (int)response.StatusCode;
                        if (code >= 400)
                            Finish(Result.ProtocolError, "HTTP/1.1 " + code + " " + response.ReasonPhrase, code, body, headers);
                        else
                            Finish(Result.Success, null, code, body, headers);
                    }
                }
                catch (OperationCanceledException)
                {
                    Finish(Result.ConnectionError, cancel.IsCancellationRequested ? "Request aborted" : "Request timeout", 0, null, null);
                }
                catch (HttpRequestException e)
                {
                    Finish(Result.ConnectionError, e.InnerException != null ? e.InnerException.Message : e.Message, 0, null, null);
                }
                catch (Exception e)
                {
                    Finish(Result.ConnectionError, e.Message, 0, null, null);
                }
            }
        }

        void Finish(Result r, string err, long code, byte[] body, Dictionary<string, string> headers)
        {
            result = r;
            error = err;
            responseCode = code;
            responseHeaders = headers;
            if (downloadHandler != null) downloadHandler.Receive(body ?? new byte[0]);
            done = true;
            operation.MarkDone();
            finished.Enqueue(operation);
        }

        /// <summary>
        /// Raises `completed` of the requests that have finished, on the calling thread. The engine's frame calls it,
        /// as Unity raises `completed` on the main thread; it also runs on each isDone and SendWebRequest.
        /// </summary>
        internal static void Deliver()
        {
            UnityWebRequestAsyncOperation op;
            while (finished.TryDequeue(out op)) op.RaiseCompleted();
        }

        // ---- factories ----
        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        }
        public static UnityWebRequest Head(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbHEAD);
        }
        public static UnityWebRequest Delete(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbDELETE);
        }
        public static UnityWebRequest Put(string uri, byte[] bodyData)
        {
            return new UnityWebRequest(uri, kHttpVerbPUT, new DownloadHandlerBuffer(), new UploadHandlerRaw(bodyData));
        }
        public static UnityWebRequest Put(string uri, string bodyData)
        {
            return Put(uri, Encoding.UTF8.GetBytes(bodyData ?? ""));
        }
        /// <summary>As Unity: the string is URL-encoded and sent as application/x-www-form-urlencoded.</summary>
        public static UnityWebRequest Post(string uri, string postData)
        {
            byte[] data = string.IsNullOrEmpty(postData) ? null : Encoding.UTF8.GetBytes(EscapeURL(postData));
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(),
                new UploadHandlerRaw(data) { contentType = "application/x-www-form-urlencoded" });
        }
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            byte[] data = formData != null ? formData.data : null;
            var request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(),
                new UploadHandlerRaw(data != null && data.Length > 0 ? data : null) { contentType = "application/x-www-form-urlencoded" });
            if (formData != null)
                foreach (var h in formData.headers) request.SetRequestHeader(h.Key, h.Value);
            return request;
        }
        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            var form = new WWWForm();
            if (formFields != null) foreach (var f in formFields) form.AddField(f.Key, f.Value);
            return Post(uri, form);
        }

        public static string EscapeURL(string s)
        {
            if (s == null) return null;
            return Uri.EscapeDataString(s).Replace("%20", "+");
        }
        public static string UnEscapeURL(string s)
        {
            if (s == null) return null;
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public partial class DownloadHandler : IDisposable
    {
        byte[] m_Data;
        public bool isDone { get; private set; }
        public byte[] data { get { return m_Data; } }
        public string text { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }
        internal void Receive(byte[] body) { m_Data = body; isDone = true; }
        public virtual void Dispose() { }
    }

    public partial class DownloadHandlerBuffer : DownloadHandler
    {
        public static string GetContent(UnityWebRequest www) { return www.downloadHandler != null ? www.downloadHandler.text : null; }
    }

    public partial class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }
        public string contentType { get; set; } = "application/octet-stream";
        public float progress { get { return 0f; } }
        public virtual void Dispose() { }
    }

    public partial class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { this.data = data; }
    }
}
